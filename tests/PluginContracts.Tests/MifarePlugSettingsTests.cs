/*
 * Checks that Clone copies the flag, the reader name and the blocks, and that changing a block in
 * the clone leaves the original's block as it was.
 */
using System.Collections.Generic;
using PluginContracts.Model;
using Xunit;

namespace PluginContracts.Tests
{
    public class MifarePlugSettingsTests
    {
        [Fact]
        public void Clone_GivesAnIndependentCopy()
        {
            var original = new MifarePlugSettings
            {
                Enabled = true,
                ReaderName = "Reader 1",
                Blocks = new List<BlockData> { new BlockData { SectorIndex = 3, BlockIndex = 1, FieldName = "Name" } }
            };

            IMifarePlugSettings clone = original.Clone();
            // Set builds new BlockData objects, so this change must not reach the original; the
            // last assertion still expects 3 there.
            clone.Blocks[0].SectorIndex = 5;

            Assert.True(clone.Enabled);
            Assert.Equal("Reader 1", clone.ReaderName);
            Assert.Equal("Name", clone.Blocks[0].FieldName);
            Assert.Equal(3, original.Blocks[0].SectorIndex);
        }
    }
}
