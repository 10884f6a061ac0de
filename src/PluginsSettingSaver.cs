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
        /// Always returns null; callers must handle a null result.
        /// </summary>
        public static IMifarePlugSettings LoadSettingsMifare(string path)
        {
            return null;
        }
    }
}
