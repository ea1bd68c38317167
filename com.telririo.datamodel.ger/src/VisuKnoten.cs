/*
 * Holds the view data of one node: references to a node and to a node version, a flag and a
 * workflow state for that version, a natural key, and the list of VisuRow detail rows. Setters
 * store the value and then call change with the property name, the old value and the new value;
 * the row list is created on first read. FastCopy copies the GerBasicObject base and gives the
 * target FastCopy results of both references. It then assigns the flag, the state and the key
 * directly, and copies every row with the caller's pRef, so rows and their Amli data are not
 * shared between source and copy.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    ///Auf Knoten gemappte Lichtsignalgruppe</summary>
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class VisuKnoten : global::com.telririo.configfwk.datamodel.GerBasicObject
    {
        
        /// <summary>
        /// Target type KnotenVersion, as declared by ReferenceTargetType on KnotenVersionRef. Null
        /// until set.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerConfigElementReference knotenVersionRefField;
        
        /// <summary>
        /// Target type Knoten, as declared on KnotenRef. Null until set.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerConfigElementReference knotenRefField;
        
        /// <summary>
        /// A plain bool that is false until set. With no Specified flag, XmlSerializer always
        /// writes it.
        /// </summary>
        private bool knotenBestandExistsField;
        
        /// <summary>
        /// Copied by plain assignment in FastCopy, not through a FastCopy of its own.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.ItsWorkflowState knotenVersionWorkflowStateField;
        
        /// <summary>
        /// Text key copied by assignment. Nothing in this class builds or checks it.
        /// </summary>
        private string naturalKeyField;
        
        private global::com.telririo.configfwk.datamodel.GerBasicList<VisuRow> visuRowListField;
        
        /// <summary>
        ///KNvVisu_0</summary>
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenVersion")]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerConfigElementReference KnotenVersionRef
        {
            get
            {
                return this.knotenVersionRefField;
            }
            set
            {
                object oldValue = this.knotenVersionRefField;
                this.knotenVersionRefField = value;
                this.change("KnotenVersionRef", oldValue, value);
            }
        }
        
        /// <summary>
        ///KnVisu_0</summary>
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Knoten")]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerConfigElementReference KnotenRef
        {
            get
            {
                return this.knotenRefField;
            }
            set
            {
                object oldValue = this.knotenRefField;
                this.knotenRefField = value;
                this.change("KnotenRef", oldValue, value);
            }
        }
        
        /// <summary>
        ///true wenn knoten_best_0 nicht NIL</summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool KnotenBestandExists
        {
            get
            {
                return this.knotenBestandExistsField;
            }
            set
            {
                object oldValue = this.knotenBestandExistsField;
                this.knotenBestandExistsField = value;
                this.change("KnotenBestandExists", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.ItsWorkflowState KnotenVersionWorkflowState
        {
            get
            {
                return this.knotenVersionWorkflowStateField;
            }
            set
            {
                object oldValue = this.knotenVersionWorkflowStateField;
                this.knotenVersionWorkflowStateField = value;
                this.change("KnotenVersionWorkflowState", oldValue, value);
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
        
        /// <summary>
        ///Liste der VisuRows</summary>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerBasicList<VisuRow> VisuRowList
        {
            get
            {
                // The list is created on first read, so VisuRowList is never null for callers. The
                // first read of an unset list reports a change from null.
                if ((this.visuRowListField == null))
                {
                    this.visuRowListField = new global::com.telririo.configfwk.datamodel.GerBasicList<VisuRow>();
                    this.change("VisuRowList", null, this.visuRowListField);
                }
                return this.visuRowListField;
            }
            set
            {
                object oldValue = this.visuRowListField;
                this.visuRowListField = value;
                this.change("VisuRowList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Order: base state, then the two references, then the plain fields, then the rows, then
        /// this object's own reference.
        /// </summary>
        public static void FastCopy(VisuKnoten source, VisuKnoten target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            // Both references are copied with the parameterless FastCopy of GerBasicReference, so
            // the pRef passed in plays no part in them. A null reference leaves the target's
            // property null.
            if ((source.KnotenVersionRef != null))
            {
                target.KnotenVersionRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.KnotenVersionRef)).FastCopy()));
            }
            if ((source.KnotenRef != null))
            {
                target.KnotenRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.KnotenRef)).FastCopy()));
            }
            // These three are assigned directly, and each assignment calls change on the target.
            target.KnotenBestandExists = source.KnotenBestandExists;
            target.KnotenVersionWorkflowState = source.KnotenVersionWorkflowState;
            target.NaturalKey = source.NaturalKey;
            // Always true, because the getter creates the list; reading it gives a source without
            // rows an empty list. Each VisuRow is copied with pRef and appended in source order.
            if ((source.VisuRowList != null))
            {
                foreach (VisuRow entry in source.VisuRowList)
                {
                    target.VisuRowList.Add(((VisuRow)(entry.FastCopy(pRef))));
                }
            }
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
            VisuKnoten target = new VisuKnoten();
            VisuKnoten.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VisuKnoten target = new VisuKnoten();
            VisuKnoten.FastCopy(this, target, pRef);
            return target;
        }
    }
}
