namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// One police-signal entry, identified by PsNr, that holds a cycle time for each TuNr.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrundphasenFolgePs : GerBasicObject
    {
        
        private int psNrField;
        
        /// <summary>
        /// This is a GerCoreList, unlike the GerBasicList used for the other collections here.
        /// </summary>
        private GerCoreList<GrundphasenFolgeTu> grundphasenFolgeTuListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
                object oldValue = this.psNrField;
                this.psNrField = value;
                this.change("PsNr",oldValue,value);
            }
        }
        
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<GrundphasenFolgeTu> GrundphasenFolgeTuList {
            get {
                // The list is created on first read and reported as a change, so reading it can
                // mark the object as changed.
                if ((this.grundphasenFolgeTuListField == null)) {
                    this.grundphasenFolgeTuListField = new GerCoreList<GrundphasenFolgeTu>();
                    this.change("GrundphasenFolgeTuList",null,this.grundphasenFolgeTuListField);
                }
                return this.grundphasenFolgeTuListField;
            }
            set {
                object oldValue = this.grundphasenFolgeTuListField;
                this.grundphasenFolgeTuListField = value;
                this.change("GrundphasenFolgeTuList",oldValue,value);
            }
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// If a PathItem is set the referenced objects are copied, too
        /// </summary>
        /// <param name="source">The object to copy data from</param>
        /// <param name="target">The object to copy the values to</param>
        /// <param name="pRef">A Reference to the Path. Used to copy only referenced Childs</param>
        public static void FastCopy(GrundphasenFolgePs source, GrundphasenFolgePs target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // PsNr is a plain int, so it always copies a value. An unset entry reads as 0.
            target.PsNr = source.PsNr;
            if ((source.GrundphasenFolgeTuList != null)) {
                foreach (GrundphasenFolgeTu GrundphasenFolgeTu_Item in source.GrundphasenFolgeTuList) {
                    // Copies are appended to whatever the target list already holds.
                    target.GrundphasenFolgeTuList.Add(((GrundphasenFolgeTu)(GrundphasenFolgeTu_Item.FastCopy(pRef))));
                }
            }
            // The source path is copied only when a pRef was passed in.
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
            GrundphasenFolgePs target = new GrundphasenFolgePs();
            GrundphasenFolgePs.FastCopy(this, target, this.pRef);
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
            GrundphasenFolgePs target = new GrundphasenFolgePs();
            GrundphasenFolgePs.FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The default PsNr of 0 is the same as an unset int.
            this.PsNr = 0;
        }
        
        public override void initialize()
        {
            base.initialize();
        }
    }
}
