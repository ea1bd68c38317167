using System;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// This class contains the extra information needed by an RealNumber to be displayed as such: range and the Visible Digits.
    /// </summary>
    [Serializable()]
    public class OfficeMetaRealNumberProperties : GerConfigObject
    {
        /// <summary>
        /// Gets or sets the range of values that can be changed by this element.
        /// </summary>
        public OfficeMetaValuesRange<double> Range { get; set; }

        /// <summary>
        /// Gets or sets the number of visible digits.
        /// </summary>
        public int VisibleDigits { get; set; }
    }
}
