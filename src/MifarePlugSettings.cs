using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PluginContracts.Model;

namespace PluginContracts
{
    /// <summary>
    /// Settings for a sector/block plug-in, saved as XML beside the project file.
    /// </summary>
    public class MifarePlugSettings : IMifarePlugSettings
    {
        public List<BlockData> Blocks { get; set; } = new List<BlockData>();

        public bool Enabled { get; set; }

        public string ReaderName { get; set; }

        /// <summary>
        /// The file beside the project that holds its Mifare settings.
        /// </summary>
        internal static string SettingsFileName(string projectFileName)
        {
            return projectFileName + ".mifare.xml";
        }

        public IMifarePlugSettings Clone()
        {
            var clone = new MifarePlugSettings();
            clone.Set(this);
            return clone;
        }

        /// <summary>
        /// Copies values from another settings object into this one; the blocks are copied too.
        /// </summary>
        public void Set(IMifarePlugSettings settings)
        {
            Enabled = settings.Enabled;
            ReaderName = settings.ReaderName;
            Blocks = settings.Blocks.Select(block => new BlockData
            {
                SectorIndex = block.SectorIndex,
                BlockIndex = block.BlockIndex,
                FieldName = block.FieldName,
                PaddingType = block.PaddingType
            }).ToList();
        }

        /// <summary>
        /// Writes these settings as XML to the project's settings file; the project file is left as it is.
        /// </summary>
        public void Save(string projectFileName)
        {
            using (var stream = File.Create(SettingsFileName(projectFileName)))
            {
                new XmlSerializer(typeof(MifarePlugSettings)).Serialize(stream, this);
            }
        }
    }
}
