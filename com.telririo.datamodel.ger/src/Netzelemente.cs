/*
 * Holds two lists of references, one to AnfoDetektorVersion elements and one to
 * MeldDetektorVersion elements as declared by their ReferenceTargetType attributes, and hangs
 * under a Projekt reached through pRef. Both lists are created empty on first read, and the
 * creation is reported through change. FastCopy follows the same steps as for Netz: a non-null
 * pRef argument is swapped for the source's own, the base element is copied, each reference is
 * cloned into the target lists, and the parent reference is cloned last.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks>still_generated_by_generatevisitorclasses</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    [ParentTargetType(ElementTypeName="Projekt")]
    public class Netzelemente: GerConfigElement {

        // containments
        private GerBasicReferenceList<GerConfigElementReference> anfoDetektorRefListField;
        
        /// <summary>
        /// Null until first read or assignment.
        /// </summary>
        private GerBasicReferenceList<GerConfigElementReference> meldDetektorRefListField;
        
        #region ContainmentProperties

        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="AnfoDetektorVersion")]
        public GerBasicReferenceList<GerConfigElementReference> AnfoDetektorRefList {
            get {
                // A plain read creates the list and raises change with old value null, so even
                // reading counts as a change.
                if((this.anfoDetektorRefListField == null)) {
                    this.anfoDetektorRefListField = new GerBasicReferenceList<GerConfigElementReference>();
                    this.change("AnfoDetektorRefList", null, this.anfoDetektorRefListField);
                }
                return this.anfoDetektorRefListField;
            }
            set {
                // Null may be assigned; the next read replaces it with a new empty list.
                object oldValue = this.anfoDetektorRefListField;
                this.anfoDetektorRefListField = value;
                this.change("AnfoDetektorRefList", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="MeldDetektorVersion")]
        public GerBasicReferenceList<GerConfigElementReference> MeldDetektorRefList {
            get {
                if((this.meldDetektorRefListField == null)) {
                    this.meldDetektorRefListField = new GerBasicReferenceList<GerConfigElementReference>();
                    this.change("MeldDetektorRefList", null, this.meldDetektorRefListField);
                }
                return this.meldDetektorRefListField;
            }
            set {
                object oldValue = this.meldDetektorRefListField;
                this.meldDetektorRefListField = value;
                this.change("MeldDetektorRefList", oldValue, value);
            }
        }
        #endregion

        #region Fast Copy
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public static void FastCopy(Netzelemente source, Netzelemente target, GerConfigElementReference pRef)
        {
            // A non-null argument is replaced by source.pRef, so from here on only whether the
            // caller passed null matters.
            if ((pRef != null))
            {
                pRef = source.pRef;
            }
            GerConfigElement.FastCopy(source, target, pRef);
            // The getter never returns null, so this check passes for every source; reading it may
            // add an empty list to the source.
            if ((source.AnfoDetektorRefList != null))
            {
                foreach (GerConfigElementReference attribute in source.AnfoDetektorRefList)
                {
                    // References are cloned without pRef and appended after any entries already in
                    // the target list.
                    target.AnfoDetektorRefList.Add(((GerConfigElementReference)(attribute.FastCopy())));
                }
            }
            if ((source.MeldDetektorRefList != null))
            {
                foreach (GerConfigElementReference attribute in source.MeldDetektorRefList)
                {
                    target.MeldDetektorRefList.Add(((GerConfigElementReference)(attribute.FastCopy())));
                }
            }
            // The parent reference is cloned only when both the argument and source.pRef are
            // non-null; otherwise it stays as the base copy left it.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy()
        {
            Netzelemente result = new Netzelemente();
            Netzelemente.FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Netzelemente result = new Netzelemente();
            Netzelemente.FastCopy(this, result, pRef);
            return result;
        }
        #endregion

        #region CustomCode
        public Projekt getParentProjekt()
        {
            // A null pRef throws, and a hard reference that is not a Projekt fails the cast.
            return (Projekt)(pRef.HardReference);
        }
        public void setParentProject(Projekt projekt)
        {
            // Needs an existing pRef; only its hard reference is replaced.
            this.pRef.HardReference = (GerConfigElement)projekt;
        }
        #endregion
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public Netzelemente() {
        }
    }
}
