/*
 * A function block list type that adds no fields of its own. Its FastCopy delegates to
 * VAFunktionsBlock and then handles pRef, and CanInsert limits which children may be added.
 * XmlInclude registers VAFallBlock and VASonstFallBlock so the XML serializer can handle those
 * types where this type is expected.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAFallBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VASonstFallBlock))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VAAbstractFunktionsBlockListe : VAFunktionsBlock {

        /// <summary>
        /// All copying of content is done by VAFunktionsBlock.FastCopy; only the pRef branch is
        /// added here.
        /// </summary>
        public static void FastCopy(VAAbstractFunktionsBlockListe source, VAAbstractFunktionsBlockListe target, GerConfigElementReference pRef) {
            VAFunktionsBlock.FastCopy(source, target, pRef);
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        public override object FastCopy() {
            VAAbstractFunktionsBlockListe target = new VAAbstractFunktionsBlockListe();
            VAAbstractFunktionsBlockListe.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            VAAbstractFunktionsBlockListe target = new VAAbstractFunktionsBlockListe();
            VAAbstractFunktionsBlockListe.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Als Elemente sind nur VANormalFunktionsBlockListe und VAFunktionsBlockBlatt erlaubt.
        /// </summary>
        public override bool CanInsert(int index, object value) {
            // Both the base rule and the type test must pass. An object of any other type is
            // refused whatever base returns. The is test also accepts subclasses of the two
            // allowed types, and a null value fails both tests and is refused.
            return base.CanInsert(index, value) && (value is VANormalFunktionsBlockListe || value is VAFunktionsBlockBlatt);
        }
    }
}
