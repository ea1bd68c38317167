using Telririo.Annotations;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Xml;
namespace com.telririo.datamodel.ger
{
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable]
    [DebuggerStepThrough]
    [TypeDescriptionProvider(typeof(AssociationTypeDescriptionProvider<IVRahmenbereich>))]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public partial class IVRahmenbereich : Rahmenbereich
    {
        private RahmenzusatzDauerStatus dauerstatusBemessungField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RahmenzusatzDauerStatus DauerstatusBemessung
        {
            get
            {
                return this.dauerstatusBemessungField;
            }
            set
            {
                object oldValue = this.dauerstatusBemessungField;
                this.dauerstatusBemessungField = value;
                change("DauerstatusBemessung", oldValue, value);
            }
        }
        
        private BeginnEnde bemessungField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEnde Bemessung
        {
            get
            {
                return this.bemessungField;
            }
            set
            {
                object oldValue = this.bemessungField;
                this.bemessungField = value;
                change("Bemessung", oldValue, value);
            }
        }

        public static void FastCopy(IVRahmenbereich source, IVRahmenbereich target, GerConfigElementReference pRef)
        {
            
            Rahmenbereich.FastCopy(source, target, pRef);
            target.DauerstatusBemessung = source.DauerstatusBemessung;
            if(source.Bemessung  != null)
            {
                target.Bemessung = (BeginnEnde)source.Bemessung.FastCopy(pRef);
            }
            
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy()
        {
            IVRahmenbereich newObj = new IVRahmenbereich();
            FastCopy(this, newObj, pRef);
            return newObj;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy(GerConfigElementReference pRef)
        {
            IVRahmenbereich newObj = new IVRahmenbereich();
            FastCopy(this, newObj, pRef);
            return newObj;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.DauerstatusBemessung = ((RahmenzusatzDauerStatus)(System.Enum.Parse(typeof(RahmenzusatzDauerStatus), "KEIN_0")));
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override void initialize()
        {
            base.initialize();
            this.Bemessung = new BeginnEnde();
            this.Bemessung.initialize();
        }
    }
}
