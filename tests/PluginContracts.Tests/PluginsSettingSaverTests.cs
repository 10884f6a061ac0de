using System;
using Xunit;

namespace PluginContracts.Tests
{
    public class PluginsSettingSaverTests
    {
        /// <summary>
        /// A plug-in's NFC settings, as its caller supplies them: only Save is used here.
        /// </summary>
        private class RecordingNfcSettings : INfcPlugSettings
        {
            public string SavedTo;

            public bool Enabled { get; set; }
            public string ReaderName { get; set; }
            public string FieldName { get; set; }
            public string Prefix { get; set; }
            public string Suffix { get; set; }
            public string CardType { get; set; }
            public INfcPlugSettings Clone() => throw new NotImplementedException();
            public void Set(INfcPlugSettings settings) => throw new NotImplementedException();
            public void Save(string projectFileName) => SavedTo = projectFileName;
        }

        [Fact]
        public void SaveSettingsNFC_HandsTheProjectPathToTheSettings()
        {
            var settings = new RecordingNfcSettings();

            PluginsSettingSaver.SaveSettingsNFC("/projects/badges.prj", settings);

            Assert.Equal("/projects/badges.prj", settings.SavedTo);
        }
    }
}
