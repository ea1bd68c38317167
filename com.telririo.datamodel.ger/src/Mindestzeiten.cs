namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;
    using Telririo.Annotations;
    using Telririo.Common.Attribute;
    using Telririo.Common.Logging;
    using Telririo.Base.Serializer;
    
    /// <summary>
    /// Definition in einem Knoten Loop
    /// </summary>
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategoryAttribute("code")]
    [Serializable]
    public class Mindestzeiten : GerConfigObject {
        
        private GerBasicList<MindestzeitenElement> elementListField;
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<MindestzeitenElement> ElementList {
            get {
                if ((this.elementListField == null)) {
                    // As with the lane list, the first read creates an empty list and reports it
                    // as a change from null.
                    this.elementListField = new GerBasicList<MindestzeitenElement>();
					change("ElementList", null, this.elementListField);
                }
                return this.elementListField;
            }
            set {
                Object oldValue = this.elementListField;
                this.elementListField = value;				
				change("ElementList", oldValue, value);
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="source">
        /// 	Source object
        /// </param>
        /// <param name="target">
        /// 	Target object
        /// </param>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        public static void FastCopy(Mindestzeiten source, Mindestzeiten target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if ((source.ElementList != null)) {
                foreach (MindestzeitenElement item in source.ElementList) {
                    // Elements are copied with the target parent reference so the new collection
                    // owns independent elements.
                    target.ElementList.Add(((MindestzeitenElement)(item.FastCopy(pRef))));
                }
            }
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy() {
            Mindestzeiten copy = new Mindestzeiten();
            FastCopy(this, copy, this.pRef);
            return copy;
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            Mindestzeiten copy = new Mindestzeiten();
            FastCopy(this, copy, pRef);
            return copy;
        }
 		
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_Mindestzeiten");
        }
 		
        public static string getPrefixFrei() {
            return GerCoreObject.NlsTranslate("Prefix_MindestzeitenFrei");
        }
 		
        public static string getPrefixSperren() {
            return GerCoreObject.NlsTranslate("Prefix_MindestzeitenSperren");
        }
 		
        public static string getDefaultNameFrei(int nr) {
            // Builds names such as "<prefix> 3" from the translated prefix and the number.
            return String.Concat(getPrefixFrei(), " ", nr);
        }
 		
        public static string getDefaultNameSperren(int nr) {
            return String.Concat(getPrefixSperren(), " ", nr);
        }
 		
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
 		
        public override void initialize() {
            base.initialize();
        }
 		
        /// <summary>
        /// 	Ist ein gleichwertiges Minimale-Fußgängerzeit-Element im Telririo-Element enthalten?
        /// </summary>
        public bool isElementExisting(MindestzeitenElement newElement) {
            foreach (MindestzeitenElement tmp in ElementList) {
                // When both durations are null, the durations count as equal here under C#
                // nullable comparison.
                if (((tmp.Dauer_100ms == newElement.Dauer_100ms) 
                            && ((tmp.SgRef != null) 
                            && ((newElement.SgRef != null) 
                            && (tmp.SgRef.objID == newElement.SgRef.objID))))) {
                    return true;
                }
            }
            return false;
        }
 		
        /// <summary>
        /// Returns the first element for the signal group, or null; later duplicates for the same
        /// group are never found.
        /// </summary>
        public MindestzeitenElement findElementToSg(string sgID) {
            foreach (MindestzeitenElement tmp in ElementList) {
                if (((tmp.SgRef != null) 
                            && (tmp.SgRef.objID == sgID))) {
                    return tmp;
                }
            }
            return null;
        }
 		
        public void addElementIfNew(GerConfigObjectReference sgRef, int? dauer_100ms, bool addDauer) {
            // sgRef must not be null, since its objID is read before any check.
            MindestzeitenElement vaElement = findElementToSg(sgRef.objID);
            // At most one element per signal group is added here; an existing element is reused
            // and only its duration changes.
            if ((vaElement == null)) {
                vaElement = new MindestzeitenElement();
                vaElement.initialize();
                vaElement.SgRef = sgRef;
                ElementList.Add(vaElement);
            }
            if (addDauer) {
                // Adds to the stored duration, e.g. 30 plus 20 gives 50; if either side is null
                // the result is null under lifted arithmetic.
                vaElement.Dauer_100ms = (vaElement.Dauer_100ms + dauer_100ms);
            }
            else {
                vaElement.Dauer_100ms = dauer_100ms;
            }
        }
 		
        public void addMisingSgElement(GerConfigObjectReference sgRef, int dauer) {
            MindestzeitenElement vaElement = findElementToSg(sgRef.objID);
            // Unlike addElementIfNew, an existing element keeps its duration unchanged; only
            // missing signal groups get the given value.
            if ((vaElement == null)) {
                vaElement = new MindestzeitenElement();
                vaElement.initialize();
                vaElement.SgRef = sgRef;
                vaElement.Dauer_100ms = dauer;
                ElementList.Add(vaElement);
            }
        }
    }
}
