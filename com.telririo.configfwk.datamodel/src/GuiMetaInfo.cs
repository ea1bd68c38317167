/*
 * Attribute holding four free-form strings, Min, Max, Def and OText, which are stored and returned
 * without parsing. It has no AttributeUsage of its own, so it can be applied to any target, but
 * only once per target.
 */
using System;

namespace com.telririo.configfwk.datamodel
{

    public class GuiMetaInfo : Attribute
    {
        string min;
        string max;
        string def;
        string oText;

        public string Min
        {
            get { return min; }
            set { min = value; }
        }

        public string Max
        {
            get { return max; }
            set { max = value; }
        }

        public string Def
        {
            get { return def; }
            set { def = value; }
        }

        public string OText
        {
            get { return oText; }
            set { oText = value; }
        }
    }
}
