/*
 * Holds a serializable record of about thirty values per stream element, mostly nullable numbers
 * plus two arm references, two strings, a bool and three enums. Each setter assigns its field and
 * then hands the property name, old value and new value to the inherited change method. FastCopy
 * copies the base state and then every property in declaration order through the target's setters.
 * Scalar values are copied directly, while the two arm references are duplicated with their own
 * FastCopy. Two different sets of starting values exist: field initializers plus the
 * OnDeserializing callback set one pair of enum defaults, and setDefaultAttributeValues sets
 * different ones.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class QualitaetsStromElement : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Nullable int and double fields start as null, meaning no value. With IsNullable=true on
        /// their XML elements, XmlSerializer writes a null as an element marked xsi:nil="true"
        /// rather than leaving the element out.
        /// </summary>
        private System.Nullable<int> anzahlFsField;
        
        private System.Nullable<int> anzahlFsKreisField;
        
        private System.Nullable<double> belastungHsField;
        
        private System.Nullable<double> belastungFgField;
        
        private System.Nullable<double> belastungFzField;
        
        private System.Nullable<double> belastungFzKreisField;
        
        private System.Nullable<double> belastungPkwEField;
        
        private System.Nullable<double> belastungPkwEKreisField;
        
        /// <summary>
        /// A plain bool, so it always has a value and is always written to XML. It starts as false,
        /// the same value setDefaultAttributeValues assigns.
        /// </summary>
        private bool dreiecksinselField;
        
        private System.Nullable<double> faktorFgField;
        
        private System.Nullable<double> folgeZlField;
        
        private System.Nullable<int> fzgAufweitungField;
        
        private System.Nullable<int> fzgMittelinselField;

        /// <summary>
        /// This initializer runs on normal construction only. Formatters that skip constructors
        /// rely on OnDeserializing to set the same value again.
        /// </summary>
        private Fahrtrichtung richtungField = Fahrtrichtung.Links_65;

        private System.Nullable<double> grenzZlField;
        
        private System.Nullable<double> grundKapazitaetField;
        
        private System.Nullable<int> hbsRangField;
        
        /// <summary>
        /// The string fields start as null and become empty strings only once
        /// setDefaultAttributeValues runs.
        /// </summary>
        private string hbsStromNameField;
        
        private System.Nullable<int> hbsStromNrField;
        
        private System.Nullable<double> kapazitaetField;
        
        /// <summary>
        /// Reference fields stay null until assigned. FastCopy duplicates them through their own
        /// FastCopy rather than sharing them.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference zielArmRefField;
        
        private System.Nullable<double> pStaufreiField;
        
        private string qsvField;
        
        private System.Nullable<double> reserveKapazitaetField;

        private System.Nullable<double> saettigungsGradField;
        
        private System.Nullable<double> stauLaenge95Field;
        
        private System.Nullable<double> stauLaenge99Field;
        
        private System.Nullable<int> stromNrField;
        
        /// <summary>
        /// Has no initializer, so a new instance holds the enum's default value until TypAufweitung
        /// is assigned or setDefaultAttributeValues sets it.
        /// </summary>
        private AufweitungNebenrichtungTyp typAufweitungField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference startArmRefField;
        
        /// <summary>
        /// Like richtungField, this initializer is repeated in OnDeserializing for formatters that
        /// do not run the constructor.
        /// </summary>
        private Verkehrszeichen vZeichenField = Verkehrszeichen.Zeichen_205;
        
        private System.Nullable<double> wartezeitField;
        
        /// <summary>
        /// Shows the pattern every property here follows. The getter returns the field unchanged,
        /// and the setter records the old value, assigns the new one, and then calls change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> AnzahlFs {
            get {
                return this.anzahlFsField;
            }
            set {
                // The old value is read before assignment so change receives both values. Value
                // types such as nullable numbers are boxed into object here.
                object oldValue = this.anzahlFsField;
                this.anzahlFsField = value;
                // The setter does no equality check, so assigning the current value again still
                // calls change with equal old and new values.
                change("AnzahlFs", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> AnzahlFsKreis {
            get {
                return this.anzahlFsKreisField;
            }
            set {
                object oldValue = this.anzahlFsKreisField;
                this.anzahlFsKreisField = value;
                change("AnzahlFsKreis", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BelastungHs {
            get {
                return this.belastungHsField;
            }
            set {
                object oldValue = this.belastungHsField;
                this.belastungHsField = value;
                change("BelastungHs", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BelastungFg {
            get {
                return this.belastungFgField;
            }
            set {
                object oldValue = this.belastungFgField;
                this.belastungFgField = value;
                change("BelastungFg", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BelastungFz {
            get {
                return this.belastungFzField;
            }
            set {
                object oldValue = this.belastungFzField;
                this.belastungFzField = value;
                change("BelastungFz", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BelastungFzKreis {
            get {
                return this.belastungFzKreisField;
            }
            set {
                object oldValue = this.belastungFzKreisField;
                this.belastungFzKreisField = value;
                change("BelastungFzKreis", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BelastungPkwE {
            get {
                return this.belastungPkwEField;
            }
            set {
                object oldValue = this.belastungPkwEField;
                this.belastungPkwEField = value;
                change("BelastungPkwE", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> BelastungPkwEKreis {
            get {
                return this.belastungPkwEKreisField;
            }
            set {
                object oldValue = this.belastungPkwEKreisField;
                this.belastungPkwEKreisField = value;
                change("BelastungPkwEKreis", oldValue, value);
            }
        }
        
        /// <summary>
        /// Unlike the nullable properties, this element has no IsNullable setting. Its bool value
        /// is written as true or false every time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Dreiecksinsel {
            get {
                return this.dreiecksinselField;
            }
            set {
                object oldValue = this.dreiecksinselField;
                this.dreiecksinselField = value;
                change("Dreiecksinsel", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FaktorFg {
            get {
                return this.faktorFgField;
            }
            set {
                object oldValue = this.faktorFgField;
                this.faktorFgField = value;
                change("FaktorFg", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FolgeZl {
            get {
                return this.folgeZlField;
            }
            set {
                object oldValue = this.folgeZlField;
                this.folgeZlField = value;
                change("FolgeZl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> FzgAufweitung {
            get {
                return this.fzgAufweitungField;
            }
            set {
                object oldValue = this.fzgAufweitungField;
                this.fzgAufweitungField = value;
                change("FzgAufweitung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> FzgMittelinsel {
            get {
                return this.fzgMittelinselField;
            }
            set {
                object oldValue = this.fzgMittelinselField;
                this.fzgMittelinselField = value;
                change("FzgMittelinsel", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> GrenzZl {
            get {
                return this.grenzZlField;
            }
            set {
                object oldValue = this.grenzZlField;
                this.grenzZlField = value;
                change("GrenzZl", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> GrundKapazitaet {
            get {
                return this.grundKapazitaetField;
            }
            set {
                object oldValue = this.grundKapazitaetField;
                this.grundKapazitaetField = value;
                change("GrundKapazitaet", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> HbsRang {
            get {
                return this.hbsRangField;
            }
            set {
                object oldValue = this.hbsRangField;
                this.hbsRangField = value;
                change("HbsRang", oldValue, value);
            }
        }
        
        /// <summary>
        /// Has no IsNullable setting, so XmlSerializer omits the element when the string is null.
        /// After setDefaultAttributeValues it holds an empty string and is written as an empty
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HbsStromName {
            get {
                return this.hbsStromNameField;
            }
            set {
                object oldValue = this.hbsStromNameField;
                this.hbsStromNameField = value;
                change("HbsStromName", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> HbsStromNr {
            get {
                return this.hbsStromNrField;
            }
            set {
                object oldValue = this.hbsStromNrField;
                this.hbsStromNrField = value;
                change("HbsStromNr", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Kapazitaet {
            get {
                return this.kapazitaetField;
            }
            set {
                object oldValue = this.kapazitaetField;
                this.kapazitaetField = value;
                change("Kapazitaet", oldValue, value);
            }
        }
        
        /// <summary>
        /// Both arm references carry the same ReferenceTargetType tag, TypeName KnotenGv with
        /// ObjectTypeName Arm. ZielArmRef and StartArmRef therefore point to objects of the same
        /// kind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Arm")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference ZielArmRef {
            get {
                return this.zielArmRefField;
            }
            set {
                object oldValue = this.zielArmRefField;
                this.zielArmRefField = value;
                change("ZielArmRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> PStaufrei {
            get {
                return this.pStaufreiField;
            }
            set {
                object oldValue = this.pStaufreiField;
                this.pStaufreiField = value;
                change("PStaufrei", oldValue, value);
            }
        }
        
        /// <summary>
        /// Serialized the same way as HbsStromName: omitted from XML when null, written as an empty
        /// element when set to an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Qsv {
            get {
                return this.qsvField;
            }
            set {
                object oldValue = this.qsvField;
                this.qsvField = value;
                change("Qsv", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> ReserveKapazitaet {
            get {
                return this.reserveKapazitaetField;
            }
            set {
                object oldValue = this.reserveKapazitaetField;
                this.reserveKapazitaetField = value;
                change("ReserveKapazitaet", oldValue, value);
            }
        }

        /// <summary>
        /// Non-nullable enum, so it always has a value. It is Links_65 after construction or
        /// runtime deserialization, but KeineMarkierung_255 after setDefaultAttributeValues.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fahrtrichtung Richtung {
            get {
                return this.richtungField;
            }
            set {
                object oldValue = this.richtungField;
                this.richtungField = value;
                change("Richtung", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> SaettigungsGrad {
            get {
                return this.saettigungsGradField;
            }
            set {
                object oldValue = this.saettigungsGradField;
                this.saettigungsGradField = value;
                change("SaettigungsGrad", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> StauLaenge95 {
            get {
                return this.stauLaenge95Field;
            }
            set {
                object oldValue = this.stauLaenge95Field;
                this.stauLaenge95Field = value;
                change("StauLaenge95", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> StauLaenge99 {
            get {
                return this.stauLaenge99Field;
            }
            set {
                object oldValue = this.stauLaenge99Field;
                this.stauLaenge99Field = value;
                change("StauLaenge99", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> StromNr {
            get {
                return this.stromNrField;
            }
            set {
                object oldValue = this.stromNrField;
                this.stromNrField = value;
                change("StromNr", oldValue, value);
            }
        }

        /// <summary>
        /// Non-nullable enum whose starting value depends on the path taken: the enum default after
        /// construction, Keine_0 after setDefaultAttributeValues.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AufweitungNebenrichtungTyp TypAufweitung {
            get {
                return this.typAufweitungField;
            }
            set {
                object oldValue = this.typAufweitungField;
                this.typAufweitungField = value;
                change("TypAufweitung", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Arm")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference StartArmRef {
            get {
                return this.startArmRefField;
            }
            set {
                object oldValue = this.startArmRefField;
                this.startArmRefField = value;
                change("StartArmRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// Starts as Zeichen_205 after construction or runtime deserialization, but becomes
        /// Undefiniert_999 after setDefaultAttributeValues.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Verkehrszeichen VZeichen {
            get {
                return this.vZeichenField;
            }
            set {
                object oldValue = this.vZeichenField;
                this.vZeichenField = value;
                change("VZeichen", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Wartezeit {
            get {
                return this.wartezeitField;
            }
            set {
                object oldValue = this.wartezeitField;
                this.wartezeitField = value;
                change("Wartezeit", oldValue, value);
            }
        }
        /// <summary>
        /// Fills an existing target from source. It is called by both instance FastCopy overloads
        /// on a fresh object, but it also works on any target the caller supplies.
        /// </summary>
        public static void FastCopy(QualitaetsStromElement source, QualitaetsStromElement target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // The base copy runs first, so members inherited from GerBasicObject are in place
            // before this class's properties are set.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
// Each assignment goes through the target's setter, so the target's change method is called once
// per copied property, including for null values.
target.AnzahlFs = source.AnzahlFs ;
target.AnzahlFsKreis = source.AnzahlFsKreis ;
target.BelastungHs = source.BelastungHs ;
target.BelastungFg = source.BelastungFg ;
target.BelastungFz = source.BelastungFz ;
target.BelastungFzKreis = source.BelastungFzKreis ;
target.BelastungPkwE = source.BelastungPkwE ;
target.BelastungPkwEKreis = source.BelastungPkwEKreis ;
target.Dreiecksinsel = source.Dreiecksinsel ;
target.FaktorFg = source.FaktorFg ;
target.FolgeZl = source.FolgeZl ;
target.FzgAufweitung = source.FzgAufweitung ;
target.FzgMittelinsel = source.FzgMittelinsel ;
target.GrenzZl = source.GrenzZl ;
target.GrundKapazitaet = source.GrundKapazitaet ;
target.HbsRang = source.HbsRang ;
// Strings are immutable in .NET, so sharing the same string instance between source and target is
// equivalent to copying it.
target.HbsStromName = source.HbsStromName ;
target.HbsStromNr = source.HbsStromNr ;
target.Kapazitaet = source.Kapazitaet ;
            // A null source reference leaves the target's ZielArmRef as it was. A non-null one is
            // replaced by an independent copy.
            if (source.ZielArmRef != null) target.ZielArmRef = ( (com.telririo.configfwk.datamodel.GerConfigObjectReference) source.ZielArmRef.FastCopy());
target.PStaufrei = source.PStaufrei ;
target.Qsv = source.Qsv ;
target.ReserveKapazitaet = source.ReserveKapazitaet ;
target.Richtung = source.Richtung ;
target.SaettigungsGrad = source.SaettigungsGrad ;
target.StauLaenge95 = source.StauLaenge95 ;
target.StauLaenge99 = source.StauLaenge99 ;
target.StromNr = source.StromNr ;
target.TypAufweitung = source.TypAufweitung ;
            // Same rule as ZielArmRef: when the source reference is null, the target keeps
            // whatever StartArmRef it had.
            if (source.StartArmRef != null) target.StartArmRef = ( (com.telririo.configfwk.datamodel.GerConfigObjectReference) source.StartArmRef.FastCopy());
target.VZeichen = source.VZeichen ;
target.Wartezeit = source.Wartezeit ;
            // The parameter is only checked for null. The value actually stored is a copy of
            // source.pRef.
            if (pRef != null && source.pRef != null)
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
        }

        /// <summary>
        /// Uses the instance's own pRef as the switch, so a non-null pRef is always copied into the
        /// new object.
        /// </summary>
        public override object FastCopy()
        {
            QualitaetsStromElement target = new QualitaetsStromElement();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// A null argument stops the pRef copy, even when this object has a pRef of its own.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            QualitaetsStromElement target = new QualitaetsStromElement();
            FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// Runs before members are read by formatters that honor serialization callbacks. It
        /// restores the two initializer values that constructor-free creation would skip. It goes
        /// through the setters, so change is called for both properties. XmlSerializer does not
        /// invoke it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute]
private void OnDeserializing (System.Runtime.Serialization.StreamingContext c)
{
Richtung = Fahrtrichtung.Links_65;
VZeichen = Verkehrszeichen.Zeichen_205;

}
        /// <summary>
        /// Resets every property of this class to its configured default, overriding the
        /// initializer values. Afterwards the nullable numbers are null, the two strings are empty,
        /// and the three enums hold explicit default members. The arm references are not touched
        /// here.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // The base defaults are applied first, so this class's values are set after them.
            base.setDefaultAttributeValues();
            AnzahlFs = ((System.Nullable<int>)(null));
            AnzahlFsKreis = ((System.Nullable<int>)(null));
            BelastungHs = ((System.Nullable<double>)(null));
            BelastungFg = ((System.Nullable<double>)(null));
            BelastungFz = ((System.Nullable<double>)(null));
            BelastungFzKreis = ((System.Nullable<double>)(null));
            BelastungPkwE = ((System.Nullable<double>)(null));
            BelastungPkwEKreis = ((System.Nullable<double>)(null));
            Dreiecksinsel = false;
            FaktorFg = ((System.Nullable<double>)(null));
            FolgeZl = ((System.Nullable<double>)(null));
            FzgAufweitung = ((System.Nullable<int>)(null));
            FzgMittelinsel = ((System.Nullable<int>)(null));
            GrenzZl = ((System.Nullable<double>)(null));
            GrundKapazitaet = ((System.Nullable<double>)(null));
            HbsRang = ((System.Nullable<int>)(null));
            // An empty string, not null, so this element is written to XML instead of being
            // omitted.
            HbsStromName = "";
            HbsStromNr = ((System.Nullable<int>)(null));
            Kapazitaet = ((System.Nullable<double>)(null));
            PStaufrei = ((System.Nullable<double>)(null));
            Qsv = "";
            ReserveKapazitaet = ((System.Nullable<double>)(null));
            // Differs from the field initializer Links_65. Which default an object ends up with
            // therefore depends on whether this method ran.
            Richtung = Fahrtrichtung.KeineMarkierung_255;
            SaettigungsGrad = ((System.Nullable<double>)(null));
            StauLaenge95 = ((System.Nullable<double>)(null));
            StauLaenge99 = ((System.Nullable<double>)(null));
            StromNr = ((System.Nullable<int>)(null));
            TypAufweitung = AufweitungNebenrichtungTyp.Keine_0;
            // Differs from the initializer Zeichen_205 used at construction and in
            // OnDeserializing.
            VZeichen = Verkehrszeichen.Undefiniert_999;
            Wartezeit = ((System.Nullable<double>)(null));
        }
        /// <summary>
        /// Adds nothing beyond the base class's initialize.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }
}
