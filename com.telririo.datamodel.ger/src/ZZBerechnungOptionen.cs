/*
 * Holds the calculation options as one serializable object: two nullable metre values, four
 * nullable integers and eight boolean flags. Every getter returns its backing field directly.
 * Every setter stores the new value and then reports the property name, the old value and the new
 * value through base.change. XmlSerializer writes the nullable properties as nil elements when
 * they are empty, while the flags are always written. Two flags start as true, and OnDeserializing
 * restores the same starting values for formatter-based deserialization.
 */
namespace com.telririo.datamodel.ger {
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;

    /// <remarks/>
    [SuppressMessage("Microsoft.Performance", "CA1047:DoNotDeclareProtectedMembers", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="Because it is automatically generated.")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="Code", Justification="Because it is automatically generated.")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class ZZBerechnungOptionen : com.telririo.configfwk.datamodel.GerCoreObject {
        
        /// <summary>
        /// Null means no value. These six nullable values have no starting value, and
        /// OnDeserializing leaves them untouched.
        /// </summary>
        private System.Nullable<double> fsSaumbreite_mField;
        
        private System.Nullable<double> fsSchutzweg_mField;
        
        /// <summary>
        /// This is an integer rather than a bool, so null, 0, 1 or any other number can be stored,
        /// and nothing here limits the range.
        /// </summary>
        private System.Nullable<int> mitSaumbreiteField;
        
        private System.Nullable<int> mitSchutzwegField;
        
        /// <summary>
        /// DarstellungSaumbreiteFuerFurten and DarstellungSaumbreiteFuerBezugslinien follow the
        /// same nullable-integer rules as MitSaumbreite.
        /// </summary>
        private System.Nullable<int> darstellungSaumbreiteFuerFurtenField;
        
        private System.Nullable<int> darstellungSaumbreiteFuerBezugslinienField;
        
        /// <summary>
        /// This flag starts as true for objects built through the constructor, which XmlSerializer
        /// also uses. OnDeserializing repeats the value because formatter-based deserialization
        /// runs no constructor and so skips field initializers.
        /// </summary>
        private bool fsInfoBeruecksichtigenField = true;
        
        /// <summary>
        /// There is no initializer, so the flag is false after construction, like the other flags
        /// without one.
        /// </summary>
        private bool rechtsRechtsKombiBeruecksichtigenField;
        
        private bool eRadAufKfzBeruecksichtigenField;
        
        /// <summary>
        /// This flag also starts as true. The remaining six flags start as false, the default for
        /// bool.
        /// </summary>
        private bool rRadAufKfzBeruecksichtigenField = true;
        
        private bool radAufMischspurenFeindlichZuRadField;
        
        private bool radAufMischspurenFeindlichZuFgField;
        
        private bool zbMitAktLpWegenField;
        
        private bool maxUebzeitenBeruecksichtigenField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FsSaumbreite_m {
            get {
                return this.fsSaumbreite_mField;
            }
            // The old value is boxed before it is overwritten so that base.change receives both
            // values. A Nullable<double> with no value boxes to a null reference, so base.change
            // sees null for it.
            set {
                object oldValue = this.fsSaumbreite_mField;
                this.fsSaumbreite_mField = value;
                // The setter reports on every assignment, even when the new value equals the old
                // one, because no comparison is made.
                base.change("FsSaumbreite_m", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> FsSchutzweg_m {
            get {
                return this.fsSchutzweg_mField;
            }
            set {
                object oldValue = this.fsSchutzweg_mField;
                this.fsSchutzweg_mField = value;
                // The property name is passed as a literal string. Renaming the property without
                // changing this string would keep reporting changes under the old name.
                base.change("FsSchutzweg_m", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MitSaumbreite {
            get {
                return this.mitSaumbreiteField;
            }
            set {
                object oldValue = this.mitSaumbreiteField;
                this.mitSaumbreiteField = value;
                // There is no range check: any integer or null is stored and reported as given.
                base.change("MitSaumbreite", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MitSchutzweg {
            get {
                return this.mitSchutzwegField;
            }
            set {
                object oldValue = this.mitSchutzwegField;
                this.mitSchutzwegField = value;
                base.change("MitSchutzweg", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> DarstellungSaumbreiteFuerFurten {
            get {
                return this.darstellungSaumbreiteFuerFurtenField;
            }
            set {
                object oldValue = this.darstellungSaumbreiteFuerFurtenField;
                this.darstellungSaumbreiteFuerFurtenField = value;
                base.change("DarstellungSaumbreiteFuerFurten", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> DarstellungSaumbreiteFuerBezugslinien {
            get {
                return this.darstellungSaumbreiteFuerBezugslinienField;
            }
            set {
                object oldValue = this.darstellungSaumbreiteFuerBezugslinienField;
                this.darstellungSaumbreiteFuerBezugslinienField = value;
                base.change("DarstellungSaumbreiteFuerBezugslinien", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FsInfoBeruecksichtigen {
            // The attribute has no IsNullable, so XmlSerializer always writes this flag as true or
            // false.
            get {
                return this.fsInfoBeruecksichtigenField;
            }
            set {
                object oldValue = this.fsInfoBeruecksichtigenField;
                this.fsInfoBeruecksichtigenField = value;
                // Boxing a bool always yields a non-null object, so base.change gets a real old
                // value for every flag.
                base.change("FsInfoBeruecksichtigen", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RechtsRechtsKombiBeruecksichtigen {
            get {
                return this.rechtsRechtsKombiBeruecksichtigenField;
            }
            set {
                object oldValue = this.rechtsRechtsKombiBeruecksichtigenField;
                this.rechtsRechtsKombiBeruecksichtigenField = value;
                base.change("RechtsRechtsKombiBeruecksichtigen", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ERadAufKfzBeruecksichtigen {
            get {
                return this.eRadAufKfzBeruecksichtigenField;
            }
            set {
                object oldValue = this.eRadAufKfzBeruecksichtigenField;
                this.eRadAufKfzBeruecksichtigenField = value;
                base.change("ERadAufKfzBeruecksichtigen", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RRadAufKfzBeruecksichtigen {
            get {
                return this.rRadAufKfzBeruecksichtigenField;
            }
            set {
                object oldValue = this.rRadAufKfzBeruecksichtigenField;
                this.rRadAufKfzBeruecksichtigenField = value;
                // This is reported like the other flags. The true starting value comes from the
                // field initializer, not from this setter.
                base.change("RRadAufKfzBeruecksichtigen", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RadAufMischspurenFeindlichZuRad {
            get {
                return this.radAufMischspurenFeindlichZuRadField;
            }
            set {
                object oldValue = this.radAufMischspurenFeindlichZuRadField;
                this.radAufMischspurenFeindlichZuRadField = value;
                base.change("RadAufMischspurenFeindlichZuRad", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RadAufMischspurenFeindlichZuFg {
            get {
                return this.radAufMischspurenFeindlichZuFgField;
            }
            set {
                object oldValue = this.radAufMischspurenFeindlichZuFgField;
                this.radAufMischspurenFeindlichZuFgField = value;
                base.change("RadAufMischspurenFeindlichZuFg", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ZbMitAktLpWegen {
            get {
                return this.zbMitAktLpWegenField;
            }
            set {
                object oldValue = this.zbMitAktLpWegenField;
                this.zbMitAktLpWegenField = value;
                // This uses the same store-and-report pattern, and the literal name passed to
                // base.change must match the property name.
                base.change("ZbMitAktLpWegen", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool MaxUebzeitenBeruecksichtigen {
            get {
                return this.maxUebzeitenBeruecksichtigenField;
            }
            set {
                object oldValue = this.maxUebzeitenBeruecksichtigenField;
                this.maxUebzeitenBeruecksichtigenField = value;
                base.change("MaxUebzeitenBeruecksichtigen", oldValue, value);
            }
        }
        /// <summary>
        /// This runs before formatter-based deserialization fills the fields. Because that path
        /// runs no constructor, it makes any flag missing from the incoming data start with the
        /// same value as a constructed object.
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext c) {
            // The values go through the property setters, so each reset is also reported through
            // base.change during deserialization.
            this.FsInfoBeruecksichtigen = true;
            // The false assignments repeat the bool default. All eight flags are listed here,
            // while the six nullable properties stay null.
            this.RechtsRechtsKombiBeruecksichtigen = false;
            this.ERadAufKfzBeruecksichtigen = false;
            this.RRadAufKfzBeruecksichtigen = true;
            this.RadAufMischspurenFeindlichZuRad = false;
            this.RadAufMischspurenFeindlichZuFg = false;
            this.ZbMitAktLpWegen = false;
            this.MaxUebzeitenBeruecksichtigen = false;
        }
    }
}
