/*
 * Holds one light-signal group as mapped onto an Amli: an OevIdentifier plus a list of VisuMp
 * report points. VisuRow.Amli holds one of these. Each setter stores the new value and then calls
 * change with the property name, the old value and the new value. FastCopy builds a new VisuAmli,
 * lets the GerBasicObject base copy its own state, and then copies the identifier and each report
 * point through their own FastCopy with the same pRef, so the copy does not hold the source's
 * child objects.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    ///Auf Amli gemappte Lichtsignalgruppe</summary>
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class VisuAmli : global::com.telririo.configfwk.datamodel.GerBasicObject
    {
        
        /// <summary>
        /// Null until set. FastCopy copies it only when present, so the copy of a source without an
        /// identifier also has none.
        /// </summary>
        private OevIdentifier oevIdentifierField;
        
        private global::com.telririo.configfwk.datamodel.GerCoreList<VisuMp> visuMpListField;
        
        /// <summary>
        ///Eindeutige OEV-Kennung (Linie, Richtung, Steig, Kurs)</summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevIdentifier OevIdentifier
        {
            get
            {
                return this.oevIdentifierField;
            }
            set
            {
                object oldValue = this.oevIdentifierField;
                this.oevIdentifierField = value;
                this.change("OevIdentifier", oldValue, value);
            }
        }
        
        /// <summary>
        ///Liste von Meldepunkten (Parameter für MSL)</summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerCoreList<VisuMp> VisuMpList
        {
            get
            {
                // The list is created on first read, so this getter never returns null. The first
                // read of an unset list reports a change from null to the new empty list.
                if ((this.visuMpListField == null))
                {
                    this.visuMpListField = new global::com.telririo.configfwk.datamodel.GerCoreList<VisuMp>();
                    this.change("VisuMpList", null, this.visuMpListField);
                }
                return this.visuMpListField;
            }
            set
            {
                object oldValue = this.visuMpListField;
                this.visuMpListField = value;
                this.change("VisuMpList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Steps run in this order: base state, then the identifier and report points, then the
        /// reference. The children are copied with the caller's pRef, not the source's own.
        /// </summary>
        public static void FastCopy(VisuAmli source, VisuAmli target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if ((source.OevIdentifier != null))
            {
                target.OevIdentifier = ((OevIdentifier)(source.OevIdentifier.FastCopy(pRef)));
            }
            // The getter creates the list on demand, so this test is always true. If the source
            // had no list, reading it here creates an empty one on the source. A source with no
            // entries gives the target an empty list as well.
            if ((source.VisuMpList != null))
            {
                foreach (VisuMp entry in source.VisuMpList)
                {
                    target.VisuMpList.Add(((VisuMp)(entry.FastCopy(pRef))));
                }
            }
            // The target gets its own reference only when the caller passed one and the source has
            // one. That reference is the result of FastCopy on the source's pRef, not the same
            // object.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes this object's own pRef, so the reference step at the end runs whenever this
        /// object has a reference.
        /// </summary>
        public override object FastCopy()
        {
            VisuAmli target = new VisuAmli();
            VisuAmli.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VisuAmli target = new VisuAmli();
            VisuAmli.FastCopy(this, target, pRef);
            return target;
        }
    }
}
