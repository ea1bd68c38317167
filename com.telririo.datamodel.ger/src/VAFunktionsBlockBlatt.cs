using System;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Eine Klasse, die nur einzelne Statements enthält, die durch die Kommentierbarkeit
    ///             gewissen Kontrollstrukturen zugeordnet sind, welche ihrerseits einzelne Statements
    ///             als Unterbäume enthalten können.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(VAKommentarBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAErgebnisBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAAnweisungsBlock))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAFunktionsBlockBlatt : VAFunktionsBlock
    {
        #region fastCopy
        /// <summary>
        /// Leaf copy; a leaf holds no sub-blocks because every insert check below refuses them.
        /// </summary>
        public static void FastCopy(VAFunktionsBlockBlatt source, VAFunktionsBlockBlatt target, GerConfigElementReference pRef)
        {
            VAFunktionsBlock.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        /// <summary>
        /// Copies with this block's own pRef, so the copy stays bound to the same element
        /// reference.
        /// </summary>
        public override Object FastCopy()
        {
            VAFunktionsBlockBlatt ret = new VAFunktionsBlockBlatt();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        /// <summary>
        /// Copies with the given pRef, which is handed down to nested copies.
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAFunktionsBlockBlatt ret = new VAFunktionsBlockBlatt();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy

        /// <summary>
        /// A leaf starts with an empty string as Text instead of the null set by the base class, so
        /// its statement text is never null after defaults.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            Text = "";
        }

        /// <summary>
        /// Bei VAFunktionsBlockBlatt gibt es keine weiteren Subbäume
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool CanInsert(int index, Object value)
        {
            // Refusing every insert keeps a leaf without sub-blocks, whatever the index.
            return false;
        }

        /// <summary>
        /// Bei VAFunktionsBlockBlatt gibt es keine weiteren Subbäume
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public override bool CanRemoveAt(int index)
        {
            return false;
        }

        /// <summary>
        /// Bei VAFunktionsBlockBlatt gibt es keine weiteren Subbäume
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool CanSet(int index, Object value)
        {
            return false;
        }

        /// <summary>
        /// Standard Clear Bedingung
        /// </summary>
        /// <returns></returns>
        public override bool CanClear()
        {
            // Clearing is refused as well, although a leaf list is always empty.
            return false;
        }
    }
}
