/*
 * Holds nine FaktorenJeFzTyp objects and four optional time values, each behind a property whose
 * setter passes the old and new value to change. initialize creates and initializes all nine
 * factor objects. Initialized reports whether all nine are present, and setDefaultAttributeValues
 * clears the four time values after the base defaults. FastCopy gives the target a FastCopy of
 * each present factor object and copies the time values by assignment.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UmrechnungsFaktoren : GerConfigObject {
        
        /// <summary>
        /// Unlike the list properties in this model, the factor getters do no lazy creation. These
        /// fields stay null until initialize, a setter or FastCopy fills them, and Initialized
        /// checks all nine of them.
        /// </summary>
        private FaktorenJeFzTyp faktorenKRadField;
        
        private FaktorenJeFzTyp faktorenLkwField;
        
        private FaktorenJeFzTyp faktorenLzField;
        
        private FaktorenJeFzTyp faktorenPkwField;
        
        private FaktorenJeFzTyp faktorenRadField;
        
        private FaktorenJeFzTyp faktorenBusField;
        
        private FaktorenJeFzTyp faktorenStrabField;
        
        private FaktorenJeFzTyp faktorenSonst1Field;
        
        private FaktorenJeFzTyp faktorenSonst2Field;
        
        /// <summary>
        /// The four time values are nullable, and null means not set. Their XmlElement attributes
        /// use IsNullable=true, so a null is written as an element marked nil rather than left out.
        /// setDefaultAttributeValues resets all four to null.
        /// </summary>
        private double? zeitBedarfGeradeField;
        
        private double? zeitBedarfLinksField;
        
        private double? zeitBedarfRechtsField;
        
        private double? zeitMehrBedarfField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenKRad {
            get {
                // Returns the field as is, which is null until initialize or a setter has filled
                // it. The other factor getters behave the same way.
                return this.faktorenKRadField;
            }
            set {
                // The old value is captured before the assignment so that change receives both the
                // previous and the new object. This setter, like every other setter here, calls
                // change without comparing the two values.
                object old = this.faktorenKRadField;
                this.faktorenKRadField = value;
                this.change("FaktorenKRad", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenLkw {
            get {
                return this.faktorenLkwField;
            }
            set {
                object old = this.faktorenLkwField;
                this.faktorenLkwField = value;
                this.change("FaktorenLkw", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenLz {
            get {
                return this.faktorenLzField;
            }
            set {
                object old = this.faktorenLzField;
                this.faktorenLzField = value;
                this.change("FaktorenLz", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenPkw {
            get {
                return this.faktorenPkwField;
            }
            set {
                object old = this.faktorenPkwField;
                this.faktorenPkwField = value;
                this.change("FaktorenPkw", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenRad {
            get {
                return this.faktorenRadField;
            }
            set {
                object old = this.faktorenRadField;
                this.faktorenRadField = value;
                this.change("FaktorenRad", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenBus {
            get {
                return this.faktorenBusField;
            }
            set {
                object old = this.faktorenBusField;
                this.faktorenBusField = value;
                this.change("FaktorenBus", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenStrab {
            get {
                return this.faktorenStrabField;
            }
            set {
                object old = this.faktorenStrabField;
                this.faktorenStrabField = value;
                this.change("FaktorenStrab", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenSonst1 {
            get {
                return this.faktorenSonst1Field;
            }
            set {
                object old = this.faktorenSonst1Field;
                this.faktorenSonst1Field = value;
                this.change("FaktorenSonst1", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FaktorenJeFzTyp FaktorenSonst2 {
            get {
                return this.faktorenSonst2Field;
            }
            set {
                object old = this.faktorenSonst2Field;
                this.faktorenSonst2Field = value;
                this.change("FaktorenSonst2", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public double? ZeitBedarfGerade {
            get {
                return this.zeitBedarfGeradeField;
            }
            set {
                // Boxing into object turns an unset double? into a null reference and a set value
                // into a boxed double, so change sees null for an unset time value.
                object old = this.zeitBedarfGeradeField;
                this.zeitBedarfGeradeField = value;
                this.change("ZeitBedarfGerade", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public double? ZeitBedarfLinks {
            get {
                return this.zeitBedarfLinksField;
            }
            set {
                object old = this.zeitBedarfLinksField;
                this.zeitBedarfLinksField = value;
                this.change("ZeitBedarfLinks", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public double? ZeitBedarfRechts {
            get {
                return this.zeitBedarfRechtsField;
            }
            set {
                object old = this.zeitBedarfRechtsField;
                this.zeitBedarfRechtsField = value;
                this.change("ZeitBedarfRechts", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public double? ZeitMehrBedarf {
            get {
                return this.zeitMehrBedarfField;
            }
            set {
                object old = this.zeitMehrBedarfField;
                this.zeitMehrBedarfField = value;
                this.change("ZeitMehrBedarf", old, value);
            }
        }

        /// <summary>
        /// Base state is copied first through GerConfigObject.FastCopy. Then each factor object
        /// present in the source is replaced in the target by the object its FastCopy(pRef)
        /// returns, so the copy does not hold the source's factor instances. A null factor in the
        /// source is skipped, which leaves the fresh target's field null.
        /// </summary>
        public static void FastCopy(UmrechnungsFaktoren source, UmrechnungsFaktoren target, GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            if ((source.FaktorenKRad != null)) {
                target.FaktorenKRad = ((FaktorenJeFzTyp)(source.FaktorenKRad.FastCopy(pRef)));
            }
            if ((source.FaktorenLkw != null)) {
                target.FaktorenLkw = ((FaktorenJeFzTyp)(source.FaktorenLkw.FastCopy(pRef)));
            }
            if ((source.FaktorenLz != null)) {
                target.FaktorenLz = ((FaktorenJeFzTyp)(source.FaktorenLz.FastCopy(pRef)));
            }
            if ((source.FaktorenPkw != null)) {
                target.FaktorenPkw = ((FaktorenJeFzTyp)(source.FaktorenPkw.FastCopy(pRef)));
            }
            if ((source.FaktorenRad != null)) {
                target.FaktorenRad = ((FaktorenJeFzTyp)(source.FaktorenRad.FastCopy(pRef)));
            }
            if ((source.FaktorenBus != null)) {
                target.FaktorenBus = ((FaktorenJeFzTyp)(source.FaktorenBus.FastCopy(pRef)));
            }
            if ((source.FaktorenStrab != null)) {
                target.FaktorenStrab = ((FaktorenJeFzTyp)(source.FaktorenStrab.FastCopy(pRef)));
            }
            if ((source.FaktorenSonst1 != null)) {
                target.FaktorenSonst1 = ((FaktorenJeFzTyp)(source.FaktorenSonst1.FastCopy(pRef)));
            }
            if ((source.FaktorenSonst2 != null)) {
                target.FaktorenSonst2 = ((FaktorenJeFzTyp)(source.FaktorenSonst2.FastCopy(pRef)));
            }
            // The nullable doubles are value types, so plain assignment copies them, including
            // null. Each assignment goes through the target's setter and calls change.
            target.ZeitBedarfGerade = source.ZeitBedarfGerade;
            target.ZeitBedarfLinks = source.ZeitBedarfLinks;
            target.ZeitBedarfRechts = source.ZeitBedarfRechts;
            target.ZeitMehrBedarf = source.ZeitMehrBedarf;
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                // Only when a pRef argument is given and the source has its own pRef does the
                // target get a copy of source.pRef made by GerBasicReference.FastCopy. Otherwise
                // target.pRef keeps whatever the base copy set.
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        /// <summary>
        /// Passes the source's own pRef, so whenever the source has one, the branch above copies
        /// it.
        /// </summary>
        public override object FastCopy() {
            UmrechnungsFaktoren target = new UmrechnungsFaktoren();
            UmrechnungsFaktoren.FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// The caller's pRef is used for the base copy and for every nested factor copy. Passing
        /// null skips the pRef branch at the end of the static FastCopy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            UmrechnungsFaktoren target = new UmrechnungsFaktoren();
            UmrechnungsFaktoren.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// The prefix text is looked up through NlsTranslate under the key
        /// Prefix_UmrechnungsFaktoren.
        /// </summary>
        public override string getPrefix() {
            return NlsTranslate("Prefix_UmrechnungsFaktoren");
        }

        /// <summary>Setzt die Attribute ohne Defaultwert auf null.</summary>
        public override void setDefaultAttributeValues() {
            // Base defaults run first, so these four nulls are applied after, and override, any
            // value the base assigns to them. The nine factor objects are left as they are.
            base.setDefaultAttributeValues();
            ZeitBedarfGerade = null;
            ZeitBedarfLinks = null;
            ZeitBedarfRechts = null;
            ZeitMehrBedarf = null;
        }

        /// <summary>initialize this object and the contained factor objects</summary>
        public override void initialize() {
            // Base initialization runs first. Each of the nine factor slots then gets a new
            // FaktorenJeFzTyp, and its initialize is called after it has been assigned, so the
            // change call for that property sees the object before it is initialized. Calling
            // initialize again replaces all nine with fresh objects, dropping any earlier factor
            // values.
            base.initialize();
            FaktorenKRad = new FaktorenJeFzTyp();
            FaktorenKRad.initialize();
            FaktorenLkw = new FaktorenJeFzTyp();
            FaktorenLkw.initialize();
            FaktorenLz = new FaktorenJeFzTyp();
            FaktorenLz.initialize();
            FaktorenPkw = new FaktorenJeFzTyp();
            FaktorenPkw.initialize();
            FaktorenRad = new FaktorenJeFzTyp();
            FaktorenRad.initialize();
            FaktorenBus = new FaktorenJeFzTyp();
            FaktorenBus.initialize();
            FaktorenStrab = new FaktorenJeFzTyp();
            FaktorenStrab.initialize();
            FaktorenSonst1 = new FaktorenJeFzTyp();
            FaktorenSonst1.initialize();
            FaktorenSonst2 = new FaktorenJeFzTyp();
            FaktorenSonst2.initialize();
        }

        /// <summary>
        /// Prüft ob die Objekt bisher initialisiert wurde,
        /// also properties gesetzt wurden.
        /// </summary>
        [XmlIgnore]
        public bool Initialized
        {
            get
            {
                // True only when all nine factor properties are non-null. Right after construction
                // all nine are null, so the result is false; after initialize it is true.
                // XmlIgnore keeps this computed value out of the XML.
                return (
                    FaktorenKRad != null &&
                    FaktorenLkw != null &&
                    FaktorenLz != null &&
                    FaktorenPkw != null &&
                    FaktorenRad != null &&
                    FaktorenBus != null &&
                    FaktorenStrab != null
                    && FaktorenSonst1 != null
                    && FaktorenSonst2 != null);
            }
        }
    }
}
