namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <summary>
    /// The cycle time for one TuNr, held inside a GrundphasenFolgePs. It has no child lists, so
    /// copying it is flat.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrundphasenFolgeTu : GerCoreObject
    {
        
        private int tuNrField;
        
        /// <summary>
        /// Stored in 100 ms units: 900 means a 90-second cycle. Null means no cycle time is set.
        /// </summary>
        private System.Nullable<int> umlaufzeit_100msField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TuNr {
            get {
                return this.tuNrField;
            }
            set {
                object oldValue = this.tuNrField;
                this.tuNrField = value;
                this.change("TuNr",oldValue,value);
            }
        }
        
        /// <summary>
        /// Umlaufzeit der Grundphasenfolge
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Umlaufzeit_100ms {
            get {
                return this.umlaufzeit_100msField;
            }
            set {
                object oldValue = this.umlaufzeit_100msField;
                this.umlaufzeit_100msField = value;
                this.change("Umlaufzeit_100ms",oldValue,value);
            }
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// If a PathItem is set the referenced objects are copied, too
        /// </summary>
        /// <param name="source">The object to copy data from</param>
        /// <param name="target">The object to copy the values to</param>
        /// <param name="pRef">A Reference to the Path. Used to copy only referenced Childs</param>
        public static void FastCopy(GrundphasenFolgeTu source, GrundphasenFolgeTu target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            // TuNr is a non-nullable int, so 0 cannot be told apart from unset.
            target.TuNr = source.TuNr;
            target.Umlaufzeit_100ms = source.Umlaufzeit_100ms;
            // The path is copied only when the caller passed a pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// </summary>
        /// <returns>The copied object</returns>
        public override object FastCopy()
        {
            GrundphasenFolgeTu target = new GrundphasenFolgeTu();
            GrundphasenFolgeTu.FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Copys all Data from Source to Target
        /// If a PathItem is set the referenced objects are copied, too
        /// </summary>
        /// <param name="pRef">A Reference to the Path. Used to copy only referenced Childs</param>
        /// <returns>The copied object</returns>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            GrundphasenFolgeTu target = new GrundphasenFolgeTu();
            GrundphasenFolgeTu.FastCopy(this, target, pRef);
            return target;
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.TuNr = 0;
            // The cycle time resets to null and not to 0, so no time is set by default.
            this.Umlaufzeit_100ms = default(Nullable<int>);
        }
        
        public override void initialize()
        {
            base.initialize();
        }
    }
}
