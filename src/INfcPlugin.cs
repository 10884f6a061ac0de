using System.Collections.Generic;
using System.Data;
using log4net;

namespace PluginContracts
{
    /// <summary>
    /// Contract for a plug-in that writes values to NFC tags.
    /// </summary>
    public interface INfcPlugin
    {
         ILog PrintLogger { get; }

        /// <summary>
        /// Called in the method OnLoad to create connector
        /// </summary>
        void Connect();

        /// <summary>
        /// Writes passed value to the card.
        /// </summary>
        /// <param name="valueToSave">Value passed from UI. It can be text, image, date-time, encoded data.</param>
        void Encode(object valueToSave);

        void Message(string message);

        /// <summary>
        /// Writes several values taken together with the given data row.
        /// </summary>
        void Encode(List<object> objects, DataRow dr);

        /// <summary>
        /// Writes the field named in the settings, taken from the data row.
        /// </summary>
        void Encode(INfcPlugSettings settings, DataRow dataRow);
    }
}
