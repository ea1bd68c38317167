/*
 * Copies a case-distinction block, which is a kind of block list. The static FastCopy hands source
 * and target to VAFunktionsBlockListe.FastCopy, which copies the inherited parts up the chain. It
 * then gives the target its own copy of the source's reference.
 */
using System;
using System.ComponentModel;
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
    public partial class VAFallunterscheidungBlock : VAFunktionsBlockListe
    {
        #region fastCopy
        /// <summary>
        /// The reference copied onto the target comes from source.pRef; the pRef given here only
        /// gates that step and is forwarded to the base copy.
        /// </summary>
        public static void FastCopy(VAFallunterscheidungBlock source, VAFallunterscheidungBlock target, GerConfigElementReference pRef)
        {
            VAFunktionsBlockListe.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        /// <summary>
        /// The new instance starts empty, so whatever the base copy adds to it starts from nothing.
        /// </summary>
        public override Object FastCopy()
        {
            VAFallunterscheidungBlock ret = new VAFallunterscheidungBlock();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        /// <summary>
        /// The caller chooses the gate; a null pRef leaves the reference step at this level undone.
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAFallunterscheidungBlock ret = new VAFallunterscheidungBlock();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy
    }
}
