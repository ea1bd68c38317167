/*
 * Holds thirteen settings of a configuration object: the bool PfsIstVersorgt, the string
 * PlsVariante, eight bool flags PlsVariante1 to PlsVariante8, and the ints Tu_ms, Version and
 * StrukturNr. Each setter hands the property name and the old and new value to the inherited
 * change method. setDefaultAttributeValues assigns all thirteen through their setters, with every
 * flag set to true. FastCopy copies all thirteen directly, and getPrefix looks up the key LSPName
 * rather than a key built from the class name.
 */
using com.telririo.configfwk.datamodel;
using System;
namespace com.telririo.datamodel.ger {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class L6000Sp : global::com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Value-type fields like this one always appear in the XML, because XmlSerializer writes
        /// bool and int elements even at their default.
        /// </summary>
        private bool pfsIstVersorgtField;
        
        /// <summary>
        /// The only reference-type setting. A plain constructed object holds null here until
        /// setDefaultAttributeValues or the setter assigns a string.
        /// </summary>
        private string plsVarianteField;
        
        /// <summary>
        /// The first of eight flags. Nothing in this class ties them to PlsVariante or to each
        /// other, so each must be set on its own.
        /// </summary>
        private bool plsVariante1Field;
        
        private bool plsVariante2Field;
        
        private bool plsVariante3Field;
        
        private bool plsVariante4Field;
        
        private bool plsVariante5Field;
        
        private bool plsVariante6Field;
        
        private bool plsVariante7Field;
        
        private bool plsVariante8Field;
        
        /// <summary>
        /// The setters for these three ints have no range check, so any int, including a negative
        /// one, is stored.
        /// </summary>
        private int tu_msField;
        
        private int versionField;
        
        private int strukturNrField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PfsIstVersorgt {
            get {
                return this.pfsIstVersorgtField;
            }
            set {
                // The old bool is boxed before it is overwritten so change gets the previous and
                // the new value.
                object oldObj = this.pfsIstVersorgtField;
                this.pfsIstVersorgtField = value;
                this.change("PfsIstVersorgt", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PlsVariante {
            get {
                return this.plsVarianteField;
            }
            set {
                // Null is accepted for this string and is passed on to change as given.
                object oldObj = this.plsVarianteField;
                this.plsVarianteField = value;
                this.change("PlsVariante", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante1 {
            get {
                return this.plsVariante1Field;
            }
            set {
                object oldObj = this.plsVariante1Field;
                this.plsVariante1Field = value;
                this.change("PlsVariante1", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante2 {
            get {
                return this.plsVariante2Field;
            }
            set {
                object oldObj = this.plsVariante2Field;
                this.plsVariante2Field = value;
                this.change("PlsVariante2", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante3 {
            get {
                return this.plsVariante3Field;
            }
            set {
                object oldObj = this.plsVariante3Field;
                this.plsVariante3Field = value;
                this.change("PlsVariante3", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante4 {
            get {
                return this.plsVariante4Field;
            }
            set {
                object oldObj = this.plsVariante4Field;
                this.plsVariante4Field = value;
                this.change("PlsVariante4", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante5 {
            get {
                return this.plsVariante5Field;
            }
            set {
                object oldObj = this.plsVariante5Field;
                this.plsVariante5Field = value;
                this.change("PlsVariante5", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante6 {
            get {
                return this.plsVariante6Field;
            }
            set {
                object oldObj = this.plsVariante6Field;
                this.plsVariante6Field = value;
                this.change("PlsVariante6", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante7 {
            get {
                return this.plsVariante7Field;
            }
            set {
                object oldObj = this.plsVariante7Field;
                this.plsVariante7Field = value;
                this.change("PlsVariante7", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool PlsVariante8 {
            get {
                return this.plsVariante8Field;
            }
            set {
                object oldObj = this.plsVariante8Field;
                this.plsVariante8Field = value;
                this.change("PlsVariante8", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Tu_ms {
            get {
                return this.tu_msField;
            }
            set {
                object oldObj = this.tu_msField;
                this.tu_msField = value;
                this.change("Tu_ms", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                object oldObj = this.versionField;
                this.versionField = value;
                this.change("Version", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int StrukturNr {
            get {
                return this.strukturNrField;
            }
            set {
                object oldObj = this.strukturNrField;
                this.strukturNrField = value;
                this.change("StrukturNr", oldObj, value);
            }
        }
        
        /// <summary>
        /// Copies all thirteen properties in declaration order. The bools and ints are copied as
        /// values, and the string reference is assigned directly; .NET strings cannot be changed in
        /// place.
        /// </summary>
        public static void FastCopy(L6000Sp source, L6000Sp target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            // Each assignment runs the target's setter, so change is called thirteen times during
            // the copy.
            target.PfsIstVersorgt = source.PfsIstVersorgt;
            target.PlsVariante = source.PlsVariante;
            target.PlsVariante1 = source.PlsVariante1;
            target.PlsVariante2 = source.PlsVariante2;
            target.PlsVariante3 = source.PlsVariante3;
            target.PlsVariante4 = source.PlsVariante4;
            target.PlsVariante5 = source.PlsVariante5;
            target.PlsVariante6 = source.PlsVariante6;
            target.PlsVariante7 = source.PlsVariante7;
            target.PlsVariante8 = source.PlsVariante8;
            target.Tu_ms = source.Tu_ms;
            target.Version = source.Version;
            target.StrukturNr = source.StrukturNr;
            // The source's pRef is copied only when the argument and the source's pRef are both
            // non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.L6000Sp newobj = new global::com.telririo.datamodel.ger.L6000Sp();
            // Passing this.pRef makes the copy carry a copied pRef whenever the source has one.
            L6000Sp.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.L6000Sp newobj = new global::com.telririo.datamodel.ger.L6000Sp();
            // A null argument skips the pRef step.
            L6000Sp.FastCopy(this, newobj, pRef);
            return newobj;
        }

        public override void setDefaultAttributeValues() {
            // The base defaults run first, so the values below override any the base assigns.
            base.setDefaultAttributeValues();
            this.PfsIstVersorgt = false;
            // An empty string, not null, so code reading PlsVariante after defaults always gets a
            // string.
            this.PlsVariante = "";
            this.Tu_ms = 0;
            this.Version = 0;
            this.StrukturNr = 0;
            // All eight flags start true, while PfsIstVersorgt starts false, so a freshly
            // defaulted object has every PlsVariante flag true.
            this.PlsVariante1 = true;
            this.PlsVariante2 = true;
            this.PlsVariante3 = true;
            this.PlsVariante4 = true;
            this.PlsVariante5 = true;
            this.PlsVariante6 = true;
            this.PlsVariante7 = true;
            this.PlsVariante8 = true;
        }
        
        public override void initialize() {
            base.initialize();
        }

        public override string getPrefix()
        {
            // This uses the key LSPName instead of the Prefix_ keys of the neighbouring classes.
            // The prefix is whatever the translation table holds for that key.
            return GerCoreObject .NlsTranslate ("LSPName");
        }
    }
}
