/*
 * Holds an NFC plugin's reader name, enabled flag, source field name and its prefix, suffix and
 * card type strings, which can be copied with Clone, overwritten with Set, or saved for a project
 * file.
 */
namespace PluginContracts
{
    public interface INfcPlugSettings
    {
        bool Enabled { get; set; }

        string ReaderName { get; set; }

        string FieldName { get; set; }

         string Prefix { get; set; }

         string Suffix { get; set; }

         string CardType { get; set; }

        INfcPlugSettings Clone();
        void Set(INfcPlugSettings settings);
        void Save(string projectFileName);
    } 
}
