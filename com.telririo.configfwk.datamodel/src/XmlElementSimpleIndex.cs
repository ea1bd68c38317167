/*
 * XML-serializable index made of a list of small entries, each carrying a ConfigID, a Deleted flag
 * and a TypeName. XmlSerializer writes the list as a wrapper element with one child element per
 * entry. Both classes offer FastCopy, which fills a new or given target from a source.
 */
#pragma warning disable 1591

namespace com.telririo.configfwk.datamodel {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    public class XmlElementSimpleIndex {
        
        private CoreList<XmlElementSimpleIndexEntry> entriesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<XmlElementSimpleIndexEntry> Entries {
            get {
                // Created on first read, so Entries never returns null. Assigning null only makes
                // the next read build a new empty list.
                if ((this.entriesField == null)) {
                    this.entriesField = new CoreList<XmlElementSimpleIndexEntry>();
                }
                return this.entriesField;
            }
            set {
                this.entriesField = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(XmlElementSimpleIndex source, XmlElementSimpleIndex target)
        {
            // Reading source.Entries may give source an empty list as a side effect. Each entry is
            // passed to Add without its own FastCopy being called, and entries are appended, so a
            // target that already holds entries keeps them.
            if (source.Entries != null) {
                foreach (XmlElementSimpleIndexEntry entry in source.Entries)
                {
                target.Entries.Add(entry);
                
                }
            }
        }
        
        /// <remarks/>
        public virtual object FastCopy()
        {
        // A new target starts empty, so the result holds exactly the source's entries in the same
        // order.
        XmlElementSimpleIndex target = new XmlElementSimpleIndex();
        FastCopy(this, target);
        return target;
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    public class XmlElementSimpleIndexEntry {
        
        private string configIDField;
        
        /// <summary>
        /// Written as an element even when false, because it has no Specified partner.
        /// </summary>
        private bool deletedField;
        
        private string typeNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConfigID {
            get {
                return this.configIDField;
            }
            set {
                this.configIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        /// <remarks/>
        public static void FastCopy(XmlElementSimpleIndexEntry source, XmlElementSimpleIndexEntry target)
        {
            // Plain assignment of all three members; a null source or target throws
            // NullReferenceException.
            target.ConfigID = source.ConfigID;
            target.Deleted = source.Deleted;
            target.TypeName = source.TypeName;
        }
        
        /// <remarks/>
        public virtual object FastCopy()
        {
        // Returned as object, so callers cast it back to XmlElementSimpleIndexEntry.
        XmlElementSimpleIndexEntry target = new XmlElementSimpleIndexEntry();
        FastCopy(this, target);
        return target;
        }
    }
}

#pragma warning restore 1591
