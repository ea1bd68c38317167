namespace com.telririo.datamodel.ger
{

    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName =
        "VALogik")]
    public class VAQuelltextModul : VACodeModul {
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VAQuelltextModul source, VAQuelltextModul target, GerConfigElementReference pRef)
        {
            // As in VALogik, a given reference is replaced by the source's own, so the copy stays
            // under the source's parent.
            if (pRef != null)
                pRef = (GerConfigElementReference) source.pRef;  // eigene Referenz ist gleich mit der mitgelieferten Referenz (transparent)
            // VACodeModul copies the module contents; this class adds no fields of its own.
            VACodeModul.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VAQuelltextModul result = new VAQuelltextModul();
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
            VAQuelltextModul result = new VAQuelltextModul();
            FastCopy(this, result, pRef);
            return result;
        }
       
        
        /// <summary>
        /// Gibt den Präfix für den Typ des Objekts zurück
        /// </summary>
        /// <returns>Präfix für den Typ des Objekts</returns>
        public override string getPrefix() 
        {
        	// The prefix text comes from the translation resources, so it depends on the current
        	// language setting.
        	return NlsTranslate("Prefix_VAQuelltextModul");
	    }
	
    }
}
