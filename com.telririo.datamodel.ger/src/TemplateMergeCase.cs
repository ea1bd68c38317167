/*
 * Holds a case name together with a map that pairs one GerConfigObject with another, both stored
 * exactly as passed to the constructor.
 */
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public class TemplateMergeCase
    {
        public string CaseName { get; set; }

        public Dictionary<GerConfigObject, GerConfigObject> MergeObjects { get; set; }

        public TemplateMergeCase(string caseName, Dictionary<GerConfigObject, GerConfigObject> mergeCase)
        {
            this.MergeObjects = mergeCase;
            this.CaseName = caseName;
        }
    }
}
