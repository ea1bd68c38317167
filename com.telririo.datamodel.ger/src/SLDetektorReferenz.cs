/*
 * Pairs a number Nr with a reference DetektorRef that its ReferenceTargetType attribute marks as
 * pointing at a Detektor object of type KnotenGv. Setters report each change through change with
 * the old and new value, and setDefaultAttributeValues sets Nr to 1 after the base defaults.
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
    public class SLDetektorReferenz : GerBasicObject
    {
        private int nrField;
        private GerConfigObjectReference detektorRefField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            set
            {
                int oldValue = this.nrField;
                this.nrField = value;
                this.change("Nr", oldValue, value);
            }
        }
        
        /// <summary>
        /// The attribute names the expected target type and object type of the reference; nothing
        /// in this class checks that an assigned reference matches them.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        public GerConfigObjectReference DetektorRef
        {
            get
            {
                return this.detektorRefField;
            }
            set
            {
                GerConfigObjectReference oldValue = this.detektorRefField;
                this.detektorRefField = value;
                this.change("DetektorRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// Nr is copied by value; the detector reference is copied through
        /// GerBasicReference.FastCopy without pRef, so it must be a GerBasicReference at runtime or
        /// the cast throws InvalidCastException.
        /// </summary>
        public new static void FastCopy(SLDetektorReferenz source, SLDetektorReferenz target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            if ((source.DetektorRef != null))
            {
                target.DetektorRef = ((GerConfigObjectReference)(((GerBasicReference)(source.DetektorRef)).FastCopy()));
            }
            // The passed pRef only decides whether the source's own pRef is copied into the
            // target.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLDetektorReferenz target = new SLDetektorReferenz();
            // With this.pRef as the argument, the pRef check reduces to whether this object has
            // one.
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLDetektorReferenz target = new SLDetektorReferenz();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Nr = 1;
        }
        
        public override void initialize()
        {
            base.initialize();
        }
    }
}
