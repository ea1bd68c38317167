/*
 * Copies a general block list, such as the function body held in
 * VAFunktionsDefinition.FunktionsRumpf. The static FastCopy delegates to
 * VANormalFunktionsBlockListe.FastCopy and then gives the target a copy of the source's reference.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Eine allgemeine Liste von Blöcken für den Funktionsrumpf.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(VAFallunterscheidungBlock))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAFunktionsBlockListe : VANormalFunktionsBlockListe
    {
        #region fastCopy
        /// <summary>
        /// The caller's pRef decides only whether the reference is copied; when it is, the value
        /// comes from source.pRef.
        /// </summary>
        public static void FastCopy(VAFunktionsBlockListe source, VAFunktionsBlockListe target, GerConfigElementReference pRef)
        {
            VANormalFunktionsBlockListe.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        /// <summary>
        /// For a copy of a single list the source's own reference is the gate, so a source with a
        /// reference yields a copy with its own.
        /// </summary>
        public override Object FastCopy()
        {
            VAFunktionsBlockListe ret = new VAFunktionsBlockListe();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        /// <summary>
        /// VAFunktionsDefinition.FastCopy calls this for the body, forwarding the pRef it was
        /// given.
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAFunktionsBlockListe ret = new VAFunktionsBlockListe();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy
    }
}
