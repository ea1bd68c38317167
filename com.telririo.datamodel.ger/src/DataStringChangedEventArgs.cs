using System;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Provides event data for the datastring changed event.
    /// </summary>
    public class DataStringChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the new datastring
        /// </summary>
        public string DataString
        {
            get
            {
                return dataString;
            }
        }

        private string dataString;

        /// <summary>
        /// Initializes a new instance of the DataStringChangedEventArgs class
        /// </summary>
        /// <param name="dataString">The new datastring</param>
        public DataStringChangedEventArgs(string dataString)
        {
            // Holds the new datastring after the change. The value is never changed after
            // construction.
            this.dataString = dataString;
        }
    }
}
