using System;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// This class contains the informatino about which parts of the date time are shown.
    /// </summary>
    [Serializable()]
    public class OfficeMetaDateTimeParts : GerConfigObject
    {
        /// <summary>
        /// Gets or sets whether to show the day or not.
        /// </summary>
        public bool Day { get; set; }

        /// <summary>
        /// Gets or sets whether to show the month or not.
        /// </summary>
        public bool Month { get; set; }

        /// <summary>
        /// Gets or sets whether to show the year or not.
        /// </summary>
        public bool Year { get; set; }

        /// <summary>
        /// Gets or sets whether to show the hours or not.
        /// </summary>
        public bool Hours { get; set; }

        /// <summary>
        /// Gets or sets whether to show the minutes or not.
        /// </summary>
        public bool Minutes { get; set; }

        /// <summary>
        /// Gets or sets whether to show the seconds or not.
        /// </summary>
        public bool Seconds { get; set; }

        /// <summary>
        /// Gets or sets whether to show the miliseconds or not.
        /// </summary>
        public bool MiliSeconds { get; set; }

        /// <summary>
        /// Gets or sets whether to show the duration or not.
        /// </summary>
        public bool Duration { get; set; }
    }

}
