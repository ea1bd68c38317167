using com.telririo.configfwk.datamodel;
using Telririo.Annotations;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable]
    [DebuggerStepThrough]
    [TypeDescriptionProvider(typeof(AssociationTypeDescriptionProvider<IvFahrt>))]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [XmlInclude(typeof(OevFahrt))]
    [RefClassDescription(LabelTextPattern="[{Attribute={Nr}}]")]
    public partial class IvFahrt : GerBasicObject
    {
        private int nrField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            set
            {
                object oldValue = this.nrField;
                this.nrField = value;
                change("Nr", oldValue, value);
            }
        }

        private string nameField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                object oldValue = this.nameField;
                this.nameField = value;
                change("Name", oldValue, value);
            }
        }

        private string beschreibungField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Beschreibung
        {
            get
            {
                return this.beschreibungField;
            }
            set
            {
                object oldValue = this.beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", oldValue, value);
            }
        }

        private System.Nullable<int> startZeit_sField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> StartZeit_s
        {
            get
            {
                return this.startZeit_sField;
            }
            set
            {
                object oldValue = this.startZeit_sField;
                this.startZeit_sField = value;
                change("StartZeit_s", oldValue, value);
            }
        }

        private System.Nullable<int> startWeg_mField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> StartWeg_m
        {
            get
            {
                return this.startWeg_mField;
            }
            set
            {
                object oldValue = this.startWeg_mField;
                this.startWeg_mField = value;
                change("StartWeg_m", oldValue, value);
            }
        }

        private bool idealfahrtField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Idealfahrt
        {
            get
            {
                return this.idealfahrtField;
            }
            set
            {
                object oldValue = this.idealfahrtField;
                this.idealfahrtField = value;
                change("Idealfahrt", oldValue, value);
            }
        }

        private System.Nullable<double> startGeschwindigkeit_km_hField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> StartGeschwindigkeit_km_h
        {
            get
            {
                return this.startGeschwindigkeit_km_hField;
            }
            set
            {
                object oldValue = this.startGeschwindigkeit_km_hField;
                this.startGeschwindigkeit_km_hField = value;
                change("StartGeschwindigkeit_km_h", oldValue, value);
            }
        }

        private GerBasicReference streckenelementRefField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Streckenelement")]
        public GerBasicReference StreckenelementRef
        {
            get
            {
                return this.streckenelementRefField;
            }
            set
            {
                object oldValue = this.streckenelementRefField;
                this.streckenelementRefField = value;
                change("StreckenelementRef", oldValue, value);
            }
        }

        private GerConfigObjectReference flusstypRefField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="Flusstyp")]
        public GerConfigObjectReference FlusstypRef
        {
            get
            {
                return this.flusstypRefField;
            }
            set
            {
                object oldValue = this.flusstypRefField;
                this.flusstypRefField = value;
                change("FlusstypRef", oldValue, value);
            }
        }

        private GerBasicList<FahrtParameter> parameterListField;

        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<FahrtParameter> ParameterList
        {
            get
            {
                if (parameterListField == null)
                {
                    parameterListField = new GerBasicList<FahrtParameter>();
                    change("ParameterList", null, parameterListField);
                }
                return this.parameterListField;
            }
            set
            {
                object oldValue = this.parameterListField;
                this.parameterListField = value;
                change("ParameterList", oldValue, value);
            }
        }

        public static void FastCopy(IvFahrt source, IvFahrt target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            target.Name = source.Name;
            target.Beschreibung = source.Beschreibung;
            target.StartZeit_s = source.StartZeit_s;
            target.StartWeg_m = source.StartWeg_m;
            target.Idealfahrt = source.Idealfahrt;
            target.StartGeschwindigkeit_km_h = source.StartGeschwindigkeit_km_h;
            if(source.StreckenelementRef  != null)
            {
                target.StreckenelementRef = (GerBasicReference)source.StreckenelementRef.FastCopy();
            }
            if(source.FlusstypRef  != null)
            {
                target.FlusstypRef = (GerConfigObjectReference)source.FlusstypRef.FastCopy();
            }
            if(source.ParameterList  != null)
            {
                foreach(var i in source.ParameterList)
                {
                    target.ParameterList.Add((FahrtParameter)i.FastCopy(pRef));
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
            IvFahrt newObj = new IvFahrt();
            FastCopy(this, newObj, pRef);
            return newObj;
        }
        [System.Diagnostics.DebuggerStepThrough()]
        public override object FastCopy(GerConfigElementReference pRef)
        {
            IvFahrt newObj = new IvFahrt();
            FastCopy(this, newObj, pRef);
            return newObj;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Nr = 1;
            this.Name = "";
            this.Beschreibung = "";
            this.StartZeit_s = null;
            this.StartWeg_m = null;
            this.Idealfahrt = false;
            this.StartGeschwindigkeit_km_h = null;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public override void initialize()
        {
            base.initialize();
        }
    }
}
