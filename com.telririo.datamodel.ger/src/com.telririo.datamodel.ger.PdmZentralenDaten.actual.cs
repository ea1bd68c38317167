/*
 * Holds PdmZentralenDaten: an int RahmenplanKanal and three lists of PdmZenStrukturkanal,
 * PdmSfZuordnung and PdmSpDaten entries. Each list is created on its first read, and that creation
 * is reported to change, just as every property assignment is reported with its old and new value.
 * The static FastCopy lets GerConfigObject copy the inherited state and copies RahmenplanKanal. It
 * then appends the FastCopy of each entry of each source list to the matching target list, handing
 * pRef to every entry. The two instance FastCopy overloads differ only in which reference they
 * pass: this object's pRef or the caller's.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class PdmZentralenDaten : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// A plain int with no null state, so a new instance holds the int default of 0 until it is
        /// assigned.
        /// </summary>
        private int rahmenplanKanalField;
        
        /// <summary>
        /// Uses GerCoreList, while the other two lists use GerBasicList. All three start as null
        /// and are created by their getters.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerCoreList<PdmZenStrukturkanal> strukturkanalListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<PdmSfZuordnung> sfZuordnungListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<PdmSpDaten> spDatenListField;
        
        /// <summary>
        /// oldValue is captured before the assignment so that change sees both the previous and the
        /// new value. The setter calls change even when the two are equal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RahmenplanKanal {
            get {
                return this.rahmenplanKanalField;
            }
            set {
                object oldValue = this.rahmenplanKanalField;
                this.rahmenplanKanalField = value;
                change("RahmenplanKanal", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<PdmZenStrukturkanal> StrukturkanalList {
            // On an object without this list, even a plain read creates it and calls change, so
            // code that only inspects the object can still cause a change call.
            get {
                if ((this.strukturkanalListField == null)) {
                    this.strukturkanalListField = new com.telririo.configfwk.datamodel.GerCoreList<PdmZenStrukturkanal>();
                    change("StrukturkanalList", null, this.strukturkanalListField);
                }
                return this.strukturkanalListField;
            }
            // Null may be assigned. The next read then replaces it with a new empty list.
            set {
                object oldValue = this.strukturkanalListField;
                this.strukturkanalListField = value;
                change("StrukturkanalList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<PdmSfZuordnung> SfZuordnungList {
            get {
                if ((this.sfZuordnungListField == null)) {
                    this.sfZuordnungListField = new com.telririo.configfwk.datamodel.GerBasicList<PdmSfZuordnung>();
                    change("SfZuordnungList", null, this.sfZuordnungListField);
                }
                return this.sfZuordnungListField;
            }
            set {
                object oldValue = this.sfZuordnungListField;
                this.sfZuordnungListField = value;
                change("SfZuordnungList", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<PdmSpDaten> SpDatenList {
            get {
                if ((this.spDatenListField == null)) {
                    this.spDatenListField = new com.telririo.configfwk.datamodel.GerBasicList<PdmSpDaten>();
                    change("SpDatenList", null, this.spDatenListField);
                }
                return this.spDatenListField;
            }
            set {
                object oldValue = this.spDatenListField;
                this.spDatenListField = value;
                change("SpDatenList", oldValue, value);
            }
        }

        /// <summary>
        /// Reading each source list through its getter creates an empty list on the source when
        /// none exists. Copies are appended, so entries already in a target list stay in front of
        /// the copied ones. Example: a source with two SpDaten entries and an empty target ends
        /// with two copied entries in target.SpDatenList.
        /// </summary>
        public static void FastCopy(PdmZentralenDaten source, PdmZentralenDaten target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.RahmenplanKanal = source.RahmenplanKanal;
            if ((source.StrukturkanalList != null)) {
                foreach (PdmZenStrukturkanal item in source.StrukturkanalList) {
                    target.StrukturkanalList.Add(((PdmZenStrukturkanal)(item.FastCopy(pRef))));
                }
            }
            if ((source.SfZuordnungList != null)) {
                foreach (PdmSfZuordnung item in source.SfZuordnungList) {
                    target.SfZuordnungList.Add(((PdmSfZuordnung)(item.FastCopy(pRef))));
                }
            }
            if ((source.SpDatenList != null)) {
                foreach (PdmSpDaten item in source.SpDatenList) {
                    target.SpDatenList.Add(((PdmSpDaten)(item.FastCopy(pRef))));
                }
            }
            // The argument only decides whether target.pRef is set. The value comes from
            // source.pRef.FastCopy(), not from the argument.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes this.pRef, so the copies of all list entries receive this object's own reference.
        /// </summary>
        public override object FastCopy() {
            PdmZentralenDaten inst = new PdmZentralenDaten();
            FastCopy(this, inst, this.pRef);
            return inst;
        }
        
        /// <summary>
        /// The caller's pRef is handed to the FastCopy of every list entry.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            PdmZentralenDaten inst = new PdmZentralenDaten();
            FastCopy(this, inst, pRef);
            return inst;
        }
    }
}
