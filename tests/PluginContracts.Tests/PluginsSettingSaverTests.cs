/*
 * Tests PluginsSettingSaver in three ways: the NFC save hands the project path to the settings
 * object's own Save; a Mifare save followed by a load gives back the same values and leaves the
 * project file unchanged; a load with nothing saved returns null.
 */
using System;
using System.IO;
using System.Linq;
using PluginContracts.Model;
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
            /// <summary>
            /// Stays null until Save runs, and then holds the path the saver passed on.
            /// </summary>
            public string SavedTo;

            public bool Enabled { get; set; }
            public string ReaderName { get; set; }
            public string FieldName { get; set; }
            public string Prefix { get; set; }
            public string Suffix { get; set; }
            public string CardType { get; set; }
            /// <summary>
            /// Clone and Set throw, so the NFC test fails if the saver calls either of them.
            /// </summary>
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

        [Fact]
        public void SaveSettingsMifare_ThenLoadSettingsMifare_ReadsTheSameSettingsBack()
        {
            // GetTempFileName creates the file, and the known text lets the final assertion show
            // that the save left it untouched.
            string project = Path.GetTempFileName();
            File.WriteAllText(project, "project data");
            var settings = new MifarePlugSettings { Enabled = true, ReaderName = "Reader 1" };
            settings.Blocks.Add(new BlockData { SectorIndex = 1, BlockIndex = 0, FieldName = "Name", PaddingType = MifarePadding.Left });
            settings.Blocks.Add(new BlockData { SectorIndex = 2, BlockIndex = 2, FieldName = "Id", PaddingType = MifarePadding.Right });

            PluginsSettingSaver.SaveSettingsMifare(project, settings);
            IMifarePlugSettings loaded = PluginsSettingSaver.LoadSettingsMifare(project);

            Assert.True(loaded.Enabled);
            Assert.Equal("Reader 1", loaded.ReaderName);
            // Each block becomes one string, so a single assertion checks the order, indices,
            // names and padding.
            Assert.Equal(new[] { "1 0 Name Left", "2 2 Id Right" },
                loaded.Blocks.Select(b => $"{b.SectorIndex} {b.BlockIndex} {b.FieldName} {b.PaddingType}"));
            Assert.Equal("project data", File.ReadAllText(project));
            File.Delete(project);
            // The settings file is the project path with .mifare.xml appended, as SettingsFileName
            // builds it.
            File.Delete(project + ".mifare.xml");
        }

        [Fact]
        public void LoadSettingsMifare_ReturnsNullWhereNothingWasSaved()
        {
            // A new GUID in the name means no settings file exists for this path.
            Assert.Null(PluginsSettingSaver.LoadSettingsMifare(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prj")));
        }
    }
}
