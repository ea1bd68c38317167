namespace com.telririo.datamodel.ger
{
    using System;

    using com.telririo.configfwk.datamodel;

    /// <summary>
    /// This class contains information about the properties for the DateTime element: the Range and how is displayed (which parts are shown).
    /// </summary>
    [Serializable()]
    public class OfficeMetaDateTimeProperties : GerConfigObject
    {
        /// <summary>
        /// Gets or sets the range of the DateTime object in the screen.
        /// </summary>
        public OfficeMetaValuesRange<DateTime> Range { get; set; }

        /// <summary>
        /// Gets or sets which parts of the datetime are shown: day, month, hours, minutes, seconds and/or duration.
        /// </summary>
        public OfficeMetaDateTimeParts Parts { get; set; }

        /// <summary>
        /// Gets or sets how to display the Controls with Date: with the Week day or not and with the month and the days as text or as numbers.
        /// </summary>
        /// <remarks>day of the Week 29 Oktober 2013 -> the week day is shown</remarks>
        public OfficeMetaDateTimeAppearance Appearance { get; set; }

        /// <summary>
        /// Creates a new DateTimeProperties class setting the not null label for the object with default values.
        /// </summary>
        /// <returns>A not null instance of OfficeMetaDateTimeProperties class.</returns>
        public static OfficeMetaDateTimeProperties Create()
        {
            // Every nested object is created here, so callers can read Range, Parts and Appearance
            // without null checks. The range spans the whole DateTime domain, and all parts except
            // milliseconds and duration are shown by default.
            OfficeMetaDateTimeProperties result = new OfficeMetaDateTimeProperties();
            result.Range = new OfficeMetaValuesRange<DateTime>();
            result.Range.Minimum = DateTime.MinValue;
            result.Range.Maximum = DateTime.MaxValue;
            result.Parts = new OfficeMetaDateTimeParts();
            result.Parts.Day = true;
            result.Parts.Month = true;
            result.Parts.Year = true;
            result.Parts.Hours = true;
            result.Parts.Minutes = true;
            result.Parts.Seconds = true;
            // Appearance starts with all flags false, meaning no week day and months and days
            // shown as numbers.
            result.Appearance = new OfficeMetaDateTimeAppearance();
            return result;
        }
    }        
}
