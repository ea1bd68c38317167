/*
 * Holds two free-text strings, Adresse and Telefon, on a config object serialized to XML in the
 * ger namespace. The setters report every write through change. FastCopy copies both strings into
 * a new or given target after the base-class state.
 */
#pragma warning disable 1591
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Hersteller : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private string adresseField;
        
        private string telefonField;
        
        /// <summary>
        /// No IsNullable, so a null string is left out of the XML rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Adresse {
            get {
                return this.adresseField;
            }
            set {
                var oldValue = this.adresseField;
                this.adresseField = value;
				change("Adresse", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                var oldValue = this.telefonField;
                this.telefonField = value;
				change("Telefon", oldValue, value);
                
            }
        }

        /// <summary>
        /// Strings are immutable, so source and target can share the same string references. The
        /// target's pRef becomes a clone of source.pRef only when both it and the pRef argument are
        /// non-null.
        /// </summary>
        public static void FastCopy(com.telririo.datamodel.ger.Hersteller source, com.telririo.datamodel.ger.Hersteller target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.Adresse = source.Adresse;
            target.Telefon = source.Telefon;
            if (pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }

        /// <summary>
        /// Copies with the object's own pRef; the overload below takes the context from the caller.
        /// </summary>
        public override System.Object FastCopy() 
        {
            var res = new com.telririo.datamodel.ger.Hersteller();
            FastCopy(this, res, this.pRef);
            return res;
        }

        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            var res = new com.telririo.datamodel.ger.Hersteller();
            FastCopy(this, res, pRef);
            return res;
        }
    }
}
#pragma warning restore 1591
