#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml.Schema;
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// Holds nullable numeric values, a direction enum and two object references as plain data with
    /// no computation; the nullable properties set IsNullable on their XmlElement attributes, so
    /// XmlSerializer writes a null value as an element marked xsi:nil instead of omitting it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("FreigabebedarfStromElement", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FreigabebedarfStromElement : GerBasicObject {
        /// <summary>
        /// Stays null until assigned; setDefaultAttributeValues does not reset it, and FastCopy
        /// only overwrites it on the target when the source's value is non-null.
        /// </summary>
        private GerConfigObjectReference abbiegebeziehungRefField;
        
        /// <summary>
        /// A new instance starts at Links_65 from this initializer, but setDefaultAttributeValues
        /// replaces it with KeineMarkierung_255, so the value a fresh object holds depends on
        /// whether defaults were applied after construction.
        /// </summary>
        private Fahrtrichtung fahrtrichtungField = Fahrtrichtung.Links_65;
        
        private Nullable<double> faktorKfzFreiField;
        
        private Nullable<int> fsBelastung_Fz_hField;
        
        private Nullable<double> fsBelastungZeitbedarfsWert_sField;
        
        private GerConfigObjectReference fahrstreifenRefField;
        
        private Nullable<int> vorhQ_Fz_hField;
        
        private Nullable<double> vorhQFaktorKfzFrei_Fz_hField;
        
        private Nullable<double> zeitbedarfsWert_sField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Abbiegebeziehung")]
        public GerConfigObjectReference AbbiegebeziehungRef {
            get {
                return this.abbiegebeziehungRefField;
            }
            set {
                // The old value is captured before the assignment so change receives both values;
                // for value-typed properties this boxes the value into object. The setter does no
                // equality check, so assigning the current value still calls change.
                object oldValue = this.abbiegebeziehungRefField;
                this.abbiegebeziehungRefField = value;
				// The name passed to change is a string literal that nothing ties to the property
				// at compile time, so renaming a property means updating this literal too.
				change("AbbiegebeziehungRef", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fahrtrichtung Fahrtrichtung {
            get {
                return this.fahrtrichtungField;
            }
            set {
                object oldValue = this.fahrtrichtungField;
                this.fahrtrichtungField = value;
				change("Fahrtrichtung", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> FaktorKfzFrei {
            get {
                return this.faktorKfzFreiField;
            }
            set {
                object oldValue = this.faktorKfzFreiField;
                this.faktorKfzFreiField = value;
				change("FaktorKfzFrei", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> FsBelastung_Fz_h {
            get {
                return this.fsBelastung_Fz_hField;
            }
            set {
                object oldValue = this.fsBelastung_Fz_hField;
                this.fsBelastung_Fz_hField = value;
				change("FsBelastung_Fz_h", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> FsBelastungZeitbedarfsWert_s {
            get {
                return this.fsBelastungZeitbedarfsWert_sField;
            }
            set {
                object oldValue = this.fsBelastungZeitbedarfsWert_sField;
                this.fsBelastungZeitbedarfsWert_sField = value;
				change("FsBelastungZeitbedarfsWert_s", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Fahrstreifen")]
        public GerConfigObjectReference FahrstreifenRef {
            get {
                return this.fahrstreifenRefField;
            }
            set {
                object oldValue = this.fahrstreifenRefField;
                this.fahrstreifenRefField = value;
				change("FahrstreifenRef", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VorhQ_Fz_h {
            get {
                return this.vorhQ_Fz_hField;
            }
            set {
                object oldValue = this.vorhQ_Fz_hField;
                this.vorhQ_Fz_hField = value;
				change("VorhQ_Fz_h", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> VorhQFaktorKfzFrei_Fz_h {
            get {
                return this.vorhQFaktorKfzFrei_Fz_hField;
            }
            set {
                object oldValue = this.vorhQFaktorKfzFrei_Fz_hField;
                this.vorhQFaktorKfzFrei_Fz_hField = value;
				change("VorhQFaktorKfzFrei_Fz_h", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> ZeitbedarfsWert_s {
            get {
                return this.zeitbedarfsWert_sField;
            }
            set {
                object oldValue = this.zeitbedarfsWert_sField;
                this.zeitbedarfsWert_sField = value;
				change("ZeitbedarfsWert_s", oldValue, value);			}
        }
        
        /// <summary>
        /// Copies in a fixed order: base state first, then own fields, all through the public
        /// setters, so the target calls change once per copied property. When a source reference is
        /// null, the target keeps its current reference, so copying onto a reused target does not
        /// clear it, while a freshly created target leaves it null.
        /// </summary>
        public static void FastCopy(FreigabebedarfStromElement source, FreigabebedarfStromElement target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            // The reference is passed through its own FastCopy instead of being assigned directly;
            // a null source reference skips this step.
            if ((source.AbbiegebeziehungRef != null)) {
                target.AbbiegebeziehungRef = ((GerConfigObjectReference)(source.AbbiegebeziehungRef.FastCopy()));
            }
            // Enum and nullable values are assigned as they are, so a null in the source becomes
            // null in the target.
            target.Fahrtrichtung = source.Fahrtrichtung;
            target.FaktorKfzFrei = source.FaktorKfzFrei;
            target.FsBelastung_Fz_h = source.FsBelastung_Fz_h;
            target.FsBelastungZeitbedarfsWert_s = source.FsBelastungZeitbedarfsWert_s;
            if ((source.FahrstreifenRef != null)) {
                target.FahrstreifenRef = ((GerConfigObjectReference)(source.FahrstreifenRef.FastCopy()));
            }
            target.VorhQ_Fz_h = source.VorhQ_Fz_h;
            target.VorhQFaktorKfzFrei_Fz_h = source.VorhQFaktorKfzFrei_Fz_h;
            target.ZeitbedarfsWert_s = source.ZeitbedarfsWert_s;
            // Case trace: FastCopy() passes this.pRef, so the source's pRef is copied when it has
            // one and skipped otherwise. FastCopy(null) always skips this step and leaves
            // target.pRef to whatever the base copy did. FastCopy(someRef) copies source.pRef, not
            // the argument, so here the argument only acts as a switch.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Uses the source's own pRef as the switch, so copying an element that has a pRef yields a
        /// copy carrying a copied pRef.
        /// </summary>
        public override object FastCopy() {
            FreigabebedarfStromElement target = new FreigabebedarfStromElement();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Lets the caller choose the switch: passing null produces a copy whose pRef is not copied
        /// at this level, whatever the source holds.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            FreigabebedarfStromElement target = new FreigabebedarfStromElement();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Runs as a serialization callback before a formatter fills the fields. Such formatters
        /// create the object without running its constructor, so the field initializer does not
        /// apply, and this restores Links_65 as the starting direction. It assigns through the
        /// property, so change is called during deserialization. XmlSerializer does not invoke this
        /// callback.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            this.Fahrtrichtung = Fahrtrichtung.Links_65;
        }
        
        /// <summary>
        /// Base attributes are reset first, then every own nullable becomes null and the direction
        /// becomes KeineMarkierung_255; both references survive a reset.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();;
            this.FaktorKfzFrei = default(Nullable<double>);
            this.FsBelastung_Fz_h = default(Nullable<int>);
            this.FsBelastungZeitbedarfsWert_s = default(Nullable<double>);
            this.VorhQ_Fz_h = default(Nullable<int>);
            this.VorhQFaktorKfzFrei_Fz_h = default(Nullable<double>);
            this.ZeitbedarfsWert_s = default(Nullable<double>);
            this.Fahrtrichtung = Fahrtrichtung.KeineMarkierung_255;
        }
        
        /// <summary>
        /// Only delegates to the base initialization; no type-specific setup happens here.
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// Stores two plain ints; no ordering or range is enforced between Fruehest_100ms and
    /// Spaetest_100ms, so any pair, including negative values, is kept as given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("FruehestSpaetest", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FruehestSpaetest : GerCoreObject {
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 and XmlSerializer always writes the element.
        /// </summary>
        private int fruehest_100msField;
        
        private int spaetest_100msField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Fruehest_100ms {
            get {
                return this.fruehest_100msField;
            }
            set {
                object oldValue = this.fruehest_100msField;
                this.fruehest_100msField = value;
				change("Fruehest_100ms", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Spaetest_100ms {
            get {
                return this.spaetest_100msField;
            }
            set {
                object oldValue = this.spaetest_100msField;
                this.spaetest_100msField = value;
				change("Spaetest_100ms", oldValue, value);			}
        }
        
        /// <summary>
        /// With no references or lists to clone, the only conditional step after the base copy and
        /// the two int assignments is the pRef copy, which uses the same switch as in the other
        /// classes.
        /// </summary>
        public static void FastCopy(FruehestSpaetest source, FruehestSpaetest target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Fruehest_100ms = source.Fruehest_100ms;
            target.Spaetest_100ms = source.Spaetest_100ms;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            FruehestSpaetest target = new FruehestSpaetest();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            FruehestSpaetest target = new FruehestSpaetest();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Resets both values to 0, matching the field defaults of a new instance.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();;
            this.Fruehest_100ms = 0;
            this.Spaetest_100ms = 0;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// Bundles geometry values, two int lists, single references to an Ausfahrt and a Zufahrt, and
    /// four reference lists; unlike the other classes it derives from GerConfigObject and supplies
    /// a translated prefix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("Furt", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Furt : GerConfigObject
    {
        
        private double width_mField;
        
        private double length_mField;
        
        private bool lengthFixField;

        /// <summary>
        /// Stays null until the property getter is first read; the getter then creates an empty
        /// list and calls change with null as the old value. Code in this class that reads the
        /// field directly can therefore still see null.
        /// </summary>
        private CoreList<int> ausfahrtLaneNumberListField;

        private GerBasicReference ausfahrtRefField;

        private CoreList<int> zufahrtLaneNumberListField;

        private GerBasicReference zufahrtRefField;

        /// <summary>
        /// Holds the enum value 0 until it is set; setDefaultAttributeValues assigns FP_Keine_0.
        /// </summary>
        private FurtPosSkeType furtPosSkeField;
        
        /// <summary>
        /// The four reference lists follow the same lazy creation as the int lists and are filled
        /// item by item in FastCopy.
        /// </summary>
        private GerBasicReferenceList<GerBasicReference> anliegendeKfzSgRefListField;

        private GerBasicReferenceList<GerBasicReference> signalgruppenRefListField;

        private GerBasicReferenceList<GerBasicReference> fahrzeugtypenFgRefListField;
        
        private GerBasicReferenceList<GerBasicReference> fahrzeugtypenRadRefListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Width_m {
            get {
                return this.width_mField;
            }
            set {
                object oldValue = this.width_mField;
                this.width_mField = value;
				change("Width_m", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Length_m {
            get {
                return this.length_mField;
            }
            set {
                object oldValue = this.length_mField;
                this.length_mField = value;
				change("Length_m", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool LengthFix {
            get {
                return this.lengthFixField;
            }
            set {
                object oldValue = this.lengthFixField;
                this.lengthFixField = value;
				change("LengthFix", oldValue, value);			}
        }
        
        /// <summary>
        /// An XmlElement attribute on a collection makes XmlSerializer write each int as its own
        /// AusfahrtLaneNumberList element directly inside Furt, with no wrapper; the reference
        /// lists below use XmlArray instead and get one wrapper element with a child per item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AusfahrtLaneNumberList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<int> AusfahrtLaneNumberList {
            get {
                // Because of the lazy creation, the getter never returns null, and even a
                // read-only access such as serializing or copying creates the list and calls
                // change once.
                if ((this.ausfahrtLaneNumberListField == null)) {
                    this.ausfahrtLaneNumberListField = new CoreList<int>();
					change("AusfahrtLaneNumberList", null, this.ausfahrtLaneNumberListField);				}
                return this.ausfahrtLaneNumberListField;
            }
            // Assigning null is accepted; the next read replaces it with a new empty list and
            // calls change again with null as the old value.
            set {
				object oldValue = ausfahrtLaneNumberListField;
                this.ausfahrtLaneNumberListField = value;
				change("AusfahrtLaneNumberList", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Ausfahrt")]
        public GerBasicReference AusfahrtRef {
            get {
                return this.ausfahrtRefField;
            }
            set {
                object oldValue = this.ausfahrtRefField;
                this.ausfahrtRefField = value;
				change("AusfahrtRef", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZufahrtLaneNumberList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<int> ZufahrtLaneNumberList {
            get {
                if ((this.zufahrtLaneNumberListField == null)) {
                    this.zufahrtLaneNumberListField = new CoreList<int>();
					change("ZufahrtLaneNumberList", null, this.zufahrtLaneNumberListField);				}
                return this.zufahrtLaneNumberListField;
            }
            set {
				object oldValue = zufahrtLaneNumberListField;
                this.zufahrtLaneNumberListField = value;
				change("ZufahrtLaneNumberList", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Zufahrt")]
        public GerBasicReference ZufahrtRef {
            get {
                return this.zufahrtRefField;
            }
            set {
                object oldValue = this.zufahrtRefField;
                this.zufahrtRefField = value;
				change("ZufahrtRef", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FurtPosSkeType FurtPosSke {
            get {
                return this.furtPosSkeField;
            }
            set {
                object oldValue = this.furtPosSkeField;
                this.furtPosSkeField = value;
				change("FurtPosSke", oldValue, value);			}
        }
        
        /// <summary>
        /// This list and SignalgruppenRefList both declare Signalgruppe as their reference target
        /// type but are stored, serialized and copied independently.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public GerBasicReferenceList<GerBasicReference> AnliegendeKfzSgRefList {
            get {
                if ((this.anliegendeKfzSgRefListField == null)) {
                    this.anliegendeKfzSgRefListField = new GerBasicReferenceList<GerBasicReference>();
					change("AnliegendeKfzSgRefList", null, this.anliegendeKfzSgRefListField);				}
                return this.anliegendeKfzSgRefListField;
            }
            set {
				object oldValue = anliegendeKfzSgRefListField;
                this.anliegendeKfzSgRefListField = value;
				change("AnliegendeKfzSgRefList", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Signalgruppe")]
        public GerBasicReferenceList<GerBasicReference> SignalgruppenRefList {
            get {
                if ((this.signalgruppenRefListField == null)) {
                    this.signalgruppenRefListField = new GerBasicReferenceList<GerBasicReference>();
					change("SignalgruppenRefList", null, this.signalgruppenRefListField);				}
                return this.signalgruppenRefListField;
            }
            set {
				object oldValue = signalgruppenRefListField;
                this.signalgruppenRefListField = value;
				change("SignalgruppenRefList", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion", ObjectTypeName="FahrzeugtypFallBase")]
        public GerBasicReferenceList<GerBasicReference> FahrzeugtypenFgRefList {
            get {
                if ((this.fahrzeugtypenFgRefListField == null)) {
                    this.fahrzeugtypenFgRefListField = new GerBasicReferenceList<GerBasicReference>();
					change("FahrzeugtypenFgRefList", null, this.fahrzeugtypenFgRefListField);				}
                return this.fahrzeugtypenFgRefListField;
            }
            set {
				object oldValue = fahrzeugtypenFgRefListField;
                this.fahrzeugtypenFgRefListField = value;
				change("FahrzeugtypenFgRefList", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion", ObjectTypeName="FahrzeugtypFallRad")]
        public GerBasicReferenceList<GerBasicReference> FahrzeugtypenRadRefList {
            get {
                if ((this.fahrzeugtypenRadRefListField == null)) {
                    this.fahrzeugtypenRadRefListField = new GerBasicReferenceList<GerBasicReference>();
					change("FahrzeugtypenRadRefList", null, this.fahrzeugtypenRadRefListField);				}
                return this.fahrzeugtypenRadRefListField;
            }
            set {
				object oldValue = fahrzeugtypenRadRefListField;
                this.fahrzeugtypenRadRefListField = value;
				change("FahrzeugtypenRadRefList", oldValue, value);			}
        }
        
        /// <summary>
        /// List items are appended to whatever the target lists already hold. For example, copying
        /// a source AusfahrtLaneNumberList of [2, 3] onto a target holding [1] gives [1, 2, 3],
        /// while a fresh target gives [2, 3]; single references and scalars overwrite instead.
        /// Reading the source's list getters creates any missing list on the source and calls
        /// change there, so a copy can also raise change on the source.
        /// </summary>
        public static void FastCopy(Furt source, Furt target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Width_m = source.Width_m;
            target.Length_m = source.Length_m;
            target.LengthFix = source.LengthFix;
            if ((source.AusfahrtLaneNumberList != null)) {
                // Lane numbers are ints, so they are added by value with no per-item copy call.
                foreach (int item in source.AusfahrtLaneNumberList) {
                    target.AusfahrtLaneNumberList.Add(item);
                }
            }
            if ((source.AusfahrtRef != null)) {
                target.AusfahrtRef = ((GerBasicReference)(source.AusfahrtRef.FastCopy()));
            }
            if ((source.ZufahrtLaneNumberList != null)) {
                foreach (int item in source.ZufahrtLaneNumberList) {
                    target.ZufahrtLaneNumberList.Add(item);
                }
            }
            if ((source.ZufahrtRef != null)) {
                target.ZufahrtRef = ((GerBasicReference)(source.ZufahrtRef.FastCopy()));
            }
            target.FurtPosSke = source.FurtPosSke;
            // The target receives the FastCopy result of each entry instead of the entry itself,
            // in the source's enumeration order.
            if ((source.AnliegendeKfzSgRefList != null)) {
                foreach (GerBasicReference item in source.AnliegendeKfzSgRefList) {
                    target.AnliegendeKfzSgRefList.Add(((GerBasicReference)(item.FastCopy())));
                }
            }
            if ((source.SignalgruppenRefList != null)) {
                foreach (GerBasicReference item in source.SignalgruppenRefList) {
                    target.SignalgruppenRefList.Add(((GerBasicReference)(item.FastCopy())));
                }
            }
            if ((source.FahrzeugtypenFgRefList != null)) {
                foreach (GerBasicReference item in source.FahrzeugtypenFgRefList) {
                    target.FahrzeugtypenFgRefList.Add(((GerBasicReference)(item.FastCopy())));
                }
            }
            if ((source.FahrzeugtypenRadRefList != null)) {
                foreach (GerBasicReference item in source.FahrzeugtypenRadRefList) {
                    target.FahrzeugtypenRadRefList.Add(((GerBasicReference)(item.FastCopy())));
                }
            }
            // Same switch as in the other classes: source.pRef is copied only when both the pRef
            // argument and source.pRef are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Creates an empty Furt whose lists start null, so the copy's lists are created lazily
        /// during the copy and hold exactly the source items.
        /// </summary>
        public override object FastCopy() {
            Furt target = new Furt();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Furt target = new Furt();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Returns whatever NlsTranslate yields for the fixed key Prefix_Furt, so every Furt gets
        /// the same prefix under a given translation setup.
        /// </summary>
        public override string getPrefix() {
            return NlsTranslate("Prefix_Furt");
        }

        /// <summary>
        /// Sets Width_m to 4 and Length_m to 10, clears LengthFix and sets FurtPosSke to
        /// FP_Keine_0; the int lists, both references and the four reference lists are kept as they
        /// are.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();;
            this.Width_m = 4D;
            this.Length_m = 10D;
            this.LengthFix = false;
            this.FurtPosSke = FurtPosSkeType.FP_Keine_0;
        }

        public override void initialize() {
            base.initialize();
        }
    }

    /// <summary>
    /// Holds counts, a number, a name, and start and target arm numbers and names as flat values
    /// with no references or lists, so FastCopy copies every own field by plain assignment.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("FurtenBelastungElement", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FurtenBelastungElement : GerBasicObject {
        private Nullable<int> anzFgField;
        
        private Nullable<int> anzRadField;
        
        private Nullable<int> furtNrField;
        
        private string furtNameField;
        
        private Nullable<int> startArmNummerField;
        
        private string startArmNameField;
        
        private Nullable<int> zielArmNummerField;
        
        private string zielArmNameField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> AnzFg {
            get {
                return this.anzFgField;
            }
            set {
                object oldValue = this.anzFgField;
                this.anzFgField = value;
				change("AnzFg", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> AnzRad {
            get {
                return this.anzRadField;
            }
            set {
                object oldValue = this.anzRadField;
                this.anzRadField = value;
				change("AnzRad", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> FurtNr {
            get {
                return this.furtNrField;
            }
            set {
                object oldValue = this.furtNrField;
                this.furtNrField = value;
				change("FurtNr", oldValue, value);			}
        }
        
        /// <summary>
        /// The string properties set no IsNullable, so XmlSerializer omits the element when the
        /// value is null instead of writing it as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FurtName {
            get {
                return this.furtNameField;
            }
            set {
                object oldValue = this.furtNameField;
                this.furtNameField = value;
				change("FurtName", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> StartArmNummer {
            get {
                return this.startArmNummerField;
            }
            set {
                object oldValue = this.startArmNummerField;
                this.startArmNummerField = value;
				change("StartArmNummer", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartArmName {
            get {
                return this.startArmNameField;
            }
            set {
                object oldValue = this.startArmNameField;
                this.startArmNameField = value;
				change("StartArmName", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> ZielArmNummer {
            get {
                return this.zielArmNummerField;
            }
            set {
                object oldValue = this.zielArmNummerField;
                this.zielArmNummerField = value;
				change("ZielArmNummer", oldValue, value);			}
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZielArmName {
            get {
                return this.zielArmNameField;
            }
            set {
                object oldValue = this.zielArmNameField;
                this.zielArmNameField = value;
				change("ZielArmName", oldValue, value);			}
        }
        
        /// <summary>
        /// Every own field is a nullable int or a string and is assigned directly; strings are
        /// immutable, so sharing the instances cannot let an edit of one object reach the other.
        /// </summary>
        public static void FastCopy(FurtenBelastungElement source, FurtenBelastungElement target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.AnzFg = source.AnzFg;
            target.AnzRad = source.AnzRad;
            target.FurtNr = source.FurtNr;
            target.FurtName = source.FurtName;
            target.StartArmNummer = source.StartArmNummer;
            target.StartArmName = source.StartArmName;
            target.ZielArmNummer = source.ZielArmNummer;
            target.ZielArmName = source.ZielArmName;
            // Same pRef switch as the other classes: source.pRef is copied only when both the
            // argument and the source's pRef are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            FurtenBelastungElement target = new FurtenBelastungElement();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            FurtenBelastungElement target = new FurtenBelastungElement();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// After a reset the nullable ints are null but the three name strings are empty rather
        /// than null, so XmlSerializer writes the names as present, empty elements while it writes
        /// the numbers as nil elements.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();;
            this.AnzFg = default(Nullable<int>);
            this.AnzRad = default(Nullable<int>);
            this.FurtNr = default(Nullable<int>);
            this.FurtName = "";
            this.StartArmNummer = default(Nullable<int>);
            this.StartArmName = "";
            this.ZielArmNummer = default(Nullable<int>);
            this.ZielArmName = "";
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}

#pragma warning restore 1591
