/*
 * Holds one signal group detail row for the node view and the Amli view. A row holds a detail type
 * with extra text, an aggregation value, an optional VisuAmli, a master flag, a natural key, a row
 * number and a visualization type. Aggregated, RowNr and SgDetailTyp each have an XmlIgnore bool
 * Specified companion, which XmlSerializer uses to decide whether to write the element and sets
 * when it reads one. FastCopy assigns every value together with its flag and copies the nested
 * VisuAmli with the caller's pRef.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    ///SG Detail Zeile für Knoten aind Amli View</summary>
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class VisuRow : global::com.telririo.configfwk.datamodel.GerBasicObject
    {
        
        /// <summary>
        /// Text from the file's own summary: it holds a word such as less or more when the detail
        /// type is Funktion. Nothing here checks that link.
        /// </summary>
        private string additionalInfoField;
        
        private VisuDetAggrTyp aggregatedField;
        
        /// <summary>
        /// While false, XmlSerializer leaves Aggregated out of the output, whatever its value. It
        /// is set to true when an Aggregated element is read.
        /// </summary>
        private bool aggregatedFieldSpecified;
        
        /// <summary>
        /// Not created on read, unlike the lists in the other classes. Null means the row has no
        /// Amli, and FastCopy then leaves the target's Amli null.
        /// </summary>
        private VisuAmli amliField;
        
        private bool masterTxField;
        
        private string naturalKeyField;
        
        private int rowNrField;
        
        /// <summary>
        /// While false, RowNr is not written. Example: a row with RowNr 3 but RowNrSpecified false
        /// serializes without a RowNr element.
        /// </summary>
        private bool rowNrFieldSpecified;
        
        private VisualizationType visualizationTypeField;
        
        /// <summary>
        /// The initializer sets OHNE_TYP_255 for new VisuRow() and for XmlSerializer, which calls
        /// that constructor. Runtime deserialization runs no constructor, which is why
        /// OnDeserializing sets the same value.
        /// </summary>
        private SignalgruppenDetailTyp sgDetailTypField = SignalgruppenDetailTyp.OHNE_TYP_255;
        
        /// <summary>
        ///Bei SDTyp = "Funktion" steht hier der less, anyOB, more,...-Wert als String </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdditionalInfo
        {
            get
            {
                return this.additionalInfoField;
            }
            set
            {
                object oldValue = this.additionalInfoField;
                this.additionalInfoField = value;
                this.change("AdditionalInfo", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VisuDetAggrTyp Aggregated
        {
            get
            {
                return this.aggregatedField;
            }
            set
            {
                object oldValue = this.aggregatedField;
                this.aggregatedField = value;
                this.change("Aggregated", oldValue, value);
            }
        }
        
        [XmlIgnore()]
        public bool AggregatedSpecified
        {
            get
            {
                return this.aggregatedFieldSpecified;
            }
            set
            {
                object oldValue = this.aggregatedFieldSpecified;
                this.aggregatedFieldSpecified = value;
                this.change("AggregatedSpecified", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VisuAmli Amli
        {
            get
            {
                return this.amliField;
            }
            set
            {
                object oldValue = this.amliField;
                this.amliField = value;
                this.change("Amli", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool MasterTx
        {
            get
            {
                return this.masterTxField;
            }
            set
            {
                object oldValue = this.masterTxField;
                this.masterTxField = value;
                this.change("MasterTx", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NaturalKey
        {
            get
            {
                return this.naturalKeyField;
            }
            set
            {
                object oldValue = this.naturalKeyField;
                this.naturalKeyField = value;
                this.change("NaturalKey", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RowNr
        {
            get
            {
                return this.rowNrField;
            }
            set
            {
                object oldValue = this.rowNrField;
                this.rowNrField = value;
                this.change("RowNr", oldValue, value);
            }
        }
        
        [XmlIgnore()]
        public bool RowNrSpecified
        {
            get
            {
                return this.rowNrFieldSpecified;
            }
            set
            {
                object oldValue = this.rowNrFieldSpecified;
                this.rowNrFieldSpecified = value;
                this.change("RowNrSpecified", oldValue, value);
            }
        }
        
        /// <summary>
        ///Nominell=1, Detection=2, Funktion=3, OZ=4, DHFZZeitlücke=5,...</summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.ComponentModel.DefaultValueAttribute(SignalgruppenDetailTyp.OHNE_TYP_255)]
        public SignalgruppenDetailTyp SgDetailTyp
        {
            get
            {
                return this.sgDetailTypField;
            }
            set
            {
                object oldValue = this.sgDetailTypField;
                this.sgDetailTypField = value;
                this.change("SgDetailTyp", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VisualizationType VisualizationType
        {
            get
            {
                return this.visualizationTypeField;
            }
            set
            {
                object oldValue = this.visualizationTypeField;
                this.visualizationTypeField = value;
                this.change("VisualizationType", oldValue, value);
            }
        }
        
        /// <summary>
        /// Backing field for SgDetailTypSpecified, false until set.
        /// </summary>
        private bool sgDetailTypFieldSpecified;
        
        public static void FastCopy(VisuRow source, VisuRow target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // The base is copied first, then every field in declaration order. Amli is the only
            // member copied through FastCopy.
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            target.AdditionalInfo = source.AdditionalInfo;
            target.Aggregated = source.Aggregated;
            // Each Specified flag is copied next to its value, so the copy writes the same XML
            // elements as the source.
            target.AggregatedSpecified = source.AggregatedSpecified;
            if ((source.Amli != null))
            {
                // VisuAmli.FastCopy copies the identifier and all report points with the same
                // pRef, so the copy has its own Amli tree.
                target.Amli = ((VisuAmli)(source.Amli.FastCopy(pRef)));
            }
            target.MasterTx = source.MasterTx;
            target.NaturalKey = source.NaturalKey;
            target.RowNr = source.RowNr;
            target.RowNrSpecified = source.RowNrSpecified;
            target.SgDetailTyp = source.SgDetailTyp;
            target.SgDetailTypSpecified = source.SgDetailTypSpecified;
            target.VisualizationType = source.VisualizationType;
            // The target gets its own reference only when both the caller's pRef and the source's
            // pRef are set.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            VisuRow target = new VisuRow();
            VisuRow.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VisuRow target = new VisuRow();
            VisuRow.FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Runs before the stored fields are filled in during runtime deserialization. It restores
        /// OHNE_TYP_255, which the skipped field initializer would otherwise have set. A stored
        /// SgDetailTyp then overwrites it. Because the reset goes through the setter, change is
        /// called as well.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(global::System.Runtime.Serialization.StreamingContext c)
        {
            this.SgDetailTyp = SignalgruppenDetailTyp.OHNE_TYP_255;
        }
        
        [XmlIgnore()]
        public bool SgDetailTypSpecified
        {
            get
            {
                return this.sgDetailTypFieldSpecified;
            }
            set
            {
                object oldValue = this.sgDetailTypFieldSpecified;
                this.sgDetailTypFieldSpecified = value;
                this.change("SgDetailTypSpecified", oldValue, value);
            }
        }
    }
}
