using System;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// This class contains information about how the date time is displayed.
    /// </summary>
    [Serializable()]
    public class OfficeMetaDateTimeAppearance : GerConfigObject
    {
        /// <summary>
        /// Gets or sets whether the Day Of Week should be shown or not.
        /// </summary>
        public bool DayOfWeek { get; set; }

        /// <summary>
        /// Gets or sets the value which determines whether the Days should be displayed in a Combobox as somple numbers (2012) or as Text with the numbers (20 October 2012).
        /// </summary>
        public bool DaysAsText { get; set; }

        /// <summary>
        /// Gets or sets the type of the output which determines whether the Mont should be displayed in a Textbox as Text or as numbers.
        /// </summary>
        public bool MonthsAsText { get; set; }  
    }
}
