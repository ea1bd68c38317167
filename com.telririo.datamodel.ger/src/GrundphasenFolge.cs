/*
 * Holds one basic phase sequence. Its timing values are in 100 ms units, alongside a VA number, a
 * structure number, a signal group reference and two child lists. Each setter reports the old and
 * new value through the inherited change method. The static FastCopy overload does the copying: it
 * runs the base copy, copies the scalars, then copies the reference and every list item through
 * their own FastCopy, passing the path reference down to the children. getGrundphasenFolgeTk finds
 * a Tk entry by number through findGrundphasenFolgeTk and appends a new one if none exists.
 * ParentPhasenwechselMatrix goes from the path reference to the matrix that lists this object's
 * ConfigID.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// Grundphasenfolge für eine VA-Phase
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrundphasenFolge : GerConfigObject
    {
        
        /// <summary>
        /// The nullable fields use null to mean "not set". Because the XML elements are marked
        /// IsNullable, a null value is written as a nil element rather than left out.
        /// </summary>
        private System.Nullable<int> dauerNachgruenbeginn_100msField;
        
        private System.Nullable<int> dauerNachGsp_100msField;
        
        private System.Nullable<int> dauerVorGsp_100msField;
        
        private System.Nullable<int> nrVAField;
        
        /// <summary>
        /// This reference is not marked IsNullable, so the XML serializer leaves the element out
        /// when it is null.
        /// </summary>
        private GerConfigObjectReference signalgruppeRefField;
        
        private System.Nullable<byte> strukturNrField;
        
        /// <summary>
        /// Both list fields start as null and are only created by their getters on first read.
        /// </summary>
        private GerBasicList<GrundphasenFolgeTk> grundphasenFolgeTkListField;
        
        private GerBasicList<GrundphasenFolgePs> grundphasenFolgePsListField;
        
        /// <summary>
        /// Dauer des Nachgrünbeginns in 100ms
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> DauerNachgruenbeginn_100ms {
            get {
                return this.dauerNachgruenbeginn_100msField;
            }
            set {
                // The old value is boxed before the assignment so that change receives the
                // previous value. There is no equality check, so assigning the same value still
                // calls change.
                object oldValue = this.dauerNachgruenbeginn_100msField;
                this.dauerNachgruenbeginn_100msField = value;
                this.change("DauerNachgruenbeginn_100ms",oldValue,value);
            }
        }
        
        /// <summary>
        /// Dauer nach der GSP Phase
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> DauerNachGsp_100ms {
            get {
                return this.dauerNachGsp_100msField;
            }
            set {
                object oldValue = this.dauerNachGsp_100msField;
                this.dauerNachGsp_100msField = value;
                this.change("DauerNachGsp_100ms",oldValue,value);
            }
        }
        
        /// <summary>
        /// Dauer vor der GSP Phase
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> DauerVorGsp_100ms {
            get {
                return this.dauerVorGsp_100msField;
            }
            set {
                object oldValue = this.dauerVorGsp_100msField;
                this.dauerVorGsp_100msField = value;
                this.change("DauerVorGsp_100ms",oldValue,value);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the other setters: keep the old value, store the new one,
        /// then report the change under the property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> NrVA {
            get {
                return this.nrVAField;
            }
            set {
                object oldValue = this.nrVAField;
                this.nrVAField = value;
                this.change("NrVA",oldValue,value);
            }
        }
        
        /// <summary>
        /// Grüne Signalgruppe, die parallel in die VA geschaltet wird
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv",ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef {
            get {
                return this.signalgruppeRefField;
            }
            set {
                object oldValue = this.signalgruppeRefField;
                this.signalgruppeRefField = value;
                this.change("SignalgruppeRef",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<byte> StrukturNr {
            get {
                return this.strukturNrField;
            }
            set {
                object oldValue = this.strukturNrField;
                this.strukturNrField = value;
                this.change("StrukturNr",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<GrundphasenFolgeTk> GrundphasenFolgeTkList {
            get {
                // A read on a fresh object creates an empty list and reports a change from null to
                // that list. A plain read can therefore trigger a change notification, and the
                // getter returns null only in the moment before this branch runs.
                if ((this.grundphasenFolgeTkListField == null)) {
                    this.grundphasenFolgeTkListField = new GerBasicList<GrundphasenFolgeTk>();
                    this.change("GrundphasenFolgeTkList",null,this.grundphasenFolgeTkListField);
                }
                return this.grundphasenFolgeTkListField;
            }
            // Accepts null. The next read then puts a new empty list in its place.
            set {
                object oldValue = this.grundphasenFolgeTkListField;
                this.grundphasenFolgeTkListField = value;
                this.change("GrundphasenFolgeTkList",oldValue,value);
            }
        }
        
        /// <summary>
        /// Liste aller Polizeisignale
        /// </summary>
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<GrundphasenFolgePs> GrundphasenFolgePsList {
            get {
                if ((this.grundphasenFolgePsListField == null)) {
                    this.grundphasenFolgePsListField = new GerBasicList<GrundphasenFolgePs>();
                    this.change("GrundphasenFolgePsList",null,this.grundphasenFolgePsListField);
                }
                return this.grundphasenFolgePsListField;
            }
            set {
                object oldValue = this.grundphasenFolgePsListField;
                this.grundphasenFolgePsListField = value;
                this.change("GrundphasenFolgePsList",oldValue,value);
            }
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// If a PathItem is set the referenced objects are copied, too
        /// </summary>
        /// <param name="source">The object to copy data from</param>
        /// <param name="target">The object to copy the values to</param>
        /// <param name="pRef">A Reference to the Path. Used to copy only referenced Childs</param>
        public static void FastCopy(GrundphasenFolge source, GrundphasenFolge target, GerConfigElementReference pRef)
        {
            // The base data is copied first, then the scalar values, which are plain value copies
            // of the nullable ints and byte.
            GerConfigObject.FastCopy(source, target, pRef);
            target.DauerNachgruenbeginn_100ms = source.DauerNachgruenbeginn_100ms;
            target.DauerNachGsp_100ms = source.DauerNachGsp_100ms;
            target.DauerVorGsp_100ms = source.DauerVorGsp_100ms;
            target.NrVA = source.NrVA;
            // If the source has no reference, the target's reference is left as it was, which is
            // null on a freshly created target.
            if ((source.SignalgruppeRef != null)) {
                target.SignalgruppeRef = ((GerConfigObjectReference)(source.SignalgruppeRef.FastCopy()));
            }
            target.StrukturNr = source.StrukturNr;
            // Reading the source list through its getter creates an empty list there if it was
            // null. Items are appended, so a target that already holds items keeps them and gains
            // the copies after them.
            if ((source.GrundphasenFolgeTkList != null)) {
                foreach (GrundphasenFolgeTk GrundphasenFolgeTk_Item in source.GrundphasenFolgeTkList) {
                    // Each child is copied with the pRef passed in here, not with the child's own
                    // path reference.
                    target.GrundphasenFolgeTkList.Add(((GrundphasenFolgeTk)(GrundphasenFolgeTk_Item.FastCopy(pRef))));
                }
            }
            if ((source.GrundphasenFolgePsList != null)) {
                foreach (GrundphasenFolgePs GrundphasenFolgePs_Item in source.GrundphasenFolgePsList) {
                    target.GrundphasenFolgePsList.Add(((GrundphasenFolgePs)(GrundphasenFolgePs_Item.FastCopy(pRef))));
                }
            }
            // The path reference is copied only when a pRef was passed and the source has one.
            // Otherwise target.pRef is left as the base copy set it.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// </summary>
        /// <returns>The copied object</returns>
        public override object FastCopy()
        {
            // Uses this object's own pRef as the path, so the children are copied with it too.
            GrundphasenFolge target = new GrundphasenFolge();
            GrundphasenFolge.FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// If a PathItem is set the referenced objects are copied, too
        /// </summary>
        /// <param name="pRef">A Reference to the Path. Used to copy only referenced Childs</param>
        /// <returns>The copied object</returns>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            // Same as the parameterless copy, but the caller chooses the path reference handed
            // down to the children.
            GrundphasenFolge target = new GrundphasenFolge();
            GrundphasenFolge.FastCopy(this, target, pRef);
            return target;
        }
        
        public override string getPrefix()
        {
            // The prefix is the translated text for a fixed key, not a stored value.
            return GerCoreObject.NlsTranslate("Prefix_GrundphasenFolge");
        }
        
        public override void setDefaultAttributeValues()
        {
            // After the base defaults, only the three durations and the structure number are reset
            // to null. NrVA, the signal group reference and both lists keep their current values.
            base.setDefaultAttributeValues();
            this.DauerNachgruenbeginn_100ms = default(Nullable<int>);
            this.DauerNachGsp_100ms = default(Nullable<int>);
            this.DauerVorGsp_100ms = default(Nullable<int>);
            this.StrukturNr = default(Nullable<System.Byte>);
        }
        
        public override void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        /// Searches in collection GrundphasenFolgeTkList for object with critirea VerkehrstechnischeTkNr == vtkNr
        /// If no object is found a new one is created with VerkehrstechnischeTkNr == vtkNr
        /// 
        /// See GrundphasenFolgeTk
        /// </summary>
        /// <param name="vtkNr">Value for identification</param>
        /// <returns>the found or the created objcet</returns>
        public GrundphasenFolgeTk getGrundphasenFolgeTk(int vtkNr)
        {
            // Looks up first and creates an entry only when none matches, so repeated calls with
            // the same number return the same entry.
            GrundphasenFolgeTk item = this.findGrundphasenFolgeTk(vtkNr);
            if ((item == null)) {
                item = new GrundphasenFolgeTk();
                // This object's pRef must be set, because Copy is called on it. The new entry gets
                // its own copy rather than a shared instance.
                item.pRef = pRef.Copy();
                // initialize runs before the number is assigned, so vtkNr is the last value
                // written to VerkehrstechnischeTkNr.
                item.initialize();
                item.VerkehrstechnischeTkNr = vtkNr;
                // The entry goes to the end of the list. For example, with entries numbered 1 and
                // 3, a call with 2 finds nothing and leaves the order 1, 3, 2.
                this.GrundphasenFolgeTkList.Add(item);
            }
            return item;
        }
        
        /// <summary>
        /// Searches in collection GrundphasenFolgeTkList for object with critirea VerkehrstechnischeTkNr == vtkNr
        /// See GrundphasenFolgeTk
        /// </summary>
        /// <param name="vtkNr">Value for identification</param>
        /// <returns>the found object or null</returns>
        public GrundphasenFolgeTk findGrundphasenFolgeTk(int vtkNr)
        {
            // This is a linear search that returns the first match, so when numbers are duplicated
            // the earliest entry wins. An entry whose nullable number is null never equals vtkNr.
            foreach (GrundphasenFolgeTk obj in GrundphasenFolgeTkList) {
                if ((obj.VerkehrstechnischeTkNr == vtkNr)) {
                    return obj;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Derived on each read and excluded from XML, so it is never stored.
        /// </summary>
        [XmlIgnore]
        public PhasenwechselMatrix ParentPhasenwechselMatrix
        {
            get {
                // Requires pRef to be set. The explicit cast throws if the hard reference is some
                // other non-null type, and a null hard reference leads straight to a null result.
                KnotenVv vv = ((KnotenVv)(this.pRef.HardReference));
                if ((vv != null)) {
                    foreach (PhasenwechselMatrix item in vv.PhasenwechselmatrixList) {
                        // A contains result of zero or more means the ConfigID is in that matrix's
                        // list. The first matrix that lists it is returned, and null is returned
                        // if none does.
                        if ((item.GrundphasenFolgeList.contains(this.ConfigID) >= 0)) {
                            return item;
                        }
                    }
                }
                return null;
            }
        }
    }
}
