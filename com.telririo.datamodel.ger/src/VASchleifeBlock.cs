namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
	using System;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VASchleifeBlock : VANormalFunktionsBlockListe {
              /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VASchleifeBlock source, VASchleifeBlock target, GerConfigElementReference pRef)
        {
            // The base copy covers all the list contents, since a loop block adds no fields of its
            // own.
            VANormalFunktionsBlockListe.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VASchleifeBlock result = new VASchleifeBlock();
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
            VASchleifeBlock result = new VASchleifeBlock();
            FastCopy(this, result, pRef);
            return result;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // A loop's Text defaults to an empty string, not null, after the base defaults have
            // run.
            Text = "";
        }
	}
}
