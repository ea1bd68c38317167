using System;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// This class defines the Value's Range which can be used in different paces or values, such as DateTime or RealNumber.
    /// </summary>
    /// <typeparam name="TValue">The type of the element which is bounded.</typeparam>
    [Serializable()]
    public class OfficeMetaValuesRange<TValue> : GerConfigObject
    {
        /// <summary>
        /// Gets or sets the default value for thins Bounded element.
        /// </summary>
        public TValue Default { get; set; }

        /// <summary>
        /// Gets or sets the minimum possible value for this Bounded Value.
        /// </summary>
        public TValue Minimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum possible value for this Bounded Value.
        /// </summary>
        public TValue Maximum { get; set; }

        /// <summary>
        /// Gets or sets the flag which determines whether the Object shows a zero value or the Limit value.
        /// </summary>
        public bool IsNullable { get; set; }
    }
}
