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
    [TypeDescriptionProvider(typeof(AssociationTypeDescriptionProvider<JautTemplate>))]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [ParentTargetType(ElementTypeName="JautTemplates")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [RefClassDescription(LabelTextPattern="[{Attribute={FNr}},{Attribute={Name},wrap=\'\x201E\',\x0408},{Attribute={ZNr},prefix=\'ZNr \'}]")]
    public partial class JautTemplate : GerConfigElement
    {
        private int fNrField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [AttributeDefinition(IsReadOnly=true)]
        public int FNr
        {
            get
            {
                return this.fNrField;
            }
            set
            {
                object oldValue = this.fNrField;
                this.fNrField = value;
                change("FNr", oldValue, value);
            }
        }
        
        private bool isSynchronizedField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [AttributeDefinition(IsVisibleInAssociationView=false)]
        public bool IsSynchronized
        {
            get
            {
                return this.isSynchronizedField;
            }
            set
            {
                object oldValue = this.isSynchronizedField;
                this.isSynchronizedField = value;
                change("IsSynchronized", oldValue, value);
            }
        }
        
        private int relKnoNrField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [AttributeDefinition(IsVisibleInAssociationView=false)]
        public int RelKnoNr
        {
            get
            {
                return this.relKnoNrField;
            }
            set
            {
                object oldValue = this.relKnoNrField;
                this.relKnoNrField = value;
                change("RelKnoNr", oldValue, value);
            }
        }
        
        private GerConfigObjectList<Tagesplan> tagesplanListField;

        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Tagesplan> TagesplanList
        {
            get
            {
                if (tagesplanListField == null)
                {
                    tagesplanListField = new GerConfigObjectList<Tagesplan>();
                    change("TagesplanList", null, tagesplanListField);
                }
                return this.tagesplanListField;
            }
            set
            {
                object oldValue = this.tagesplanListField;
                this.tagesplanListField = value;
                change("TagesplanList", oldValue, value);
            }
        }

        private int zNrField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [AttributeDefinition(RefreshDisplay=true)]
        public int ZNr
        {
            get
            {
                return this.zNrField;
            }
            set
            {
                object oldValue = this.zNrField;
                this.zNrField = value;
                change("ZNr", oldValue, value);
            }
        }

        public static void FastCopy(JautTemplate source, JautTemplate target, GerConfigElementReference pRef)
        {
            if(pRef != null)
            {
                pRef = source.pRef;
            }

            GerConfigElement.FastCopy(source, target, pRef);
            target.FNr = source.FNr;
            target.IsSynchronized = source.IsSynchronized;
            target.RelKnoNr = source.RelKnoNr;
            if(source.TagesplanList  != null)
            {
                foreach(var i in source.TagesplanList)
                {
                    target.TagesplanList.Add((Tagesplan)i.FastCopy(pRef));
                }
            }
            target.ZNr = source.ZNr;
            
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy()
        {
            JautTemplate newObj = new JautTemplate();
            FastCopy(this, newObj, pRef);
            return newObj;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy(GerConfigElementReference pRef)
        {
            JautTemplate newObj = new JautTemplate();
            FastCopy(this, newObj, pRef);
            return newObj;
        }

    }
}
