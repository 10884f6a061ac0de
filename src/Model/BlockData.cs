/*
 * Ties one sector and block position to the data column that FieldName names and to the padding
 * used for its value.
 */
namespace PluginContracts.Model
{
    public class BlockData
    {
        public int SectorIndex { get; set; }

        public int BlockIndex { get; set; }

        public string FieldName { get; set; }

        public MifarePadding PaddingType { get; set; }
    }
}
