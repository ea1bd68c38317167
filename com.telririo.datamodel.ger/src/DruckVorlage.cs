/*
 * Configuration element that holds a lazily created list of DruckVorlageObjekt items, with
 * DruckVorlagenSystem named as its parent type. The parent is kept in pRef:
 * setParentDruckVorlagenSystem builds that reference from the system, and
 * getParentDruckVorlagenSystem casts its HardReference back. FastCopy copies the GerConfigElement
 * state and copies each list item with a parent reference. That reference is either null or the
 * source's own pRef.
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
    [ParentTargetType(ElementTypeName="DruckVorlagenSystem")]
    public partial class DruckVorlage : GerConfigElement
    {
        
        /// <summary>
        /// The field stays null until the getter creates an empty list, and that creation is
        /// reported to change.
        /// </summary>
        private GerBasicList<DruckVorlageObjekt> druckVorlageObjektListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<DruckVorlageObjekt> DruckVorlageObjektList
        {
            get
            {
                if ((this.druckVorlageObjektListField==null))
                {
                    this.druckVorlageObjektListField = new GerBasicList<DruckVorlageObjekt>();
                    this.change("DruckVorlageObjektList", null, this.druckVorlageObjektListField);
                }
                return this.druckVorlageObjektListField;
            }
            set
            {
                object oldValue = this.druckVorlageObjektListField;
                this.druckVorlageObjektListField = value;
                this.change("DruckVorlageObjektList", oldValue, value);
            }
        }

        public static void FastCopy(DruckVorlage source, DruckVorlage target, GerConfigElementReference pRef )
        {
            // A non-null argument is replaced by the source's own pRef, so the argument only
            // decides whether a parent reference is used at all.
            if (pRef!=null) 
            {
                pRef = ((GerCoreObject)source).pRef;
            }
            GerConfigElement.FastCopy(source, target, pRef );;
             if (source.DruckVorlageObjektList!=null) 
            {
                foreach (DruckVorlageObjekt t_refs in source.DruckVorlageObjektList)
                {
                    // Each item is copied with the pRef chosen above, so items get either the
                    // source's parent reference or null. Items are appended in source order.
                    target.DruckVorlageObjektList.Add((DruckVorlageObjekt)t_refs.FastCopy(pRef));
                }
            } 
            // By this point pRef is either null or the source's pRef, so the target gets its own
            // copy of the source's parent reference.
            if (pRef!=null && ((GerCoreObject)source).pRef!=null)
           ((GerCoreObject)target).pRef = (GerConfigElementReference)((GerBasicReference)((GerCoreObject)source).pRef).FastCopy();
        }   
        public override object FastCopy()
        {
            DruckVorlage newTarget = new DruckVorlage();
            // Passing this object's own pRef makes the copy keep the same parent whenever one is
            // set.
            FastCopy(this, newTarget,  ((GerCoreObject)this).pRef );
            return newTarget;
        }    
        
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DruckVorlage newTarget = new DruckVorlage();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }
        
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_DruckVorlage");
        }
        public override void initialize()
        {
            base.initialize();
        }
        
        public DruckVorlagenSystem getParentDruckVorlagenSystem()
        {
            // This needs pRef to be set, or it throws a NullReferenceException. The cast throws if
            // the referenced object is not a DruckVorlagenSystem.
            return ((DruckVorlagenSystem)(this.pRef.HardReference));
        }
        
        public void setParentDruckVorlagenSystem(DruckVorlagenSystem dvs)
        {
            // dvs must not be null; the new reference replaces any earlier parent.
            pRef = dvs.CreateGerConfigElementReference();
        }

    }


}
