/*
 * Hashed-list entry with a string key and a byte-array value, serialized as base64 in XML. Its key
 * setter runs the base duplicate-key check, and its Value getter never returns null. The overrides
 * of getKey/setKey/getValue/setValue give the base class typed access without reflection.
 */
using System;
using com.telririo.configfwk.datamodel.logic;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel" , IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashedListEntryOfStringArrayOfByte : GerHashedListEntry {
        
        private string keyField;
        
        /// <summary>
        /// Starts as an empty array, and the getter restores an empty array whenever null has been
        /// stored.
        /// </summary>
        private byte[] valueField = new byte[0];

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Key {
            get {
                return (string)OnGetKey(this.keyField);
            }
            // Passes through OnSetKey, which throws on a key already present in the parent list.
            set {
                this.keyField = (string)OnSetKey(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] Value {
            // A null set through the setter (for example by deserialization) is replaced on first
            // read, so callers can use Length without a null check.
            get {
                // never allow null....
                if (this.valueField == null) {
                    this.valueField = new byte[0];
                }
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <summary>
        /// The target is new and has no Parent, so assigning the key here skips the duplicate
        /// check.
        /// </summary>
        public static void FastCopy(GerHashedListEntryOfStringArrayOfByte source, GerHashedListEntryOfStringArrayOfByte target) {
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
            GerHashedListEntryOfStringArrayOfByte source = this;
            GerHashedListEntryOfStringArrayOfByte target = new GerHashedListEntryOfStringArrayOfByte();

            FastCopy(source, target);

            return target;
        }

        protected internal override object getKey() {
            return this.Key;
        }

        /// <summary>
        /// A non-string argument throws InvalidCastException. The assignment then goes through the
        /// Key setter and its duplicate check.
        /// </summary>
        protected internal override void setKey(object key) {
            this.Key = (string)key;
        }

        protected internal override object getValue() {
            return this.Value;
        }

        protected internal override void setValue(object value) {
            this.Value = (byte[])value;
        }
    }
}
