/*
 * Holds a Mifare plugin's reader name, enabled flag and block-to-field mappings, which can be
 * copied with Clone, overwritten with Set, or saved for a project file.
 */
using PluginContracts.Model;
using System.Collections.Generic;

namespace PluginContracts
{
    public interface IMifarePlugSettings
    {
         List<BlockData> Blocks { get; set; }

         bool Enabled { get; set; }

        string ReaderName { get; set; }

        IMifarePlugSettings Clone();
        void Set(IMifarePlugSettings settings);
        void Save(string projectFileName);
    }
}
