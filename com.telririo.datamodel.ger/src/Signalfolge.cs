/*
 * Holds an ordered list of signal-sequence elements and the operations that build, renumber,
 * rotate, name and compare that list. Elements are appended with AddElement, renumbered 1..n by
 * RearrangeElementNumbers, and rotated by shiftElements. shiftElements and IsStdFolge need the
 * transient Signalisierung to be assigned first. Persisted properties route every assignment
 * through change with the old and new value. FastCopy builds a deep copy that includes each
 * element and both references.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger {
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Signalfolge : GerConfigObject {
        
        /// <summary>
        /// Backing list for ElementList. It may be null until the getter first creates it.
        /// </summary>
        private GerBasicList<SignalfolgenElement> elementListField;
        
        private GerBasicReference specialMonitoredMinGreenSignalIndicationRefField;
        
        private GerBasicReference specialMonitoredMinRedSignalIndicationRefField;

        /// <summary>
        /// Runtime-only link to the owning signalling type. It is excluded from both binary and XML
        /// serialization, so it must be reassigned after loading or copying before shiftElements or
        /// IsStdFolge can use it.
        /// </summary>
        [NonSerialized]
        private Signalisierungstyp signalisierung;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SignalfolgenElement> ElementList {
            // Creates the list on first read and reports that creation through change with an old
            // value of null. Callers therefore always get a usable list.
            get {
                if ((this.elementListField == null)) {
                    this.elementListField = new GerBasicList<SignalfolgenElement>();
                    this.change("ElementList",null,elementListField);
                }
                return this.elementListField;
            }
            // Null may be assigned here. The next read then replaces it with a new empty list.
            set {
                object oldValue = this.elementListField;
                this.elementListField = value;
                this.change("ElementList",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicReference SpecialMonitoredMinGreenSignalIndicationRef {
            get {
                return this.specialMonitoredMinGreenSignalIndicationRefField;
            }
            set {
                object oldValue = this.specialMonitoredMinGreenSignalIndicationRefField;
                this.specialMonitoredMinGreenSignalIndicationRefField = value;
                this.change("SpecialMonitoredMinGreenSignalIndicationRef",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicReference SpecialMonitoredMinRedSignalIndicationRef {
            get {
                return this.specialMonitoredMinRedSignalIndicationRefField;
            }
            set {
                object oldValue = this.specialMonitoredMinRedSignalIndicationRefField;
                this.specialMonitoredMinRedSignalIndicationRefField = value;
                this.change("SpecialMonitoredMinRedSignalIndicationRef",oldValue,value);
            }
        }
        
        /// <summary>
        /// Copies the base state, then deep-copies each element with the given pRef and copies both
        /// references. The elements are appended to the target's list rather than replacing it.
        /// Both public overloads pass a fresh target, so that list starts empty. The source's pRef
        /// is copied only when a pRef argument is supplied.
        /// </summary>
        public static void FastCopy(Signalfolge source, Signalfolge target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source,target,pRef);
            if ((source.ElementList != null)) {
                foreach (SignalfolgenElement o in source.ElementList) {
                    target.ElementList.Add((SignalfolgenElement)(o.FastCopy(pRef)));
                }
            }
            if ((source.SpecialMonitoredMinGreenSignalIndicationRef != null)) {
                target.SpecialMonitoredMinGreenSignalIndicationRef = ((GerBasicReference)(source.SpecialMonitoredMinGreenSignalIndicationRef.FastCopy()));
            }
            if ((source.SpecialMonitoredMinRedSignalIndicationRef != null)) {
                target.SpecialMonitoredMinRedSignalIndicationRef = ((GerBasicReference)(source.SpecialMonitoredMinRedSignalIndicationRef.FastCopy()));
            }
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Uses this object's own pRef as the pRef passed to each copied element.
        /// </summary>
        public override object FastCopy() {
            Signalfolge target = new Signalfolge();
            Signalfolge.FastCopy(this,target,this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Signalfolge target = new Signalfolge();
            Signalfolge.FastCopy(this,target,pRef);
            return target;
        }

        public Signalfolge(){}

        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_Signalfolge");
        }
        
        /// <summary>
        /// A new sequence starts as number 1 under the name "Standard-Signalfolge".
        /// generateSignalfolgeName can overwrite that name later.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Name = "Standard-Signalfolge";
            this.Nr = 1;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// Returns the first element whose Signalbild and FestesBild both equal those of
        /// newElement, or null if none does. Duration and numbers are ignored. Because the int?
        /// comparison is lifted, two null Signalbild values count as equal.
        /// </summary>
        public SignalfolgenElement isElementExisting(SignalfolgenElement newElement) {
            foreach (SignalfolgenElement element in this.ElementList) {
                if (((element.Signalbild == newElement.Signalbild) 
                            && (element.FestesBild == newElement.FestesBild))) {
                    return element;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Nr is the current count plus one, so three existing elements give the new one Nr 4. This
        /// keeps the numbers contiguous only if they were contiguous before. After removals or
        /// reordering, call RearrangeElementNumbers.
        /// </summary>
        public SignalfolgenElement AddElement(int? oNr, int farbe, int dauer_100ms, bool fest) {
            SignalfolgenElement folgElement = new SignalfolgenElement();
            folgElement.ONr = oNr;
            folgElement.Signalbild = farbe;
            folgElement.Dauer_100ms = dauer_100ms;
            folgElement.FestesBild = fest;
            folgElement.Nr = (this.ElementList.Count + 1);
            this.ElementList.Add(folgElement);
            return folgElement;
        }
        
        /// <summary>
        /// Rewrites Nr as 1, 2, 3, … in list order. This restores the contiguous numbering that
        /// AddElement relies on.
        /// </summary>
        public void RearrangeElementNumbers() {
            int i = 1;
            foreach (SignalfolgenElement element in this.ElementList) {
                element.Nr = i;
                i = (i + 1);
            }
        }
        
        /// <summary>
        /// Rotates the list until it starts with a non-fixed element in state FREI_1 and ends with
        /// an element that is either fixed or not in FREI_1. Returns false when Signalisierung is
        /// null or nothing moved.
        /// </summary>
        public bool shiftElements() {
            if ((this.Signalisierung == null)) {
                return false;
            }
            bool wasShifted = false;
            // The loop is bounded by the element count, so if no rotation satisfies the condition,
            // the list goes full circle back to its original order while wasShifted is still true.
            // Example with non-fixed A (not FREI_1), B (FREI_1) and C (not FREI_1): A moves to the
            // end to give [B, C, A], then B/A meets the condition and the loop stops.
            for (int i = 0; (i < this.ElementList.Count); i = (i + 1)) {
                SignalfolgenElement firstElement = this.ElementList[0];
                SignalfolgenElement lastElement = this.ElementList[(this.ElementList.Count - 1)];

                SignalgruppenZustand firstElementFreiZustand =
                    this.signalisierung.GetFreiSperrenState(firstElement.Signalbild);
                
                SignalgruppenZustand lastElementFreiZustand =
                    this.signalisierung.GetFreiSperrenState(lastElement.Signalbild);

                if ((!firstElement.FestesBild
                    && firstElementFreiZustand == SignalgruppenZustand.FREI_1 
                    && (lastElement.FestesBild || 
                    lastElementFreiZustand != SignalgruppenZustand.FREI_1)))
                {
                    break;
                }

                this.ElementList.RemoveAt(0);
                this.ElementList.Add(firstElement);
                wasShifted = true;
            }
            // Renumbering is needed only after a rotation, because the moved elements still carry
            // their old Nr values.
            if (wasShifted) {
                this.RearrangeElementNumbers();
            }
            return wasShifted;
        }
        
        /// <summary>
        /// Joins the names of the resolvable colours with "-" and stores the result as both Name
        /// and ShortName. Colours Rot and Gelb give "-Rot-Gelb", and Substring(1) trims it to
        /// "Rot-Gelb". If no colour resolves, the existing names stay unchanged.
        /// </summary>
        public void generateSignalfolgeName(VorbelegungenKnotenVersion vorbelegungsDaten) {
            string genName = "";
            foreach (SignalfolgenElement folgenElement in this.ElementList) {
                if ((folgenElement.Signalbild != null)) {
                    Farbe farbe = vorbelegungsDaten.GetFarbe(folgenElement.Signalbild);
                    if ((farbe != null)) {
                        genName = (genName + ("-" + farbe.Name));
                    }
                }
            }
            if ((genName != "")) {
                this.Name = genName.Substring(1);
                this.ShortName = this.Name;
            }
        }
        
        /// <summary>
        /// For non-fixed elements whose image equals stdFrei or stdSperr, only the first occurrence
        /// of each image keeps its duration. Later repeats are set to 0. Example: images [F, S, F]
        /// with F = stdFrei leave the first F and S unchanged, and the second F gets Dauer_100ms 0.
        /// A null argument matches no element, because Signalbild is non-null at that point.
        /// </summary>
        public void UpdateStandardZeiten(int? stdFrei, int? stdSperr) {
            System.Collections.Generic.List<int> bilder = new System.Collections.Generic.List<int>();
            foreach (SignalfolgenElement folgenElement in this.ElementList) {
                if (((folgenElement.Signalbild != null) 
                            && (folgenElement.FestesBild == false))) {
                    if (((folgenElement.Signalbild == stdFrei) 
                                || (folgenElement.Signalbild == stdSperr))) {
                        if (bilder.Contains(folgenElement.Signalbild.Value)) {
                            folgenElement.Dauer_100ms = 0;
                        }
                        else {
                            bilder.Add(folgenElement.Signalbild.Value);
                        }
                    }
                }
            }
        }
        
        public bool HasElementWithoutONr() {
            foreach (SignalfolgenElement folgenElement in this.ElementList) {
                if ((folgenElement.ONr == null)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns false on the first element whose ONr is null or greater than 1. Values of 1 or
        /// below pass, and an empty list returns true.
        /// </summary>
        public bool AllONrHaveValueOne() {
            foreach (SignalfolgenElement folgenElement in this.ElementList) {
                if (((folgenElement.ONr == null) 
                            || (folgenElement.ONr > 1))) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Compares the two lists position by position on six element fields. The sequence-level
        /// name and references are not compared. Lists of different length are never equal.
        /// </summary>
        public bool IsEqualByElements(Signalfolge other) {
            if (((ElementList == null) 
                        || ((other.ElementList == null) 
                        || (ElementList.Count != other.ElementList.Count)))) {
                return false;
            }
            for (int i = 0; (i < ElementList.Count); i = (i + 1)) {
                SignalfolgenElement first = ElementList[i];
                SignalfolgenElement second = other.ElementList[i];
                if (((((((first.Dauer_100ms == second.Dauer_100ms) 
                            && (first.FestesBild == second.FestesBild)) 
                            && (first.Signalbild == second.Signalbild)) 
                            && (first.MaxDuration_100ms == second.MaxDuration_100ms)) 
                            && (first.Nr == second.Nr)) 
                            && (first.ONr == second.ONr))) {
                    continue;
                }
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Only non-fixed elements are matched. The number of switching points must equal the
        /// number of such elements or be exactly twice it. Then element i must have the same image
        /// as switching point i. With 3 elements and 6 points, only points 0 to 2 are compared.
        /// switchingPoints must not be null.
        /// </summary>
        public bool IsMatchingToSwitchingPoints(IEnumerable<SGSchaltzeitenElement> switchingPoints) {
            List<SGSchaltzeitenElement> allSwitchingPoints = switchingPoints.ToList();
            List<SignalfolgenElement> endStates = ElementList.Where(e => e.FestesBild == false).ToList();

            if (!IsSequenceFullyApplied(allSwitchingPoints, endStates)
                && !IsSequenceFullyAppliedWithTwoGreenTimes(allSwitchingPoints, endStates))
            {
                return false;
            }
            
            for (int i = 0; (i < endStates.Count); i = (i + 1)) 
            {
        		SGSchaltzeitenElement switchingPointItNeedsToMatch = allSwitchingPoints[i];
        		if ((endStates[i].Signalbild != switchingPointItNeedsToMatch.Bild))
        		{
        			return false;
        		}
        	}
            return true;
        }
        
        private static bool IsSequenceFullyAppliedWithTwoGreenTimes(IReadOnlyCollection<SGSchaltzeitenElement> allSwitchingPoints, IReadOnlyCollection<SignalfolgenElement> endStates)
        {
            return allSwitchingPoints.Count == 2 * endStates.Count;
        }
        
        private static bool IsSequenceFullyApplied(IReadOnlyCollection<SGSchaltzeitenElement> allSwitchingPoints, IReadOnlyCollection<SignalfolgenElement> endStates)
        {
            return allSwitchingPoints.Count == endStates.Count;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Signalisierungstyp Signalisierung {
            get {
                return this.signalisierung;
            }
            set {
                this.signalisierung = value;
            }
        }

        /// <summary>
        /// True when the signalling type's standard-sequence reference points to this object's
        /// ConfigID. If the reference points elsewhere, it falls back to comparing StdFolgeNr with
        /// Nr. With no signalling type or no reference, the result is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsStdFolge {
            get {
                if (this.Signalisierung != null) {
                    if ((this.Signalisierung.StdFolgeRef != null)) {
                        if (this.Signalisierung.StdFolgeRef.ID.Equals(ConfigID))
                        {
                            return true;
                        }
                        return (Signalisierung.StdFolgeNr.Equals(Nr));
                    }
                    return false;
                }
                return false;
            }
            // Setting true replaces the standard reference with one to this object, so
            // Signalisierung must be non-null. Setting false changes nothing.
            set {
                if (value)
                {
                    Signalisierung.StdFolgeRef = CreateGerBasicReference();
                }
            }
        }
        /// <summary>
        /// Builds the same "-"-joined colour name as generateSignalfolgeName but only returns it,
        /// without touching Name. It tolerates null vorbelegungsDaten and returns an empty string
        /// when no colour resolves.
        /// </summary>
        public string GenerateSignalfolgeName(VorbelegungenKnotenVersion vorbelegungsDaten)
        {
            string genName = "";
            foreach (SignalfolgenElement folgenElement in ElementList)
            {
                if (folgenElement.Signalbild.HasValue && vorbelegungsDaten != null)
                {
                    Farbe farbe = vorbelegungsDaten.GetFarbe(folgenElement.Signalbild);
                    if (farbe != null)
                    {
                        genName += "-" + farbe.Name;
                    }
                }
            }
            if (genName != "")
            {
                genName = genName.Substring(1);
            }
            return genName;
        }
    }
}
