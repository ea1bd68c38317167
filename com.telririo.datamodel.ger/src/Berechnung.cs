/*
 * Defines XML-serializable configuration objects: two per-case classes, two container classes that
 * hold lists of those cases, and ZZMatrix, which points to a container through ZZBerechnungRef.
 * Every setter stores the new value and then passes the property name, the old value and the new
 * value to the inherited change method. List getters create their list on first read and report
 * that through change as well. FastCopy makes deep copies in a fixed order: the static overload
 * copies base state through the parent's static FastCopy, then copies its own members, copies
 * nested list items through their own FastCopy(pRef), and copies pRef last. The instance overloads
 * only create a new target and call the static overload.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Data.SqlTypes;
using com.telririo.configfwk.datamodel;
using System.Runtime.Serialization;
using System.Xml.Schema;


namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Extends AbstractZZBerechnungsfall with a user note and two parallel groups of settings, each
    /// made of a FahrzeugType, a nullable time and a section list. Instances are held in, and
    /// copied with, a ZzBerechnung_Ch.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ZZBerechnungsfall_Ch : AbstractZZBerechnungsfall {
        private string bemerkungUserField;
        /// <summary>
        /// The initializer value differs from the value set by setDefaultAttributeValues
        /// (UNKNOWN_9999). A newly constructed object and a defaulted object therefore hold
        /// different types, and OnDeserializing restores this initializer value, not the default.
        /// </summary>
        private FahrzeugType einFLTypField = FahrzeugType.FZTYPE_KFZ_1;
        /// <summary>
        /// Null means no time is set; IsNullable on the property makes XmlSerializer write null as
        /// an xsi:nil element instead of leaving the element out.
        /// </summary>
        private System.Nullable<double> einT_sField;
        private FahrzeugType raeumFLTypField = FahrzeugType.FZTYPE_KFZ_1;
        private System.Nullable<double> raeumT_sField;
        /// <summary>
        /// Stays null until RaeumAbschnittList is first read, and the getter then creates it.
        /// </summary>
        private GerCoreList<ZZBerechnungAbschnitt> raeumAbschnittListField;
        private GerCoreList<ZZBerechnungAbschnitt> einfahrAbschnittListField;


        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string BemerkungUser {
            get {
            return this.bemerkungUserField;
            }
            // The old value is captured before the field is overwritten so change receives both
            // values. Boxing into object turns a Nullable without a value into null, so change
            // sees null there too. The other setters in this file follow the same three steps.
            set {
            object lastValue = this.bemerkungUserField;
            this.bemerkungUserField = value;
            change("BemerkungUser", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public FahrzeugType EinFLTyp {
            get {
            return this.einFLTypField;
            }
            set {
            object lastValue = this.einFLTypField;
            this.einFLTypField = value;
            change("EinFLTyp", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> EinT_s {
            get {
            return this.einT_sField;
            }
            set {
            object lastValue = this.einT_sField;
            this.einT_sField = value;
            change("EinT_s", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public FahrzeugType RaeumFLTyp {
            get {
            return this.raeumFLTypField;
            }
            set {
            object lastValue = this.raeumFLTypField;
            this.raeumFLTypField = value;
            change("RaeumFLTyp", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RaeumT_s {
            get {
            return this.raeumT_sField;
            }
            set {
            object lastValue = this.raeumT_sField;
            this.raeumT_sField = value;
            change("RaeumT_s", lastValue, value);
            }
        }
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        public GerCoreList<ZZBerechnungAbschnitt> RaeumAbschnittList {
            // A missing list is created on first read and reported to change with null as the old
            // value. Callers therefore never get null here, and a plain read such as the one in
            // FastCopy can still cause a change call.
            get {
            if (this.raeumAbschnittListField == null) {
                this.raeumAbschnittListField = new GerCoreList<ZZBerechnungAbschnitt>();
                change("RaeumAbschnittList", null, this.raeumAbschnittListField);
            }
            return this.raeumAbschnittListField;
            }
            // Null may be assigned; the next read then replaces it with a new empty list and
            // reports that as a separate change.
            set {
            object lastValue = this.raeumAbschnittListField;
            this.raeumAbschnittListField = value;
            change("RaeumAbschnittList", lastValue, value);
            }
        }
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        public GerCoreList<ZZBerechnungAbschnitt> EinfahrAbschnittList {
            get {
            // Same lazy creation as RaeumAbschnittList, so reading this property never returns
            // null.
            if (this.einfahrAbschnittListField == null) {
                this.einfahrAbschnittListField = new GerCoreList<ZZBerechnungAbschnitt>();
                change("EinfahrAbschnittList", null, this.einfahrAbschnittListField);
            }
            return this.einfahrAbschnittListField;
            }
            set {
            object lastValue = this.einfahrAbschnittListField;
            this.einfahrAbschnittListField = value;
            change("EinfahrAbschnittList", lastValue, value);
            }
        }
        /// <summary>
        /// Base state is copied first so the values set here are applied on top of it. Scalars go
        /// through the setters, so each assignment reaches change on target. List items are
        /// appended, so a target that already holds entries keeps them and receives the copies
        /// after them.
        /// </summary>
        public static void FastCopy(ZZBerechnungsfall_Ch source, ZZBerechnungsfall_Ch target, GerConfigElementReference pRef) {
            AbstractZZBerechnungsfall.FastCopy(source, target, pRef);
            target.BemerkungUser = source.BemerkungUser;
            target.EinFLTyp = source.EinFLTyp;
            target.EinT_s = source.EinT_s;
            target.RaeumFLTyp = source.RaeumFLTyp;
            target.RaeumT_s = source.RaeumT_s;
            // The getter creates a missing list, so this check passes even for a source that had
            // no list. That source then gains an empty list, and nothing is added to target.
            if (source.RaeumAbschnittList != null) {
                foreach (ZZBerechnungAbschnitt item in source.RaeumAbschnittList) {
                    // Each section is copied with the same pRef argument and cast back, so nested
                    // items get the same pRef handling as this object.
                    target.RaeumAbschnittList.Add((ZZBerechnungAbschnitt) item.FastCopy(pRef));
                }
            }
            if (source.EinfahrAbschnittList != null) {
                foreach (ZZBerechnungAbschnitt item in source.EinfahrAbschnittList) {
                    target.EinfahrAbschnittList.Add((ZZBerechnungAbschnitt) item.FastCopy(pRef));
                }
            }
            // pRef only acts as a switch: when both it and source.pRef are set, target gets a copy
            // of source.pRef, not of the argument. For example, FastCopy(null) leaves this step
            // without effect, while FastCopy() passes this.pRef, so any object whose pRef is set
            // has it copied.
            if (pRef != null && source.pRef != null) { target.pRef = (GerConfigElementReference) source.pRef.FastCopy(); };
        }
        /// <summary>
        /// Passes the object's own pRef, which switches on the final pRef copy in the static method
        /// whenever this object has one.
        /// </summary>
        public override object FastCopy() {
            ZZBerechnungsfall_Ch target = new ZZBerechnungsfall_Ch();
            ZZBerechnungsfall_Ch.FastCopy(this, target, this.pRef);
            return target;
        }
        /// <summary>
        /// Lets a parent pass its argument down to nested items; a null argument turns off the pRef
        /// copy at the end of the static method.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            ZZBerechnungsfall_Ch target = new ZZBerechnungsfall_Ch();
            ZZBerechnungsfall_Ch.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Serializers that honor OnDeserializing can create the object without running field
        /// initializers. This restores both enums to their initializer values before data is read
        /// in, and because it goes through the setters, it also calls change.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c) {
            EinFLTyp = FahrzeugType.FZTYPE_KFZ_1;
            RaeumFLTyp = FahrzeugType.FZTYPE_KFZ_1;
        }
        /// <summary>
        /// The base is reset first and this class's values are set after it. Both FahrzeugType
        /// values become UNKNOWN_9999, the inherited EinFR and RaeumFR become KeineMarkierung_255,
        /// and the two section lists are left untouched.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.BemerkungUser = "";
            this.EinFLTyp = FahrzeugType.UNKNOWN_9999;
            this.EinFR = Fahrtrichtung.KeineMarkierung_255;
            // default for Nullable<double> is null, not 0.0, so this clears the time rather than
            // setting it to zero.
            this.EinT_s = default;
            this.RaeumFLTyp = FahrzeugType.UNKNOWN_9999;
            this.RaeumFR = Fahrtrichtung.KeineMarkierung_255;
            this.RaeumT_s = default;
        }
        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// Extends ZZBerechnungsfall, not the abstract base used by the _Ch case, and adds a single
    /// enum switch. Instances are held in the case list of ZzBerechnung_Pl.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ZZBerechnungsfall_Pl : ZZBerechnungsfall {
        /// <summary>
        /// Starts at EinfahrenFliegend_1, which OnDeserializing restores; setDefaultAttributeValues
        /// replaces it with UNKNOWN_9999.
        /// </summary>
        private ZzBerEinfahrenSchalter einfahrenSchalterField = ZzBerEinfahrenSchalter.EinfahrenFliegend_1;


        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ZzBerEinfahrenSchalter EinfahrenSchalter {
            get {
            return this.einfahrenSchalterField;
            }
            set {
            object lastValue = this.einfahrenSchalterField;
            this.einfahrenSchalterField = value;
            change("EinfahrenSchalter", lastValue, value);
            }
        }
        /// <summary>
        /// Base copy first, then the switch, then the conditional pRef copy, which takes
        /// source.pRef and uses the argument only as the condition.
        /// </summary>
        public static void FastCopy(ZZBerechnungsfall_Pl source, ZZBerechnungsfall_Pl target, GerConfigElementReference pRef) {
            ZZBerechnungsfall.FastCopy(source, target, pRef);
            target.EinfahrenSchalter = source.EinfahrenSchalter;
            if (pRef != null && source.pRef != null) { target.pRef = (GerConfigElementReference) source.pRef.FastCopy(); };
        }
        public override object FastCopy() {
            ZZBerechnungsfall_Pl target = new ZZBerechnungsfall_Pl();
            ZZBerechnungsfall_Pl.FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            ZZBerechnungsfall_Pl target = new ZZBerechnungsfall_Pl();
            ZZBerechnungsfall_Pl.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Restores the initializer value of the switch for serializers that skip field
        /// initializers, and calls change through the setter.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c) {
            EinfahrenSchalter = ZzBerEinfahrenSchalter.EinfahrenFliegend_1;
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // After the base defaults, the switch becomes UNKNOWN_9999 rather than its initializer
            // value.
            this.EinfahrenSchalter = ZzBerEinfahrenSchalter.UNKNOWN_9999;
        }
        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// Container object holding a list of ZZBerechnungsfall_Ch cases, a reference whose target type
    /// is FMatrix, and three scalar settings. ZZMatrix can point to it through ZZBerechnungRef.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ZzBerechnung_Ch : GerConfigObject {
        /// <summary>
        /// Created on demand by BerechnungsfallList; FastCopy copies each case in it.
        /// </summary>
        private GerBasicList<ZZBerechnungsfall_Ch> berechnungsfallListField;
        /// <summary>
        /// Holds a reference object rather than an embedded matrix. FastCopy copies the reference
        /// object itself, not whatever it points to.
        /// </summary>
        private GerBasicReference fMatrixRefField;
        private string gegenzeichnungField;
        private System.Nullable<double> konstanteField;
        private System.Nullable<int> regelTzMinField;


        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        public GerBasicList<ZZBerechnungsfall_Ch> BerechnungsfallList {
            get {
            if (this.berechnungsfallListField == null) {
                this.berechnungsfallListField = new GerBasicList<ZZBerechnungsfall_Ch>();
                change("BerechnungsfallList", null, this.berechnungsfallListField);
            }
            return this.berechnungsfallListField;
            }
            set {
            object lastValue = this.berechnungsfallListField;
            this.berechnungsfallListField = value;
            change("BerechnungsfallList", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="FMatrix")]
        public GerBasicReference FMatrixRef {
            get {
            return this.fMatrixRefField;
            }
            set {
            object lastValue = this.fMatrixRefField;
            this.fMatrixRefField = value;
            change("FMatrixRef", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Gegenzeichnung {
            get {
            return this.gegenzeichnungField;
            }
            set {
            object lastValue = this.gegenzeichnungField;
            this.gegenzeichnungField = value;
            change("Gegenzeichnung", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Konstante {
            get {
            return this.konstanteField;
            }
            set {
            object lastValue = this.konstanteField;
            this.konstanteField = value;
            change("Konstante", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> RegelTzMin {
            get {
            return this.regelTzMinField;
            }
            set {
            object lastValue = this.regelTzMinField;
            this.regelTzMinField = value;
            change("RegelTzMin", lastValue, value);
            }
        }
        /// <summary>
        /// Order: base state, then the case list with pRef passed to each case, then the reference,
        /// the scalars and finally pRef. Cases are added through target's getter, so they land in
        /// the list target creates for itself.
        /// </summary>
        public static void FastCopy(ZzBerechnung_Ch source, ZzBerechnung_Ch target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.BerechnungsfallList != null) {
                foreach (ZZBerechnungsfall_Ch item in source.BerechnungsfallList) {
                    target.BerechnungsfallList.Add((ZZBerechnungsfall_Ch) item.FastCopy(pRef));
                }
            }
            // A null reference is skipped, which leaves target's own value; for a newly created
            // target that value is null.
            if (source.FMatrixRef != null) { target.FMatrixRef = (GerBasicReference) source.FMatrixRef.FastCopy(); }
            target.Gegenzeichnung = source.Gegenzeichnung;
            target.Konstante = source.Konstante;
            target.RegelTzMin = source.RegelTzMin;
            if (pRef != null && source.pRef != null) { target.pRef = (GerConfigElementReference) source.pRef.FastCopy(); };
        }
        public override object FastCopy() {
            ZzBerechnung_Ch target = new ZzBerechnung_Ch();
            ZzBerechnung_Ch.FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            ZzBerechnung_Ch target = new ZzBerechnung_Ch();
            ZzBerechnung_Ch.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Both ZzBerechnung classes use the same translation key, so their prefixes are the same.
        /// </summary>
        public override string getPrefix() {
            return NlsTranslate("Prefix_ZzBerechnung");
        }
        /// <summary>
        /// Konstante and RegelTzMin become null here, whereas ZzBerechnung_Pl starts RegelTzMin at
        /// 2. The case list and FMatrixRef are left as they are.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Gegenzeichnung = "";
            this.Konstante = default;
            this.RegelTzMin = default;
        }
        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// Holds the same settings as ZzBerechnung_Ch but for ZZBerechnungsfall_Pl cases, and adds a
    /// lookup by case number. Its FastCopy copies the case list after the scalars rather than
    /// before them.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ZzBerechnung_Pl : GerConfigObject {
        private GerBasicReference fMatrixRefField;
        private string gegenzeichnungField;
        private System.Nullable<double> konstanteField;
        private System.Nullable<int> regelTzMinField;
        private GerBasicList<ZZBerechnungsfall_Pl> berechnungsfallListField;


        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="FMatrix")]
        public GerBasicReference FMatrixRef {
            get {
            return this.fMatrixRefField;
            }
            set {
            object lastValue = this.fMatrixRefField;
            this.fMatrixRefField = value;
            change("FMatrixRef", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Gegenzeichnung {
            get {
            return this.gegenzeichnungField;
            }
            set {
            object lastValue = this.gegenzeichnungField;
            this.gegenzeichnungField = value;
            change("Gegenzeichnung", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Konstante {
            get {
            return this.konstanteField;
            }
            set {
            object lastValue = this.konstanteField;
            this.konstanteField = value;
            change("Konstante", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> RegelTzMin {
            get {
            return this.regelTzMinField;
            }
            set {
            object lastValue = this.regelTzMinField;
            this.regelTzMinField = value;
            change("RegelTzMin", lastValue, value);
            }
        }
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        public GerBasicList<ZZBerechnungsfall_Pl> BerechnungsfallList {
            get {
            if (this.berechnungsfallListField == null) {
                this.berechnungsfallListField = new GerBasicList<ZZBerechnungsfall_Pl>();
                change("BerechnungsfallList", null, this.berechnungsfallListField);
            }
            return this.berechnungsfallListField;
            }
            set {
            object lastValue = this.berechnungsfallListField;
            this.berechnungsfallListField = value;
            change("BerechnungsfallList", lastValue, value);
            }
        }
        /// <summary>
        /// The case list is copied last among the members. Each case gets the pRef argument, and
        /// the getters on source and target create empty lists where none exist.
        /// </summary>
        public static void FastCopy(ZzBerechnung_Pl source, ZzBerechnung_Pl target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.FMatrixRef != null) { target.FMatrixRef = (GerBasicReference) source.FMatrixRef.FastCopy(); }
            target.Gegenzeichnung = source.Gegenzeichnung;
            target.Konstante = source.Konstante;
            target.RegelTzMin = source.RegelTzMin;
            if (source.BerechnungsfallList != null) {
                foreach (ZZBerechnungsfall_Pl item in source.BerechnungsfallList) {
                    target.BerechnungsfallList.Add((ZZBerechnungsfall_Pl) item.FastCopy(pRef));
                }
            }
            if (pRef != null && source.pRef != null) { target.pRef = (GerConfigElementReference) source.pRef.FastCopy(); };
        }
        public override object FastCopy() {
            ZzBerechnung_Pl target = new ZzBerechnung_Pl();
            ZzBerechnung_Pl.FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            ZzBerechnung_Pl target = new ZzBerechnung_Pl();
            ZzBerechnung_Pl.FastCopy(this, target, pRef);
            return target;
        }
        public override string getPrefix() {
            return NlsTranslate("Prefix_ZzBerechnung");
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Gegenzeichnung = "";
            this.Konstante = default;
            // Here RegelTzMin starts at 2, where ZzBerechnung_Ch uses null, and Konstante is
            // cleared to null.
            this.RegelTzMin = 2;
        }
        public override void initialize() {
            base.initialize();
        }
        /// <summary>
        /// Scans the list in order, compares the inherited Nr of each case with nr and returns the
        /// first match, or null when none matches. Reading the getter creates an empty list if
        /// there is none, so the loop never sees null. Example: for cases numbered 1, 3, 3, a call
        /// with nr 3 returns the second entry, and a call with nr 5 returns null.
        /// </summary>
        public ZZBerechnungsfall findBerechnungsfall(int nr) {
            foreach (ZZBerechnungsfall b in BerechnungsfallList) {
                if (b.Nr == nr) {
                    return b;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Matrix object built on BaseMatrix that identifies itself by NrGV, NrVA or the inherited Nr.
    /// It references a ZzBerechnung and an FMatrix, and maps matrix entries to entering and
    /// clearing references. XmlInclude lets XmlSerializer accept VZMatrix instances where a
    /// ZZMatrix is declared.
    /// </summary>
    [XmlInclude(typeof(VZMatrix))]
    [Serializable]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Identifier("NrGV")]
    [Identifier("NrVA")]
    [Identifier("Identifier")]
    public class ZZMatrix : BaseMatrix {
        private System.Nullable<int> nrGVField;
        private System.Nullable<int> nrSISIField;
        private System.Nullable<int> nrVAField;
        private ZzUeberwachungsart ueberwachungsartField;
        private GerBasicReference zZBerechnungRefField;
        private string gegenzeichnungField;
        private GerBasicReference feindlichkeitsmMatrixRefField;
        private ZzBestimmung bestimmungField;
        /// <summary>
        /// Starts at UseHighestTransitionDuration_2, which OnDeserializing restores.
        /// setDefaultAttributeValues does not reset this field, so defaulting keeps whatever value
        /// is present.
        /// </summary>
        private OverlapCalculationType overlapCalculationField = OverlapCalculationType.UseHighestTransitionDuration_2;


        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrGV {
            get {
            return this.nrGVField;
            }
            set {
            object lastValue = this.nrGVField;
            this.nrGVField = value;
            change("NrGV", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrSISI {
            get {
            return this.nrSISIField;
            }
            set {
            object lastValue = this.nrSISIField;
            this.nrSISIField = value;
            change("NrSISI", lastValue, value);
            }
        }
        
        /// <summary>
        /// Read-only value that is not serialized, because XmlIgnore keeps it out of XML. It
        /// returns NrGV if that is set, otherwise NrVA, otherwise the inherited Nr; NrSISI is not
        /// part of this chain. Example: NrGV null and NrVA 12 gives 12, and NrGV 4 gives 4 whatever
        /// NrVA holds.
        /// </summary>
        [XmlIgnore]
        public System.Nullable<int> Identifier {
			get {
                if (NrGV != null)
				    return NrGV;
                if (NrVA != null)
                    return NrVA;
				return Nr;
			}
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrVA {
            get {
            return this.nrVAField;
            }
            set {
            object lastValue = this.nrVAField;
            this.nrVAField = value;
            change("NrVA", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ZzUeberwachungsart Ueberwachungsart {
            get {
            return this.ueberwachungsartField;
            }
            set {
            object lastValue = this.ueberwachungsartField;
            this.ueberwachungsartField = value;
            change("Ueberwachungsart", lastValue, value);
            }
        }
        /// <summary>
        /// Three ReferenceTargetType entries name ZzBerechnung and both its _Ch and _Pl variants as
        /// target types. FastCopy copies the reference object, not the object it points to.
        /// </summary>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="ZzBerechnung")]
        [ReferenceTargetType(TypeName="ZzBerechnung_Ch")]
        [ReferenceTargetType(TypeName="ZzBerechnung_Pl")]
        public GerBasicReference ZZBerechnungRef {
            get {
            return this.zZBerechnungRefField;
            }
            set {
            object lastValue = this.zZBerechnungRefField;
            this.zZBerechnungRefField = value;
            change("ZZBerechnungRef", lastValue, value);
            }
        }
        [NotRelevantForMap]
        [NotRelevantForRiss]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Gegenzeichnung {
            get {
            return this.gegenzeichnungField;
            }
            set {
            object lastValue = this.gegenzeichnungField;
            this.gegenzeichnungField = value;
            change("Gegenzeichnung", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="FMatrix")]
        public GerBasicReference FeindlichkeitsmMatrixRef {
            get {
            return this.feindlichkeitsmMatrixRefField;
            }
            set {
            object lastValue = this.feindlichkeitsmMatrixRefField;
            this.feindlichkeitsmMatrixRefField = value;
            change("FeindlichkeitsmMatrixRef", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public ZzBestimmung Bestimmung {
            get {
            return this.bestimmungField;
            }
            set {
            object lastValue = this.bestimmungField;
            this.bestimmungField = value;
            change("Bestimmung", lastValue, value);
            }
        }
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public OverlapCalculationType OverlapCalculation {
            get {
            return this.overlapCalculationField;
            }
            set {
            object lastValue = this.overlapCalculationField;
            this.overlapCalculationField = value;
            change("OverlapCalculation", lastValue, value);
            }
        }
        /// <summary>
        /// BaseMatrix state first, then the numbers, enums and string by assignment. The two
        /// references are copied only when present, and the conditional pRef copy comes last.
        /// </summary>
        public static void FastCopy(ZZMatrix source, ZZMatrix target, GerConfigElementReference pRef) {
            BaseMatrix.FastCopy(source, target, pRef);
            target.NrGV = source.NrGV;
            target.NrSISI = source.NrSISI;
            target.NrVA = source.NrVA;
            target.Ueberwachungsart = source.Ueberwachungsart;
            if (source.ZZBerechnungRef != null) { target.ZZBerechnungRef = (GerBasicReference) source.ZZBerechnungRef.FastCopy(); }
            target.Gegenzeichnung = source.Gegenzeichnung;
            if (source.FeindlichkeitsmMatrixRef != null) { target.FeindlichkeitsmMatrixRef = (GerBasicReference) source.FeindlichkeitsmMatrixRef.FastCopy(); }
            target.Bestimmung = source.Bestimmung;
            target.OverlapCalculation = source.OverlapCalculation;
            if (pRef != null && source.pRef != null) { target.pRef = (GerConfigElementReference) source.pRef.FastCopy(); };
        }
        public override object FastCopy() {
            ZZMatrix target = new ZZMatrix();
            ZZMatrix.FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef) {
            ZZMatrix target = new ZZMatrix();
            ZZMatrix.FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Restores the initializer value of OverlapCalculation for serializers that skip field
        /// initializers.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c) {
            OverlapCalculation = OverlapCalculationType.UseHighestTransitionDuration_2;
        }
        public override string getPrefix() {
            return NlsTranslate("Prefix_ZZMatrix");
        }
        /// <summary>
        /// These three overrides pass the stored numbers to BaseMatrix unchanged, so BaseMatrix can
        /// receive null from any of them.
        /// </summary>
        protected override System.Nullable<int> getNrGV() {
            return NrGV;
        }
        protected override System.Nullable<int> getNrVA() {
            return NrVA;
        }
        protected override System.Nullable<int> getNrSISI() {
            return NrSISI;
        }
        /// <summary>
        /// After the base reset, the inherited Defaultvalue takes its type's default and the three
        /// numbers become null. Ueberwachungsart and Bestimmung get their _0 members, while both
        /// references and OverlapCalculation keep their current values.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Defaultvalue = default;
            this.NrGV = default;
            this.NrSISI = default;
            this.NrVA = default;
            this.Ueberwachungsart = ZzUeberwachungsart.Zwischenzeit_0;
            this.Gegenzeichnung = "";
            this.Bestimmung = ZzBestimmung.Ohne_0;
        }
        public override void initialize() {
            base.initialize();
        }
        /// <summary>
        /// Returns the entry's column reference, while the clearing method below returns the row.
        /// Entering references therefore run across columns and clearing references down rows.
        /// </summary>
        public GerBasicReference GetEnteringSignalGroupReference(MatrixEntry entry) {
            return entry.Col;
        }
        /// <summary>
        /// Counterpart of the entering method: this one reads the row of the same MatrixEntry.
        /// </summary>
        public GerBasicReference GetClearingSignalGroupReference(MatrixEntry entry) {
            return entry.Row;
        }
    }
}
