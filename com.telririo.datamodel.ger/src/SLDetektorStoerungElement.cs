/*
 * Describes one entry of a detector disturbance list: a reference to a Phase, an obsolete list of
 * plain detector references, and a list of SLDetektorReferenz objects that each carry a number and
 * a detector reference. The Identifier attribute names PhaseRef. Both list getters create an empty
 * list on first read and report it through change, so they never return null. FastCopy copies all
 * three members: the references through GerBasicReference.FastCopy, and the SLDetektorReferenz
 * items through their own FastCopy with the caller's pRef.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable]
    [DesignerCategoryAttribute("code")]
    [Identifier("PhaseRef")]
    public class SLDetektorStoerungElement : GerBasicObject
    {
        private GerConfigObjectReference phaseRefField;
        private GerConfigObjectReferenceList<GerConfigObjectReference> detektorRefListField;
        private GerBasicList<SLDetektorReferenz> detektorReferenzListField;
        
        /// <summary>
        /// The attribute marks this reference as pointing at a Phase in KnotenVv, while
        /// SLDetektorReferenz points its detector reference into KnotenGv.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference PhaseRef
        {
            get
            {
                return this.phaseRefField;
            }
            set
            {
                GerConfigObjectReference oldValue = this.phaseRefField;
                this.phaseRefField = value;
                this.change("PhaseRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// Marked obsolete, but FastCopy still copies it next to DetektorReferenzList.
        /// </summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Obsolete()]
        public GerConfigObjectReferenceList<GerConfigObjectReference> DetektorRefList
        {
            get
            {
                if ((detektorRefListField == null))
                {
                    this.detektorRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("DetektorRefList", null, this.detektorRefListField);
                }
                return this.detektorRefListField;
            }
            set
            {
                GerConfigObjectReferenceList<GerConfigObjectReference> oldValue = this.detektorRefListField;
                this.detektorRefListField = value;
                this.change("DetektorRefList", oldValue, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SLDetektorReferenz> DetektorReferenzList
        {
            get
            {
                if ((detektorReferenzListField == null))
                {
                    this.detektorReferenzListField = new GerBasicList<SLDetektorReferenz>();
                    this.change("DetektorReferenzList", null, this.detektorReferenzListField);
                }
                return this.detektorReferenzListField;
            }
            set
            {
                GerBasicList<SLDetektorReferenz> oldValue = this.detektorReferenzListField;
                this.detektorReferenzListField = value;
                this.change("DetektorReferenzList", oldValue, value);
            }
        }
        
        public new static void FastCopy(SLDetektorStoerungElement source, SLDetektorStoerungElement target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // A null PhaseRef is skipped, leaving the target's reference unset by this method.
            if ((source.PhaseRef != null))
            {
                target.PhaseRef = ((GerConfigObjectReference)(((GerBasicReference)(source.PhaseRef)).FastCopy()));
            }
            // Both list checks always pass because the getters create the lists; the plain
            // references here are copied without pRef, and each cast requires a GerBasicReference.
            if ((source.DetektorRefList != null))
            {
                foreach (GerConfigObjectReference item in source.DetektorRefList)
                {
                    target.DetektorRefList.Add(((GerConfigObjectReference)(((GerBasicReference)(item)).FastCopy())));
                }
            }
            if ((source.DetektorReferenzList != null))
            {
                foreach (SLDetektorReferenz item in source.DetektorReferenzList)
                {
                    // Example: a source with two SLDetektorReferenz items gives the target two new
                    // copies, appended after any items it already held and each built with the
                    // caller's pRef.
                    target.DetektorReferenzList.Add(((SLDetektorReferenz)(item.FastCopy(pRef))));
                }
            }
            // Only gates copying the source's own pRef; the passed pRef itself is not stored.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLDetektorStoerungElement target = new SLDetektorStoerungElement();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// SLDetektorStoerung calls this overload for each element to pass its pRef down.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLDetektorStoerungElement target = new SLDetektorStoerungElement();
            FastCopy(this, target, pRef);
            return target;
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
