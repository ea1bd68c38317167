/*
 * Copies a case block, which keeps the general block's sub-block list. The static FastCopy first
 * runs VAFunktionsBlock.FastCopy, which copies the commented-out flag, the text and every
 * sub-block, and the overloads create the new instance.
 */
using System;
using com.siemens.ct.telririo.datamodelframestructure;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Block für Fallunterscheidung
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAFallBlock : VAFunktionsBlock, ListTry
    {
        #region fastCopy
        public static void FastCopy(VAFallBlock source, VAFallBlock target, GerConfigElementReference pRef)
        {
            // The base has already done the same reference step, so it runs again here and the
            // target keeps the copy made here.
            VAFunktionsBlock.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        public override Object FastCopy()
        {
            VAFallBlock ret = new VAFallBlock();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAFallBlock ret = new VAFallBlock();
            // With a null pRef the reference step is skipped at this level and in
            // VAFunktionsBlock.FastCopy.
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy
    }
}
