/*
 * A type with no data of its own. Copying goes through GerCoreObject.FastCopy, and its
 * default-value and initialize hooks only call the base versions.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public partial class AndereStg : GerCoreObject {
        
        /// <summary>
        /// Only the inherited state is copied. source.pRef is copied only when the pRef argument is
        /// non-null.
        /// </summary>
        public static void FastCopy(AndereStg source, AndereStg target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            AndereStg target = new AndereStg();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Same copy as above, but the caller's pRef decides whether the parent reference is
        /// carried over.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            AndereStg target = new AndereStg();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// This method and initialize only forward to the base, so an AndereStg starts out exactly
        /// like any GerCoreObject.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
