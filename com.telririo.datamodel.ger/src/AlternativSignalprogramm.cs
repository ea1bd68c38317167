/*
 * A signal program type with no data of its own. It differs from Signalprogramm only in that its
 * copy methods create AlternativSignalprogramm instances.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public partial class AlternativSignalprogramm : Signalprogramm {
        
        /// <summary>
        /// Signalprogramm.FastCopy copies all values. Afterwards, source.pRef is copied only when
        /// the pRef argument is non-null.
        /// </summary>
        public static void FastCopy(AlternativSignalprogramm source, AlternativSignalprogramm target, GerConfigElementReference pRef) {
            Signalprogramm.FastCopy(source, target, pRef);
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Uses this object's own pRef as the switch for copying the parent reference, while the
        /// overload below leaves that choice to the caller's argument.
        /// </summary>
        public override object FastCopy() {
            AlternativSignalprogramm target = new AlternativSignalprogramm();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            AlternativSignalprogramm target = new AlternativSignalprogramm();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
