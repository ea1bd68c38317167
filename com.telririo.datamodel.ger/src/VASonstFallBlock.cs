namespace com.telririo.datamodel.ger
{

    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VASonstFallBlock : VAAbstractFunktionsBlockListe
    {
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VASonstFallBlock source, VASonstFallBlock target, GerConfigElementReference pRef)
        {
            // All the copying is done by the base; a default case block adds no data of its own.
            VAAbstractFunktionsBlockListe.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VASonstFallBlock result = new VASonstFallBlock();
            // The copy keeps the same parent as this object.
            FastCopy(this, result, this.pRef);
            return result;
        }

        /// <summary>
        /// Erzeugung einer Kopie des Objekts mit einer mitgelieferten Referenz
        /// </summary>
        /// <param name="pRef">die Referenz, die gesetzt werden soll</param>
        /// <results>
        /// Kopie des Objekts
        /// </results>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            VASonstFallBlock result = new VASonstFallBlock();
            FastCopy(this, result, pRef);
            // The new block gets the passed reference as its parent, not this block's own one.
            return result;
        }
    }
}
