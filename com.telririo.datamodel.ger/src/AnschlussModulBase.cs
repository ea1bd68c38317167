/*
 * A connection module type with no data of its own. Its XmlInclude list lets XmlSerializer read
 * and write the ten listed module types wherever this type is declared, and it carries the
 * NotRelevantForMap and NotRelevantForRiss markers. Copying goes only through
 * GerBasicObject.FastCopy.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulPcv))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulPcm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulMpm))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulC900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulC800))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulBefa15SicompSeriell))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulBefa15SicompLan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulBefa15Scala))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnschlussModulBefa15Central))]
    [com.telririo.configfwk.datamodel.NotRelevantForMap()]
    [com.telririo.configfwk.datamodel.NotRelevantForRiss()]
    public partial class AnschlussModulBase : GerBasicObject {
        
        /// <summary>
        /// Only the inherited state is copied. source.pRef is copied only when the pRef argument is
        /// non-null.
        /// </summary>
        public static void FastCopy(AnschlussModulBase source, AnschlussModulBase target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// The new object is always exactly AnschlussModulBase. For an instance of a derived type
        /// that does not override this method, the result holds only what this class and its bases
        /// copy.
        /// </summary>
        public override object FastCopy() {
            AnschlussModulBase target = new AnschlussModulBase();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Same as above, except that the caller's pRef decides whether the parent reference is
        /// copied.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            AnschlussModulBase target = new AnschlussModulBase();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
