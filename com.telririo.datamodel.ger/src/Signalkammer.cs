/*
 * Describes one signal chamber: its number, names, colour, optional diameter and outstation
 * chamber number, and a lens symbol. Each setter stores the value and passes the property name,
 * old value and new value to change. FastCopy builds a fresh instance and copies every member
 * through the setters, and the chamber holds no child objects. Defaults come from the Symbol field
 * initializer, the OnDeserializing hook and setDefaultAttributeValues.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Signalkammer : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private int nrField;
        
        private string nameField;
        
        private string bezeichnungField;
        
        private KammerFarbTyp kammerFarbeField;
        
        /// <summary>
        /// Nullable, so "no value" is kept apart from 0.
        /// </summary>
        private System.Nullable<int> durchmesser_mmField;
        
        private System.Nullable<int> outstationKammerNrField;

        /// <summary>
        /// A new object starts with this symbol. setDefaultAttributeValues replaces it with
        /// Streu_Symbol_ambassent_38.
        /// </summary>
        private StreuscheibenSymbol symbolField = StreuscheibenSymbol.Streu_Symbol_exclamation_33;

        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                object oldValue = this.nrField;
                this.nrField = value;
                change( "Nr", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object oldValue = this.nameField;
                this.nameField = value;
                change( "Name", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                object oldValue = this.bezeichnungField;
                this.bezeichnungField = value;
                change( "Bezeichnung", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KammerFarbTyp KammerFarbe {
            get {
                return this.kammerFarbeField;
            }
            set {
                object oldValue = this.kammerFarbeField;
                this.kammerFarbeField = value;
                change( "KammerFarbe", oldValue, value );
            }
        }
        
        /// <summary>
        /// With IsNullable=true, XmlSerializer writes a null value as an element marked xsi:nil
        /// instead of leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Durchmesser_mm {
            get {
                return this.durchmesser_mmField;
            }
            set {
                object oldValue = this.durchmesser_mmField;
                this.durchmesser_mmField = value;
                change( "Durchmesser_mm", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> OutstationKammerNr {
            get {
                return this.outstationKammerNrField;
            }
            set {
                object oldValue = this.outstationKammerNrField;
                this.outstationKammerNrField = value;
                change( "OutstationKammerNr", oldValue, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StreuscheibenSymbol Symbol {
            get {
                return this.symbolField;
            }
            set {
                object oldValue = this.symbolField;
                this.symbolField = value;
                change( "Symbol", oldValue, value );
            }
        }

        public static void FastCopy( Signalkammer source, Signalkammer target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef )
        {
            // Inherited members are copied first. All of the chamber's own values are copied by
            // assignment through the setters, so the target fires a change call for each one.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy( source, target, pRef );
            target.Nr = source.Nr;
            target.Name = source.Name;
            target.Bezeichnung = source.Bezeichnung;
            target.KammerFarbe = source.KammerFarbe;
            target.Durchmesser_mm = source.Durchmesser_mm;
            target.OutstationKammerNr = source.OutstationKammerNr;
            target.Symbol = source.Symbol;
            // As in the other FastCopy methods, pRef only acts as a switch: the source's own
            // reference is copied when both are non-null.
            if ( pRef != null && source.pRef != null ) {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // Uses the instance's own pRef, so its reference is copied along with the values.
            Signalkammer _FastCopyInstance = new Signalkammer();
            FastCopy(this, _FastCopyInstance, this.pRef);
            return _FastCopyInstance;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Signalkammer _FastCopyInstance = new Signalkammer();
            FastCopy(this, _FastCopyInstance, pRef);
            return _FastCopyInstance;
        }

        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing( System.Runtime.Serialization.StreamingContext c ) {
            this.Symbol = StreuscheibenSymbol.Streu_Symbol_exclamation_33;
        }

        public override void setDefaultAttributeValues() {
			// Base defaults come first. Name and Bezeichnung become empty strings rather than
			// null, and Durchmesser_mm and OutstationKammerNr receive values.
			base.setDefaultAttributeValues();
			this.Nr = 1;
			this.Name = "";
			this.Bezeichnung = "";
			this.KammerFarbe = KammerFarbTyp.ROT_0;
			this.Durchmesser_mm = 200;
			this.OutstationKammerNr = 1;
			this.Symbol = StreuscheibenSymbol.Streu_Symbol_ambassent_38;
		}
        
        public override void initialize() {
            // Adds nothing beyond the base class's initialize.
            base.initialize();
        }
    }
}
