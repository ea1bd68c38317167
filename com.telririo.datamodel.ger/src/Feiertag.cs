/*
 * Holds one Feiertag entry: a name, two DateTime arrays, a DatumOhneJahr value, a FeiertagsType, a
 * one-byte priority and a day plan number, all XML-serializable in the ger namespace. The two
 * array properties start as empty arrays, and their getters replace a null field with an empty
 * array, so readers do not get null. FastCopy copies the GerCoreObject base, shares the two arrays
 * with the target, copies DatumOhneJahr with its own FastCopy and assigns the remaining values.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Feiertag : com.telririo.configfwk.datamodel.GerCoreObject {

        private string nameField;

        private DatumOhneJahr datumOhneJahrField;

        private FeiertagsType feitagsTypField;

        /// <summary>
        /// A byte limits Prioritaet to the range 0 through 255.
        /// </summary>
        private byte prioritaetField;

        private int tagesplanNrField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object __old = this.nameField;
                this.nameField = value;
                change("Name",__old,value);
            }
        }

        /// <summary>
        /// Initialized to an empty array rather than null, so a new instance writes an empty
        /// BezugsTage element. The getter's null branch runs only after null has been assigned
        /// explicitly.
        /// </summary>
        private System.DateTime[] bezugsTageField = new System.DateTime[0];

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.DateTime[] BezugsTage {
            get {
                if ((this.bezugsTageField == null)) {
                    this.bezugsTageField = new System.DateTime[0];
                    // Replacing null also calls change with null as the old value, so the first
                    // read after BezugsTage was set to null calls change.
                    change("BezugsTage",null,this.bezugsTageField);
                }
                return this.bezugsTageField;
            }
            set {
                object __old = this.bezugsTageField;
                this.bezugsTageField = value;
                change("BezugsTage",__old,value);
            }
        }

        private System.DateTime[] datumMitJahrField = new System.DateTime[0];

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.DateTime[] DatumMitJahr {
            get {
                if ((this.datumMitJahrField == null)) {
                    this.datumMitJahrField = new System.DateTime[0];
                    change("DatumMitJahr",null,this.datumMitJahrField);
                }
                return this.datumMitJahrField;
            }
            set {
                object __old = this.datumMitJahrField;
                this.datumMitJahrField = value;
                change("DatumMitJahr",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatumOhneJahr DatumOhneJahr {
            get {
                return this.datumOhneJahrField;
            }
            set {
                object __old = this.datumOhneJahrField;
                this.datumOhneJahrField = value;
                change("DatumOhneJahr",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FeiertagsType FeitagsTyp {
            get {
                return this.feitagsTypField;
            }
            set {
                object __old = this.feitagsTypField;
                this.feitagsTypField = value;
                change("FeitagsTyp",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Prioritaet {
            get {
                return this.prioritaetField;
            }
            set {
                object __old = this.prioritaetField;
                this.prioritaetField = value;
                change("Prioritaet",__old,value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TagesplanNr {
            get {
                return this.tagesplanNrField;
            }
            set {
                object __old = this.tagesplanNrField;
                this.tagesplanNrField = value;
                change("TagesplanNr",__old,value);
            }
        }

        public static void FastCopy(Feiertag source, Feiertag target, GerConfigElementReference pRef) {
        	GerCoreObject.FastCopy(source, target, pRef);
            target.Name = source.Name;
            // The array is assigned by reference, not cloned, so writing an element such as
            // target.BezugsTage[0] also changes the source's array; DatumMitJahr on the next line
            // is shared the same way. Reading source.BezugsTage here also replaces a null field
            // with an empty array.
            target.BezugsTage = source.BezugsTage;
            target.DatumMitJahr = source.DatumMitJahr;
            // DatumOhneJahr is copied only when the source has one. Otherwise the target keeps its
            // own value, which for a new target is null.
            if(source.DatumOhneJahr != null) {
                target.DatumOhneJahr = (DatumOhneJahr) source.DatumOhneJahr.FastCopy(pRef);
            }
            target.FeitagsTyp = source.FeitagsTyp;
            target.Prioritaet = source.Prioritaet;
            target.TagesplanNr = source.TagesplanNr;
            // As in FdRemoteUpdateElement, the pRef argument is not reassigned here, so the
            // reference is copied only when the argument and source.pRef are both non-null.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// Passes this entry's own pRef, so the static FastCopy hands that same reference to the
        /// base copy and to DatumOhneJahr.FastCopy.
        /// </summary>
        public override object FastCopy() {
            Feiertag target = new Feiertag();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Feiertag target = new Feiertag();
            FastCopy(this, target, pRef);
            return target;
        }

    }
}
