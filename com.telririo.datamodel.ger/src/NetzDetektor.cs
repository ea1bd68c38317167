/*
 * Holds a device type and a subsystem as two strings on top of GerConfigObject, each setter
 * reporting the old and new value through change. FastCopy copies the base config state, then both
 * strings, then clones the parent reference when both the argument and source.pRef are non-null.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks>still_generated_by_generatevisitorclasses</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class NetzDetektor: GerConfigObject {

        // attributes
        private string geraetetypField;
        
        private string subsystemField;

        #region Properties
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Geraetetyp {
            get {
                return this.geraetetypField;
            }
            set {
                // The old value is captured before the swap so change can report the transition;
                // null is accepted.
                object oldValue = this.geraetetypField;
                this.geraetetypField = value;
                this.change("Geraetetyp", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Subsystem {
            get {
                return this.subsystemField;
            }
            set {
                object oldValue = this.subsystemField;
                this.subsystemField = value;
                this.change("Subsystem", oldValue, value);
            }
        }
        #endregion
        #region Fast Copy
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public static void FastCopy(NetzDetektor source, NetzDetektor target, GerConfigElementReference pRef)
        {
            // Unlike Netz and Netzelemente, the pRef argument reaches the base copy unchanged.
            GerConfigObject.FastCopy(source, target, pRef);
            // Strings are immutable, so sharing the instance is enough; going through the setters
            // raises change on the target.
            target.Geraetetyp = source.Geraetetyp;
            target.Subsystem = source.Subsystem;
            // With a null argument target.pRef stays as the base copy left it; otherwise the
            // target gets its own clone of source.pRef.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy()
        {
            NetzDetektor result = new NetzDetektor();
            // Passing this.pRef makes the copy hold a cloned parent reference whenever this
            // detector has one.
            NetzDetektor.FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            NetzDetektor result = new NetzDetektor();
            NetzDetektor.FastCopy(this, result, pRef);
            return result;
        }
        #endregion

        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public NetzDetektor() {
        }
    }
}
