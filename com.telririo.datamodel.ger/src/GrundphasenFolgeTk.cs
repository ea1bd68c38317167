namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// The Identifier attribute names VerkehrstechnischeTkNr as the key, and getGrundphasenFolgeTk
    /// and findGrundphasenFolgeTk search by it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Identifier("VerkehrstechnischeTkNr")]
    public class GrundphasenFolgeTk : GerBasicObject
    {
        
        /// <summary>
        /// Null is allowed, but a null entry is never matched by the int lookups in
        /// GrundphasenFolge.
        /// </summary>
        private System.Nullable<int> verkehrstechnischeTkNrField;
        
        private GerBasicReference gspPhaseRefField;
        
        private GerBasicList<GrundphasenTypen> grundphasenTypListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> VerkehrstechnischeTkNr {
            get {
                return this.verkehrstechnischeTkNrField;
            }
            set {
                object oldValue = this.verkehrstechnischeTkNrField;
                this.verkehrstechnischeTkNrField = value;
                this.change("VerkehrstechnischeTkNr",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phase")]
        public GerBasicReference GspPhaseRef {
            get {
                return this.gspPhaseRefField;
            }
            set {
                object oldValue = this.gspPhaseRefField;
                this.gspPhaseRefField = value;
                this.change("GspPhaseRef",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<GrundphasenTypen> GrundphasenTypList {
            get {
                // The list is created on first read and reported as a change from null.
                if ((this.grundphasenTypListField == null)) {
                    this.grundphasenTypListField = new GerBasicList<GrundphasenTypen>();
                    this.change("GrundphasenTypList",null,this.grundphasenTypListField);
                }
                return this.grundphasenTypListField;
            }
            set {
                object oldValue = this.grundphasenTypListField;
                this.grundphasenTypListField = value;
                this.change("GrundphasenTypList",oldValue,value);
            }
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// If a PathItem is set the referenced objects are copied, too
        /// </summary>
        /// <param name="source">The object to copy data from</param>
        /// <param name="target">The object to copy the values to</param>
        /// <param name="pRef">A Reference to the Path. Used to copy only referenced Childs</param>
        public static void FastCopy(GrundphasenFolgeTk source, GrundphasenFolgeTk target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.VerkehrstechnischeTkNr = source.VerkehrstechnischeTkNr;
            // A null source reference leaves the target's existing reference unchanged.
            if ((source.GspPhaseRef != null)) {
                target.GspPhaseRef = ((GerBasicReference)(source.GspPhaseRef.FastCopy()));
            }
            if ((source.GrundphasenTypList != null)) {
                foreach (GrundphasenTypen GrundphasenTypen_Item in source.GrundphasenTypList) {
                    // Each type entry is copied with the caller's pRef, and the copies are
                    // appended to the target's existing entries.
                    target.GrundphasenTypList.Add(((GrundphasenTypen)(GrundphasenTypen_Item.FastCopy(pRef))));
                }
            }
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
            GrundphasenFolgeTk target = new GrundphasenFolgeTk();
            GrundphasenFolgeTk.FastCopy(this, target, this.pRef);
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
            GrundphasenFolgeTk target = new GrundphasenFolgeTk();
            GrundphasenFolgeTk.FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // New entries default to number 1 and not null, so several default-initialized entries
            // share the key 1.
            this.VerkehrstechnischeTkNr = 1;
        }
        
        public override void initialize()
        {
            base.initialize();
        }
        
        /// <summary>
        /// Searches in collection GrundphasenTypList for object with critirea GrundphasenTypNr == nr
        /// If no object is found a new one is created with GrundphasenTypNr == nr
        /// 
        /// See GrundphasenTypen
        /// </summary>
        /// <param name="nr">Value for identification</param>
        /// <returns>the found or the created objcet</returns>
        public GrundphasenTypen getGrundphasenTyp(int nr)
        {
            // Lookup comes first, so the same nr always returns the same entry.
            GrundphasenTypen item = this.findGrundphasenTyp(nr);
            if ((item == null)) {
                item = new GrundphasenTypen();
                // A null pRef on this object makes this line throw.
                item.pRef = pRef.Copy();
                // initialize runs before the number is assigned, so the default of 1 cannot
                // overwrite nr.
                item.initialize();
                item.GrundphasenTypNr = nr;
                this.GrundphasenTypList.Add(item);
            }
            return item;
        }
        
        /// <summary>
        /// Searches in collection GrundphasenTypList for object with critirea GrundphasenTypNr == nr
        /// See GrundphasenTypen
        /// </summary>
        /// <param name="nr">Value for identification</param>
        /// <returns>the found object or null</returns>
        public GrundphasenTypen findGrundphasenTyp(int nr)
        {
            // The first entry whose GrundphasenTypNr equals nr is returned. Duplicates after it
            // are unreachable.
            foreach (GrundphasenTypen obj in GrundphasenTypList) {
                if ((obj.GrundphasenTypNr == nr)) {
                    return obj;
                }
            }
            return null;
        }
    }
}
