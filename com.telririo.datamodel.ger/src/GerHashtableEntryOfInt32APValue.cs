/*
 * Wraps one key/value pair for a hashed list, with an int key and an APValue value. Key reads and
 * writes pass through the base class's OnGetKey and OnSetKey hooks, while Value is a plain field.
 * FastCopy duplicates the APValue rather than sharing it, and the protected get/set overrides
 * expose key and value to the base class as objects.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashtableEntryOfInt32APValue : com.telririo.configfwk.datamodel.GerHashedListEntry {
        
        /// <summary>
        /// An int key starts at 0 until it is set.
        /// </summary>
        private int keyField;
        
        private APValue valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Key {
            get {
                return ((int)(this.OnGetKey(this.keyField)));
            }
            set {
                this.keyField = ((int)(this.OnSetKey(value)));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public APValue Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(GerHashtableEntryOfInt32APValue source, GerHashtableEntryOfInt32APValue target) {
            global::com.telririo.configfwk.datamodel.GerHashedListEntry.FastCopy(source, target);
            target.Key = source.Key;
            // A null source Value leaves the new target's Value null. Otherwise the APValue is
            // copied with its own pRef rather than one supplied by the caller, so the copy points
            // where the original pointed.
            if (source.Value != null) {
                target.Value = ((global::com.telririo.datamodel.ger.APValue)(source.Value.FastCopy(source.Value.pRef)));
            }
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.GerHashtableEntryOfInt32APValue target = new global::com.telririo.datamodel.ger.GerHashtableEntryOfInt32APValue();
            FastCopy(this, target);
            return target;
        }
        
        /// <remarks/>
        protected override object getKey() {
            return this.Key;
        }
        
        /// <remarks/>
        protected override void setKey(object key) {
            // Unboxes the object, so a null key throws NullReferenceException.
            this.Key = ((int)(key));
        }
        
        /// <remarks/>
        protected override object getValue() {
            return this.Value;
        }
        
        /// <remarks/>
        protected override void setValue(object value) {
            // The cast accepts null, which clears the value.
            this.Value = ((global::com.telririo.datamodel.ger.APValue)(value));
        }
    }
}
