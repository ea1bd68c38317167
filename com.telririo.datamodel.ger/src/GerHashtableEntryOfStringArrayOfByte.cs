/*
 * Wraps one key/value pair for a hashed list, with a string key and a byte array value. Key reads
 * and writes pass through the base class's OnGetKey and OnSetKey hooks. The Value getter never
 * returns null, and the protected get/set overrides expose the pair to the base class as objects.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashtableEntryOfStringArrayOfByte : com.telririo.configfwk.datamodel.GerHashedListEntry {
        
        /// <summary>
        /// The key starts as null until set.
        /// </summary>
        private string keyField;
        
        private byte[] valueField = new byte[0];

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Key {
            get {
                return ((string)(this.OnGetKey(this.keyField)));
            }
            set {
                this.keyField = ((string)(this.OnSetKey(value)));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] Value {
            get {
                // Replaces a null array, for example one stored through the setter, with an empty
                // one, so readers, including FastCopy, always receive an array.
                if ((this.valueField == null)) {
                    this.valueField = new byte[0];
                }
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(GerHashtableEntryOfStringArrayOfByte source, GerHashtableEntryOfStringArrayOfByte target) {
            global::com.telririo.configfwk.datamodel.GerHashedListEntry.FastCopy(source, target);
            target.Key = source.Key;
            // Arrays are reference types, so the target receives the same array instance as the
            // source; changing a byte through either entry shows in both.
            target.Value = source.Value;
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.GerHashtableEntryOfStringArrayOfByte target = new global::com.telririo.datamodel.ger.GerHashtableEntryOfStringArrayOfByte();
            FastCopy(this, target);
            return target;
        }
        
        /// <remarks/>
        protected override object getKey() {
            return this.Key;
        }
        
        /// <remarks/>
        protected override void setKey(object key) {
            this.Key = ((string)(key));
        }
        
        /// <remarks/>
        protected override object getValue() {
            return this.Value;
        }
        
        /// <remarks/>
        protected override void setValue(object value) {
            // The cast accepts null; the next read of Value then returns an empty array.
            this.Value = ((byte[])(value));
        }
    }
}
