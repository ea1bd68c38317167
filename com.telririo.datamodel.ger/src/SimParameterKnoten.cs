/*
 * Groups a list of SimBelastung entries, two export settings, a reference marked as targeting
 * KnotenVersion, an integer length, a file name and a nested SimSignalisierung object into one
 * configuration object. SimParameterKnotenZuordnung refers to objects of this type through its
 * SimParameterRef. Every setter passes the name, old value and new value to change, and only the
 * list getter creates its value lazily. FastCopy copies members in declaration order: lists and
 * nested objects with pRef passed down, references with their parameterless FastCopy, and plain
 * values by assignment. setDefaultAttributeValues sets only the scalar values.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SimParameterKnoten : com.telririo.configfwk.datamodel.GerConfigObject {

        private com.telririo.configfwk.datamodel.GerBasicList<SimBelastung> belastungListField;

        private int exportPropertiesField;

        private bool isAdaptiveExportField;

        private com.telririo.configfwk.datamodel.GerConfigElementReference knotenVersionRefField;

        private int laengeZufahrt_mField;

        private string nameDerVissimDateiField;

        private SimSignalisierung signalisierungField;

            /// <summary>
            /// XmlArrayItem("Belastung") names each child element Belastung rather than naming it
            /// after the SimBelastung type.
            /// </summary>
            [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlArrayItem("Belastung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<SimBelastung> BelastungList {
            get {
                // The first read creates the list and calls change with null as the old value, so
                // this getter never returns null.
                if ((belastungListField == null)) {
                    this.belastungListField = new com.telririo.configfwk.datamodel.GerBasicList<SimBelastung>();
                    change("BelastungList",null,this.belastungListField);
                }
                
                return this.belastungListField;
            }
            set {
                object old = this.belastungListField;
                this.belastungListField = value;
                change("BelastungList",old,value);
            }
        }

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ExportProperties {
            get {
                return this.exportPropertiesField;
            }
            set {
                object old = this.exportPropertiesField;
                this.exportPropertiesField = value;
                change("ExportProperties",old,value);
            }
        }

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsAdaptiveExport {
            get {
                return this.isAdaptiveExportField;
            }
            set {
                object old = this.isAdaptiveExportField;
                this.isAdaptiveExportField = value;
                change("IsAdaptiveExport",old,value);
            }
        }

            /// <summary>
            /// ReferenceTargetType names KnotenVersion as the target type of this element
            /// reference.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion")]
        public com.telririo.configfwk.datamodel.GerConfigElementReference KnotenVersionRef {
            get {
                return this.knotenVersionRefField;
            }
            set {
                object old = this.knotenVersionRefField;
                this.knotenVersionRefField = value;
                change("KnotenVersionRef",old,value);
            }
        }

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LaengeZufahrt_m {
            get {
                return this.laengeZufahrt_mField;
            }
            set {
                object old = this.laengeZufahrt_mField;
                this.laengeZufahrt_mField = value;
                change("LaengeZufahrt_m",old,value);
            }
        }

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NameDerVissimDatei {
            get {
                return this.nameDerVissimDateiField;
            }
            set {
                object old = this.nameDerVissimDateiField;
                this.nameDerVissimDateiField = value;
                change("NameDerVissimDatei",old,value);
            }
        }

            /// <summary>
            /// Unlike the list, this is not created lazily. It stays null until assigned, so
            /// callers must check it before use.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SimSignalisierung Signalisierung {
            get {
                return this.signalisierungField;
            }
            set {
                object old = this.signalisierungField;
                this.signalisierungField = value;
                change("Signalisierung",old,value);
            }
        }

        public static void FastCopy(SimParameterKnoten source, SimParameterKnoten target, GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);

            // Reading source.BelastungList creates an empty list if the source had none, so this
            // test holds here.
            if(source.BelastungList!=null) {
                foreach (SimBelastung curItem in source.BelastungList)
                {
                // Each SimBelastung is copied through its own FastCopy(pRef) and appended to the
                // target's list.
                target.BelastungList.Add((SimBelastung)curItem.FastCopy(pRef));
}
}
            target.ExportProperties = source.ExportProperties;
            target.IsAdaptiveExport = source.IsAdaptiveExport;
            if(source.KnotenVersionRef != null)
            {
                // The reference is cloned and cast back to GerConfigElementReference. A null
                // source reference is skipped.
                target.KnotenVersionRef = (GerConfigElementReference)source.KnotenVersionRef.FastCopy();
            }
            target.LaengeZufahrt_m = source.LaengeZufahrt_m;
            // Strings are immutable, so sharing the same string instance with the source is
            // enough.
            target.NameDerVissimDatei = source.NameDerVissimDatei;
            if(source.Signalisierung != null)
            {
                // Signalisierung is a nested object, so it is copied with FastCopy(pRef) like the
                // list items, not with the parameterless form used for references. A null source
                // value leaves a new target's value null.
                target.Signalisierung = (SimSignalisierung)source.Signalisierung.FastCopy(pRef);
            }
            // pRef is copied only when both the argument and source.pRef are non-null.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // FastCopy() forwards this object's own pRef, so whenever it is set, the result
            // receives a clone of it.
            SimParameterKnoten ret = new SimParameterKnoten();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SimParameterKnoten ret = new SimParameterKnoten();
            FastCopy(this, ret, pRef);
            return ret;
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // After the base defaults, ExportProperties becomes 0, IsAdaptiveExport false,
            // LaengeZufahrt_m 100 and the file name an empty string rather than null. The list,
            // KnotenVersionRef and Signalisierung get no default here.
            ExportProperties = 0;
            IsAdaptiveExport = false;
            LaengeZufahrt_m = 100;
            NameDerVissimDatei = "";
        }
        public override void initialize()
        {
            base.initialize();
        }
    }
}
