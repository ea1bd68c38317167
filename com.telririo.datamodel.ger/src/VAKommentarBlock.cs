/*
 * Copies a comment block, whose base VAFunktionsBlockBlatt refuses any insert, removal, set or
 * clear in the sub-block list. The static FastCopy copies the inherited data through the base
 * chain and then the reference, and the overloads make the new instance.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Ein Block für einzelne Kommentare, der unabhängig aktiviert/deaktiviert 
    ///             werden kann (inherits Auskommentiert)
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAKommentarBlock : VAFunktionsBlockBlatt
    {
        #region fastCopy
        public static void FastCopy(VAKommentarBlock source, VAKommentarBlock target, GerConfigElementReference pRef)
        {
            // The base chain copies Auskommentiert, Text and the inherited sub-block list.
            VAFunktionsBlockBlatt.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        public override Object FastCopy()
        {
            VAKommentarBlock ret = new VAKommentarBlock();
            // The source's own reference gates the reference copy.
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAKommentarBlock ret = new VAKommentarBlock();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy
    }
}
