/*
 * Hashed-list entry with a string key and a string value. The key setter runs the base
 * duplicate-key check, and the getKey/setKey/getValue/setValue overrides give the base class typed
 * access instead of reflection.
 */
using System;
using com.telririo.configfwk.datamodel.logic;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel" , IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashedListEntryOfStringString : GerHashedListEntry {
        
        private string keyField;
        
        /// <summary>
        /// Unlike the byte-array entry, this value may be null and is returned as null.
        /// </summary>
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Key {
            get {
                return (string)OnGetKey(this.keyField);
            }
            set {
                // Passes through OnSetKey, which throws when the parent list already holds the new
                // key.
                this.keyField = (string)OnSetKey(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <summary>
        /// The fresh target has no Parent, so copying the key cannot throw the duplicate-key
        /// exception.
        /// </summary>
        public static void FastCopy(GerHashedListEntryOfStringString source, GerHashedListEntryOfStringString target) {
            GerHashedListEntry.FastCopy(source, target);
            target.Key = source.Key;
            target.Value = source.Value;
        }

        /// <summary>
        /// Erstellt eine physikalische Kopie des Objektes
        /// <br/>
        /// gibt eine Sicht auf das Objekt zurück.
        /// </summary>
        /// <returns>physikalische Kopie des Objektes</returns>
        public override object FastCopy() {
            GerHashedListEntryOfStringString source = this;
            GerHashedListEntryOfStringString target = new GerHashedListEntryOfStringString();

            FastCopy(source, target);

            return target;
        }

        protected internal override object getKey() {
            return this.Key;
        }

        /// <summary>
        /// A non-string argument throws InvalidCastException. The cast value then goes through the
        /// Key setter and its duplicate check.
        /// </summary>
        protected internal override void setKey(object key) {
            this.Key = (string)key;
        }

        protected internal override object getValue() {
            return this.Value;
        }

        protected internal override void setValue(object value) {
            this.Value = (string)value;
        }
    }
}
