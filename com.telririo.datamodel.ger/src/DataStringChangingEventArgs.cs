namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Provides event data for the datastring changing event.
    /// </summary>
    public class DataStringChangingEventArgs
    {
        /// <summary>
        /// Gets the old datastring
        /// </summary>
        public string OldDataString
        {
            get
            {
                return oldDataString;
            }
        }

        /// <summary>
        /// Sets or gets the new datastring
        /// </summary>
        public string NewDataString
        {
            get
            {
                return newDataString;
            }

            set
            {
                newDataString = value;
            }
        }

        /// <summary>
        /// Sets or gets the flag indicating if the datastring change should be canceled
        /// </summary>
        public bool Cancel
        {
            get
            {
                return cancel;
            }

            set
            {
                // Once Cancel is set to true it stays true, so one handler cannot undo another
                // handler's cancel.
                if (!cancel)
                {
                    cancel = value;
                }
            }
        }

        private string oldDataString;
        private string newDataString;
        private bool cancel;

        /// <summary>
        /// Initializes a new instance of the DataStringChangingEventArgs class
        /// </summary>
        /// <param name="oldDataString">The old datastring</param>
        /// <param name="newDataString">The new datastring</param>
        public DataStringChangingEventArgs(string oldDataString, string newDataString)
        {
            this.oldDataString = oldDataString;
            // NewDataString starts as the new value. Handlers may replace it before the change is
            // applied.
            this.NewDataString = newDataString;
        }
    }
}
