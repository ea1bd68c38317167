/*
 * Holds one report point on an Amli, made of a function, a number and a name, as kept in
 * VisuAmli.VisuMpList. Each setter stores the value and then calls change with the property name,
 * the old value and the new value; it does not compare the two first. FastCopy copies the
 * GerCoreObject base and assigns the three fields directly, because this class holds no child
 * objects.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    ///Meldepunkt auf Amli (Parameter für MSL)</summary>
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class VisuMp : global::com.telririo.configfwk.datamodel.GerCoreObject
    {
        
        /// <summary>
        /// A value of the MpFunktion type, assigned directly in FastCopy.
        /// </summary>
        private MpFunktion mpFunktionField;
        
        /// <summary>
        /// Defaults to 0. With no Specified flag, XmlSerializer always writes it, so an unset
        /// number appears as 0.
        /// </summary>
        private int mpNrField;
        
        private string nameField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MpFunktion MpFunktion
        {
            get
            {
                return this.mpFunktionField;
            }
            set
            {
                object oldValue = this.mpFunktionField;
                this.mpFunktionField = value;
                this.change("MpFunktion", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MpNr
        {
            get
            {
                return this.mpNrField;
            }
            set
            {
                object oldValue = this.mpNrField;
                this.mpNrField = value;
                this.change("MpNr", oldValue, value);
            }
        }
        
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
                this.change("Name", oldValue, value);
            }
        }
        
        /// <summary>
        /// The base is copied first. pRef plays no part in the three fields and matters only to the
        /// base and to the reference step below.
        /// </summary>
        public static void FastCopy(VisuMp source, VisuMp target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            global::com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
            target.MpFunktion = source.MpFunktion;
            target.MpNr = source.MpNr;
            target.Name = source.Name;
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
            VisuMp target = new VisuMp();
            // Unqualified pRef here is the inherited member, so this passes the object's own
            // reference, the same as this.pRef.
            VisuMp.FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VisuMp target = new VisuMp();
            VisuMp.FastCopy(this, target, pRef);
            return target;
        }
    }
}
