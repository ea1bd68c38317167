/*
 * Gives the statement block a copy operation. Its base VAFunktionsBlockBlatt refuses every edit to
 * the sub-block list. The static FastCopy fills an existing target through that base, and the two
 * instance overloads each create a fresh VAAnweisungsBlock and pass it in.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Anweisungsblock. </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAAnweisungsBlock : VAFunktionsBlockBlatt
    {
        #region fastCopy
        /// <summary>
        /// The pRef argument only decides whether the last step runs. When it and the source's
        /// reference are both non-null, the target gets its own copy of source.pRef, not the
        /// argument itself.
        /// </summary>
        public static void FastCopy(VAAnweisungsBlock source, VAAnweisungsBlock target, GerConfigElementReference pRef)
        {
            VAFunktionsBlockBlatt.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        public override Object FastCopy()
        {
            VAAnweisungsBlock ret = new VAAnweisungsBlock();
            // Passing this.pRef as the gate means the copy gets its own reference whenever the
            // source has one.
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAAnweisungsBlock ret = new VAAnweisungsBlock();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy
    }
}
