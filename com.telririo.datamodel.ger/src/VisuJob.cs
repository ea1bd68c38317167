/*
 * Describes a job for the node view and the Amli view: a customer id string plus a list of
 * VisuKnoten, each of which carries its VisuRow detail rows. XmlInclude lets XmlSerializer read
 * and write SiplJob and IntersectionJob instances wherever a VisuJob is declared. Setters store
 * the value and then call change with the property name, the old value and the new value. FastCopy
 * copies the GerConfigElement base, the string and every node, and passes one reference down into
 * each node's FastCopy.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    ///Job für Knotensicht und Amliansicht</summary>
    [XmlInclude(typeof(SiplJob))]
    [XmlInclude(typeof(IntersectionJob))]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class VisuJob : global::com.telririo.configfwk.datamodel.GerConfigElement
    {
        
        /// <summary>
        /// Free text copied by plain assignment. Nothing here splits, parses or checks it.
        /// </summary>
        private string customerIdsField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicList<VisuKnoten> visuKnotenListField;
        
        /// <summary>
        ///List kürzenm MktlRefNumber (z.B. "03" oder "03","15")</summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustomerIds
        {
            get
            {
                return this.customerIdsField;
            }
            set
            {
                object oldValue = this.customerIdsField;
                this.customerIdsField = value;
                this.change("CustomerIds", oldValue, value);
            }
        }
        
        /// <summary>
        ///Liste der Visualiserdaten der Knoten.</summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerBasicList<VisuKnoten> VisuKnotenList
        {
            get
            {
                // The list is created on first read, so callers always get a list. The first read
                // of an unset list reports a change from null.
                if ((this.visuKnotenListField == null))
                {
                    this.visuKnotenListField = new global::com.telririo.configfwk.datamodel.GerBasicList<VisuKnoten>();
                    this.change("VisuKnotenList", null, this.visuKnotenListField);
                }
                return this.visuKnotenListField;
            }
            set
            {
                object oldValue = this.visuKnotenListField;
                this.visuKnotenListField = value;
                this.change("VisuKnotenList", oldValue, value);
            }
        }
        
        public static void FastCopy(VisuJob source, VisuJob target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // A non-null pRef from the caller is replaced by the source's own pRef before anything
            // is copied, so the base and every node are copied against the source's reference. A
            // null pRef stays null and is passed on unchanged. Example: FastCopy(r) on a job whose
            // pRef is s hands s, not r, to GerConfigElement.FastCopy and to each VisuKnoten.
            if ((pRef != null))
            {
                pRef = source.pRef;
            }
            global::com.telririo.configfwk.datamodel.GerConfigElement.FastCopy(source, target, pRef);
            target.CustomerIds = source.CustomerIds;
            // Always true, because the getter creates the list. Each node goes through its own
            // FastCopy, so the target receives new node objects in source order.
            if ((source.VisuKnotenList != null))
            {
                foreach (VisuKnoten entry in source.VisuKnotenList)
                {
                    target.VisuKnotenList.Add(((VisuKnoten)(entry.FastCopy(pRef))));
                }
            }
            // pRef here is the value after the swap above. So this step runs when the caller
            // passed any reference and the source has one.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            VisuJob target = new VisuJob();
            VisuJob.FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Unlike most FastCopy overloads, the pRef given here may not be the one the children see;
        /// see the static FastCopy.
        /// </summary>
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VisuJob target = new VisuJob();
            VisuJob.FastCopy(this, target, pRef);
            return target;
        }
    }
}
