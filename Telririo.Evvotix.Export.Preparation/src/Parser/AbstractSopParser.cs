/*
 * Base for the XML parsers: each subclass implements Parse to map an input to an output, and calls
 * the shared helpers to find elements and text by tag name and to turn text into numbers and
 * enums. The lookups search all descendants, not only direct children, and take the first match in
 * document order. The integer helpers fall back to 0 instead of throwing, while FindRefNo,
 * ParseEnum and DoubleParse let malformed text throw.
 */
namespace Telririo.Evvotix.Export.Preparation.Parser
{
    using com.telririo.datamodel.ger;
    using Telririo.Evvotix.Shared.Model;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;

    public abstract class AbstractSopParser<TInput, TOutput>
    {
        internal const string CONFIGID = "ConfigID";
        internal const string NUMBER_KEY = "Nr";
        internal const string NAME_KEY = "Name";
        internal const string SHORT_NAME_KEY = "ShortName";
        internal const string GUI_NR_KEY = "GuiNo";
        internal const string SG_REF = "SgRef";

        internal const string REF_NO = "RefNo";

        public abstract TOutput Parse(TInput input);

        /// <summary>
        /// Fills the common fields from the first matching descendant or the element itself. A
        /// missing ConfigID or Name stays null, and a missing or non-numeric Nr becomes 0.
        /// </summary>
        protected void ParseBase(XElement xElement, BaseObject baseObject)
        {
            baseObject.ConfigID = GetValue(CONFIGID, xElement);
            baseObject.Nr = IntParse(GetValue(NUMBER_KEY, xElement));
            baseObject.Name = GetValue(NAME_KEY, xElement);
        }

        /// <summary>
        /// Uses int.Parse rather than IntParse, so an entry without a RefNo passes null and throws,
        /// and text such as "3a" throws a FormatException. The result keeps the order of refs.
        /// </summary>
        protected List<int> FindRefNo(IEnumerable<XElement> refs)
        {
            List<int> taktRefs = new List<int>();
            foreach(var takt in refs)
            {
                var refNo = GetValue(REF_NO, takt);
                taktRefs.Add(int.Parse(refNo));
            }
            return taktRefs;
        }

        protected IEnumerable<XElement> GetElements(String tagname, XElement element)
        {
            tagname = tagname ?? "";
            return element.Descendants(tagname);
        }

        protected XElement GetElement(String tagname, XElement element)
        {
            tagname = tagname ?? "";
            return element.Descendants(tagname).FirstOrDefault();
        }

        /// <summary>
        /// Returns the Value of the first match, which is the joined text of all its descendants.
        /// The element itself counts when it carries the tag, and null means there was no match.
        /// </summary>
        protected string GetValue(String tagname, XElement element)
        {
            tagname = tagname ?? "";
            return element.DescendantsAndSelf(tagname).Select((item) => item.Value).FirstOrDefault();
        }

        protected string GetAttribute(String tagname, XElement element)
        {
            tagname = tagname ?? "";
            return element.Attributes(tagname).Select((item) => item.Value).FirstOrDefault();
        }

        protected IEnumerable<XElement> GetChildren(string tagname, XElement element)
        {
            tagname = tagname ?? "";
            return element.Descendants(tagname);
        }

        protected XElement GetChildFirst(string tagname, XElement element)
        {
            tagname = tagname ?? "";
            return element.Descendants(tagname).FirstOrDefault();
        }

        /// <summary>
        /// Names match case-insensitively, so "abc" and "ABC" give the same member. Null gives
        /// default(T), while an unknown name throws.
        /// </summary>
        protected T ParseEnum<T>(string value)
        {
            if (value == null)
                return default(T);

            return (T)Enum.Parse(typeof(T), value, true);
        }

        /// <summary>
        /// Null, empty, non-numeric or out-of-range text all give 0, because TryParse sets result
        /// to 0 on failure. For example, "12a" and "99999999999" both return 0.
        /// </summary>
        protected int IntParse(string value)
        {
            int result = 0;
            if (!string.IsNullOrEmpty(value))
            {
                int.TryParse(value, out result);
            }

            return result;
        }

        protected short ShortParse(string value)
        {
            short result = 0;
            if (!string.IsNullOrEmpty(value))
            {
                short.TryParse(value, out result);
            }

            return result;
        }

        /// <summary>
        /// Only null or empty text gives null. Text that fails to parse, such as "x", gives 0.
        /// </summary>
        protected int? NullableIntParse(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;

            int result = 0;
            int.TryParse(value, out result);

            return result;
        }

        /// <summary>
        /// Uses the invariant culture, so "1.5" reads as 1.5 on any machine. Unlike the integer
        /// helpers, text that is not a number throws.
        /// </summary>
        protected double DoubleParse(string value)
        {
            double result = 0;
            if (!string.IsNullOrEmpty(value))
            {
                result = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }

            return result;
        }

        protected int ConvertColor(int ocitColorCode)
        {
            return Colorcodes.Konvert(ocitColorCode);
        }
    }
}
