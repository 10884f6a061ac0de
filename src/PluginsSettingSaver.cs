using System.IO;
using System.Xml.Serialization;

namespace PluginContracts
{
    /// <summary>
    /// Static helpers that hand saving to the settings objects themselves, so each plug-in decides
    /// how its settings are stored with the project.
    /// </summary>
    public static class PluginsSettingSaver
    {
        public static void SaveSettingsMifare(string projectFilePath, IMifarePlugSettings mifareSettings)
        {
            mifareSettings.Save(projectFilePath);
        }

        public static void SaveSettingsNFC(string projectFilePath, INfcPlugSettings setting)
        {
            setting.Save(projectFilePath);
        }

        /// <summary>
        /// Reads back the Mifare settings saved for the project file at path, or returns null where
        /// none were saved.
        /// </summary>
        public static IMifarePlugSettings LoadSettingsMifare(string path)
        {
            string fileName = MifarePlugSettings.SettingsFileName(path);
            if (!File.Exists(fileName))
            {
                return null;
            }

            using (var stream = File.OpenRead(fileName))
            {
                return (IMifarePlugSettings)new XmlSerializer(typeof(MifarePlugSettings)).Deserialize(stream);
            }
        }
    }
}
