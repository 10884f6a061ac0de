using System.Collections.Generic;
using System.Data;
using log4net;
using PluginContracts.Model;

namespace PluginContracts
{
    /// <summary>
    /// Contract for a plug-in that writes record fields into card sectors and blocks.
    /// </summary>
    public interface IMifarePlugin
    {
        ILog PrintLogger { get; }

        void Connect();

        /// <summary>
        /// Writes passed value to the first 16 byte block in the sector and block specified by arguments.
        /// </summary>
        /// <param name="sectorIndex">Index of the sector.</param>
        /// <param name="blockIndex">Index of the block in the sector.</param>
        /// <param name="valueToSave">Value passed from UI. It can be text, image, date-time, encoded data.</param>
        void Encode(int sectorIndex, int blockIndex, object valueToSave, MifarePadding paddingType);

        void Message(string message);

        /// <summary>
        /// Writes each mapped block using the value of its FieldName column in the row;
        /// readerName optionally names the reader to use.
        /// </summary>
        void Encode(List<BlockData> blocks, DataRow dr, string readerName = null);
    }
}
