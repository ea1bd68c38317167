/*
 * Wraps one key/value pair of ints for a hashed list. Key reads and writes pass through the base
 * class's OnGetKey and OnSetKey hooks, while Value is a plain field with no change reporting. The
 * protected getKey, setKey, getValue and setValue overrides box and unbox the pair so the base
 * class can handle them as objects.
 */
namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHashtableEntryOfInt32Int32 : com.telririo.configfwk.datamodel.GerHashedListEntry {
        
        /// <summary>
        /// Both fields start at 0, so a new entry has key 0 and value 0 until set.
        /// </summary>
        private int keyField;
        
        private int valueField;
        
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
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(GerHashtableEntryOfInt32Int32 source, GerHashtableEntryOfInt32Int32 target) {
            global::com.telririo.configfwk.datamodel.GerHashedListEntry.FastCopy(source, target);
            // The key goes through OnGetKey on the source and OnSetKey on the target; the value is
            // a plain int copy.
            target.Key = source.Key;
            target.Value = source.Value;
        }
        
        /// <remarks/>
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.GerHashtableEntryOfInt32Int32 target = new global::com.telririo.datamodel.ger.GerHashtableEntryOfInt32Int32();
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
            // Unboxes as well; a null value throws NullReferenceException instead of clearing
            // anything.
            this.Value = ((int)(value));
        }
    }
}
