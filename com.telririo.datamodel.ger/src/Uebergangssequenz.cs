/*
 * Holds an ordered list of SignalfolgenElement entries, created on first read, and runs two
 * queries over it. getGesamtDauer sums the elements' Dauer_100ms values. isElementExisting looks
 * for an element with the same Dauer_100ms, FestesBild and Signalbild, and may write the new
 * VtZustand into the match it finds. FastCopy copies base state through GerConfigObject.FastCopy
 * and gives the target a FastCopy of every element.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Uebergangssequenz : GerConfigObject {
        
        private GerBasicList<SignalfolgenElement> elementListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SignalfolgenElement> ElementList {
            get {
                // The list is built on first read and reported to change with null as the old
                // value. Because ElementList never returns null, getGesamtDauer and
                // isElementExisting can loop over it without a check.
                if ((this.elementListField == null)) {
                    this.elementListField = new GerBasicList<SignalfolgenElement>();
                    this.change("ElementList", null, this.elementListField);
                }
                return this.elementListField;
            }
            set {
                object old = this.elementListField;
                this.elementListField = value;
                this.change("ElementList", old, value);
            }
        }

        public static void FastCopy(Uebergangssequenz source, Uebergangssequenz target, GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            if ((source.ElementList != null)) {
                foreach (SignalfolgenElement item in source.ElementList) {
                    // Elements are copied in source order with the caller's pRef. The null check
                    // above always passes, since the getter creates the list.
                    target.ElementList.Add(((SignalfolgenElement)(item.FastCopy(pRef))));
                }
            }
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        public override object FastCopy() {
            Uebergangssequenz target = new Uebergangssequenz();
            Uebergangssequenz.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            Uebergangssequenz target = new Uebergangssequenz();
            Uebergangssequenz.FastCopy(this, target, pRef);
            return target;
        }

        public override string getPrefix() {
            // The prefix text is looked up through NlsTranslate under the key
            // Prefix_Uebergangssequenz.
            return NlsTranslate("Prefix_Uebergangssequenz");
        }

        /// <summary>
        /// Berechnet die Gesamtdauer der Signalfolgen.
        /// </summary>
        /// <returns>Gesamtdauer bzw. null.</returns>
        public int? getGesamtDauer() {
            // value collects the sum, and __dauerInitialized records whether any element had a
            // duration. An empty list and a list of only unset durations therefore both give null
            // rather than 0. Example: durations 5, unset and 12 give 17; all unset gives null.
            int value = 0;
            bool __dauerInitialized = false;
            foreach (SignalfolgenElement __el in ElementList) {
                if (__el.Dauer_100ms.HasValue) {
                    value = value + __el.Dauer_100ms.Value;
                    __dauerInitialized = true;
                }
            }

            return (__dauerInitialized ? (int?)value : null);
        }

        /// <summary>
        /// Prüft ob dieses Element bereits in der Liste vorhanden ist.
        /// Es wird nur die Dauer und vor allem das Signalbild verglichen.
        /// </summary>
        public bool isElementExisting(SignalfolgenElement newElement) {
            foreach (SignalfolgenElement exElement in ElementList) {
                // Dauer_100ms is compared with nullable equality, so two unset durations count as
                // equal. FestesBild and Signalbild are compared with ==.
                if (exElement.Dauer_100ms == newElement.Dauer_100ms &&
                    exElement.FestesBild == newElement.FestesBild &&
                    exElement.Signalbild == newElement.Signalbild) {
                    // A match whose VtZustand is set and differs from the new one is skipped, and
                    // the search goes on. A match with no VtZustand, or with the same one, is
                    // accepted.
                    if (exElement.VtZustand != null &&
                        exElement.VtZustand != newElement.VtZustand)
                        continue;

                    // Accepting a match overwrites its VtZustand with the new element's, so this
                    // check can fill in a missing VtZustand. Example: an existing element with a
                    // null VtZustand takes over the new value, and true is returned.
                    exElement.VtZustand = newElement.VtZustand;
                    return true;
                }
            }
            return false;
        }
    }
}
