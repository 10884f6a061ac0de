/*
 * Padding choices for Mifare block values; None is zero, so it is the default value.
 */
namespace PluginContracts.Model
{
    public enum MifarePadding
    {
        None = 0,
        Left = 1,
        Right = 2
    }
}
