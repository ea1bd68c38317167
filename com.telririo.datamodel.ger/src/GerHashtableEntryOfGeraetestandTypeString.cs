/*
 * Wraps one key/value pair for a hashed list, with a GeraetestandType key and a string value.
 * Reads and writes of Key pass through the base class's OnGetKey and OnSetKey hooks, while Value
 * is a plain field with no change reporting. The protected getKey, setKey, getValue and setValue
 * overrides expose the pair to the base class as objects and cast back on the way in.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashtableEntryOfGeraetestandTypeString : com.telririo.configfwk.datamodel.GerHashedListEntry {
        
        /// <summary>
        /// BBS_1 is the starting key of a newly constructed entry; the deserializing callback
        /// restores the same value.
        /// </summary>
        private GeraetestandType keyField = GeraetestandType.BBS_1;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GeraetestandType Key {
            get {
                return ((GeraetestandType)(this.OnGetKey(this.keyField)));
            }
            set {
                this.keyField = ((GeraetestandType)(this.OnSetKey(value)));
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
        
        /// <remarks/>
        public static void FastCopy(GerHashtableEntryOfGeraetestandTypeString source, GerHashtableEntryOfGeraetestandTypeString target) {
            // source.Key is read through OnGetKey and target.Key is written through OnSetKey, so
            // the key passes through both hooks during a copy.
            global::com.telririo.configfwk.datamodel.GerHashedListEntry.FastCopy(source, target);
            target.Key = source.Key;
            target.Value = source.Value;
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.GerHashtableEntryOfGeraetestandTypeString target = new global::com.telririo.datamodel.ger.GerHashtableEntryOfGeraetestandTypeString();
            FastCopy(this, target);
            return target;
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            this.Key = GeraetestandType.BBS_1;
        }
        
        /// <remarks/>
        protected override object getKey() {
            return this.Key;
        }
        
        /// <remarks/>
        protected override void setKey(object key) {
            // Unboxes the object, so a null key throws NullReferenceException.
            this.Key = ((GeraetestandType)(key));
        }
        
        /// <remarks/>
        protected override object getValue() {
            return this.Value;
        }
        
        /// <remarks/>
        protected override void setValue(object value) {
            // A null value passes the cast and is stored as null.
            this.Value = ((string)(value));
        }
    }
}
