/*
 * Groups a number Nr, a nullable MaxGruenzeit_100ms and a reference SignalgruppeRef whose
 * attribute marks it as pointing at a Signalgruppe of type KnotenGv. Each setter passes the name,
 * old value and new value to change. FastCopy copies the two numbers by value and the reference
 * through GerBasicReference.FastCopy. setDefaultAttributeValues sets Nr to 1 and clears
 * MaxGruenzeit_100ms.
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
    public class SLFreigabe : GerBasicObject
    {
        private int nrField;
        /// <summary>
        /// Nullable so the value can be absent; with IsNullable=true on its XmlElement, a null is
        /// written as an element marked xsi:nil rather than left out.
        /// </summary>
        private System.Nullable<int> maxGruenzeit_100msField;
        private GerConfigObjectReference signalgruppeRefField;
        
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
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MaxGruenzeit_100ms
        {
            get
            {
                return this.maxGruenzeit_100msField;
            }
            set
            {
                System.Nullable<int> oldValue = this.maxGruenzeit_100msField;
                this.maxGruenzeit_100msField = value;
                this.change("MaxGruenzeit_100ms", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef
        {
            get
            {
                return this.signalgruppeRefField;
            }
            set
            {
                GerConfigObjectReference oldValue = this.signalgruppeRefField;
                this.signalgruppeRefField = value;
                this.change("SignalgruppeRef", oldValue, value);
            }
        }
        
        public new static void FastCopy(SLFreigabe source, SLFreigabe target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            // Plain assignment is enough because both are value types; a null MaxGruenzeit_100ms
            // stays null in the target.
            target.MaxGruenzeit_100ms = source.MaxGruenzeit_100ms;
            // A null source reference is skipped, so the target keeps whatever SignalgruppeRef it
            // had; a non-null one must be a GerBasicReference or the cast throws.
            if ((source.SignalgruppeRef != null))
            {
                target.SignalgruppeRef = ((GerConfigObjectReference)(((GerBasicReference)(source.SignalgruppeRef)).FastCopy()));
            }
            // The passed pRef only decides whether the source's own pRef is copied.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLFreigabe target = new SLFreigabe();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLFreigabe target = new SLFreigabe();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Nr = 1;
            // Explicitly null after the base defaults, so a default entry has no
            // MaxGruenzeit_100ms value.
            this.MaxGruenzeit_100ms = null;
        }
        
        public override void initialize()
        {
            base.initialize();
        }
    }
}
