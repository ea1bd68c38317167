using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using Telririo.Annotations;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable]
    [DebuggerStepThrough]
    [TypeDescriptionProvider(typeof(AssociationTypeDescriptionProvider<JautTemplates>))]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [ParentTargetType(ElementTypeName="Projekt")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [RefClassDescription(LabelTextPattern="[{Attribute={TagesplanMappingTabelle},Value={#}}]")]
    public partial class JautTemplates : GerConfigElement
    {
        private TagesplanMapping tagesplanMappingTabelleField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TagesplanMapping TagesplanMappingTabelle
        {
            get
            {
                return this.tagesplanMappingTabelleField;
            }
            set
            {
                object oldValue = this.tagesplanMappingTabelleField;
                this.tagesplanMappingTabelleField = value;
                change("TagesplanMappingTabelle", oldValue, value);
            }
        }

        private GerBasicReferenceList<GerConfigElementReference> templateListField;

        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="JautTemplate")]
        public GerBasicReferenceList<GerConfigElementReference> TemplateList
        {
            get
            {
                if (templateListField == null)
                {
                    templateListField = new GerBasicReferenceList<GerConfigElementReference>();
                    change("TemplateList", null, templateListField);
                }
                return this.templateListField;
            }
            set
            {
                object oldValue = this.templateListField;
                this.templateListField = value;
                change("TemplateList", oldValue, value);
            }
        }

        public static void FastCopy(JautTemplates source, JautTemplates target, GerConfigElementReference pRef)
        {
            if(pRef != null)
            {
                pRef = source.pRef;
            }
            
            GerConfigElement.FastCopy(source, target, pRef);
            
            if(source.TagesplanMappingTabelle  != null)
            {
                target.TagesplanMappingTabelle = (TagesplanMapping)source.TagesplanMappingTabelle.FastCopy(pRef);
            }
            if(source.TemplateList  != null)
            {
                foreach(var i in source.TemplateList)
                {
                    target.TemplateList.Add((GerConfigElementReference)i.FastCopy());
                }
            }
            
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy()
        {
            JautTemplates newObj = new JautTemplates();
            FastCopy(this, newObj, pRef);
            return newObj;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy(GerConfigElementReference pRef)
        {
            JautTemplates newObj = new JautTemplates();
            FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        public JautTemplate getSchaltuhr(int index)
        {
            return ((JautTemplate)this.TemplateList[index].HardReference);
        }
        
        public int schaltuhrCount()
        {
            return this.TemplateList.Count;
        }
        
        public void addTemplate(JautTemplate s)
        {
            TemplateList.Add(s.CreateGerConfigElementReference());
        }
        
        public void removeSchaltuhr(JautTemplate s)
        {
            this.TemplateList.DeleteByRefId(s.ConfigID);
        }
    }
}
