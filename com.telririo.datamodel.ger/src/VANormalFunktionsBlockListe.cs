namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
	using System;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAZaehlschleifeBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAVerzweigungBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VASchleifeBlock))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAFunktionsBlockListe))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAFallunterscheidungBlock))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VANormalFunktionsBlockListe : VAFunktionsBlock {
              /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VANormalFunktionsBlockListe source, VANormalFunktionsBlockListe target, GerConfigElementReference pRef)
        {
            // The base copy does the actual list copying; this level adds only the duplicated
            // parent reference.
            VAFunktionsBlock.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VANormalFunktionsBlockListe result = new VANormalFunktionsBlockListe();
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
            VANormalFunktionsBlockListe result = new VANormalFunktionsBlockListe();
            FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// Only nested normal block lists and leaf blocks may be inserted here, and only when the
        /// base also allows the insert.
        /// </summary>
        public override bool CanInsert(int index, object value)
        {
            // Subclasses such as VASchleifeBlock pass the first type test, so loops and other
            // derived lists may be nested too.
            return base.CanInsert(index, value) && (value is VANormalFunktionsBlockListe || value is VAFunktionsBlockBlatt);
        }
	}
}
