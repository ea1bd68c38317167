/*
 * Base class for one key/value entry of a hashed list. Subclasses supply typed Key and Value
 * properties, and the base reaches them either by reflection on properties named Key and Value or
 * through overridden getKey/getValue. When an entry belongs to a parent list, changing its key to
 * one the parent already holds throws, which keeps keys unique within that list.
 */
using System;
using com.telririo.configfwk.datamodel.logic;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerHashedListEntryOfStringString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerHashedListEntryOfStringArrayOfByte))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel" , IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashedListEntry {
        /// <summary>
        /// The owning list, used only for the duplicate-key check. It is ignored by XML
        /// serialization through the Parent property.
        /// </summary>
        private IGerHashedList parent;
        
        /// <summary>
        /// The base type has no data of its own, so the shared copy step has nothing to copy.
        /// </summary>
        public static void FastCopy(GerHashedListEntry source, GerHashedListEntry target) {
        }

        /// <summary>
        /// Erstellt eine physikalische Kopie des Objektes
        /// <br/>
        /// gibt eine Sicht auf das Objekt zur&uuml;ck.
        /// </summary>
        /// <returns>physikalische Kopie des Objektes</returns>
        public virtual object FastCopy() {
            GerHashedListEntry source = this; 
            GerHashedListEntry target = new GerHashedListEntry();

            FastCopy(source, target);

            return target;
        }

        /// <summary>
        /// Reports the runtime type of the current key. For example, a string key gives
        /// typeof(string), and a null key falls back to typeof(object).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public System.Type KeyType {
            get {
                object key = getKey();
                if (key != null) {
                    return key.GetType();
                }

                return typeof(object);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public System.Type ValueType {
            get {
                object value = getValue();
                if (value != null) {
                    return value.GetType();
                }

                return typeof(object);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        internal IGerHashedList Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }

        /// <summary>
        /// Reads a public property named Key on the runtime type by reflection. The typed
        /// subclasses override this to read their Key directly.
        /// </summary>
        protected internal virtual object getKey() {
            return this.GetType().GetProperty("Key").GetValue(this, null);
        }

        /// <summary>
        /// When the entry belongs to a list, the key differs from the current one and the parent
        /// already has it (IndexOfKey not -1), this throws before the property is touched.
        /// Re-setting the current key is always allowed.
        /// </summary>
        protected internal virtual void setKey(object key) {
            if (Parent != null) {
                // the key was never set before or has changed
                if (!object.Equals(getKey(), key)) {
                    // the new key already exists in the parent list
                    if (Parent.IndexOfKey(key) != -1) {
                        throw new System.Exception("duplicate keys");
                    }
                }
            }

            this.GetType().GetProperty("Key").SetValue(this, key, null);
        }

        protected internal virtual object getValue() {
            return this.GetType().GetProperty("Value").GetValue(this, null);
        }

        protected internal virtual void setValue(object value) {
            this.GetType().GetProperty("Value").SetValue(this, value, null);
        }

        /// <summary>
        /// Setter hook for subclass Key properties, with the same duplicate check as setKey. It
        /// throws before returning, so the caller's field keeps its old key.
        /// </summary>
        protected object OnSetKey(object value) {
            if (Parent != null) {
                // the key was never set before or has changed
                if (!object.Equals(getKey(), value)) {
                    // the new key already exists in the parent list
                    if (Parent.IndexOfKey(value) != -1) {
                        throw new System.Exception("duplicate keys");
                    }
                }
            }
            return value;
        }

        protected object OnGetKey(object key) {
            return key;
        }

        protected void change(string propertyName, object oldValue, object newValue) {
        }

        public override string ToString() {
            return "key: " + getKey() + "->value: " + getValue();
        }
    }
}
