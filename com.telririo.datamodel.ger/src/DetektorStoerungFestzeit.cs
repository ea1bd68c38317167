/*
 * Configuration object that holds a list of references to Detektor objects, with KnotenGv named as
 * the reference target type. The list is created on first read, and that creation is reported to
 * change with a null old value. The static FastCopy copies the inherited GerConfigObject state and
 * then adds a FastCopy of each source reference to the target's list. getPrefix returns the
 * NlsTranslate text for its key.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorStoerungFestzeit : GerConfigObject
    {
        
        /// <summary>
        /// The field is null until the getter first reads it or the setter assigns it.
        /// </summary>
        private GerConfigObjectReferenceList<GerConfigObjectReference> detektorRefListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> DetektorRefList
        {
            get
            {
                // A null field is replaced by a new empty list, so the getter never returns null,
                // even after null was assigned.
                if ((this.detektorRefListField==null))
                {
                    this.detektorRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    // A plain read can therefore trigger a change call, with null as the old
                    // value.
                    this.change("DetektorRefList", null, this.detektorRefListField);
                }
                return this.detektorRefListField;
            }
            set
            {
                object oldValue = this.detektorRefListField;
                this.detektorRefListField = value;
                this.change("DetektorRefList", oldValue, value);
            }
        }

        public static void FastCopy(DetektorStoerungFestzeit source, DetektorStoerungFestzeit target, GerConfigElementReference pRef )
        {
            GerConfigObject.FastCopy(source, target, pRef );;
             // Because the getter never returns null, this check always passes, and reading the
             // list creates an empty one on the source if none existed.
             if (source.DetektorRefList!=null) 
            {
                foreach (GerConfigObjectReference t_refs in source.DetektorRefList)
                {
                    // Items are appended, so references already in the target stay; a target made
                    // by FastCopy starts empty. Each reference is copied through its own FastCopy,
                    // and the source order is kept.
                    target.DetektorRefList.Add((GerConfigObjectReference)t_refs.FastCopy());
                }
            } 
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DetektorStoerungFestzeit newTarget = new DetektorStoerungFestzeit();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorStoerungFestzeit newTarget = new DetektorStoerungFestzeit();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	

        public override string getPrefix()
        {
            // The prefix text comes from NlsTranslate with this fixed key.
            return NlsTranslate("Prefix_DetektorStoerungFestzeit");
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize()
        {
            base.initialize();
        }
    }

}
