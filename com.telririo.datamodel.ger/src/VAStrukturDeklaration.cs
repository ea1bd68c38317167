namespace com.telririo.datamodel.ger
{

    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VAStrukturDeklaration : global::com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Elements are owned child objects, copied deeply, unlike the reference lists of VALogik.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerConfigObjectList<VAStrukturElement> elementListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerConfigObjectList<VAStrukturElement> ElementList {
            // The list is created lazily and raises a change from null on the first read.
            get {
                if ((this.elementListField == null)) {
                    this.elementListField = new global::com.telririo.configfwk.datamodel.GerConfigObjectList<VAStrukturElement>();
                    change(nameof(ElementList), null, elementListField);
                }
                return this.elementListField;
            }
            set {
                var oldValue = this.elementListField;
                this.elementListField = value;
                change(nameof(ElementList), oldValue, value);
            }
        }
        
        /// <summary>
        /// Makro um bei generierten Klassen die Generierung der Methode FastCopy() zu vereinfachen..
        /// </summary>
        /// <param name="source">das zu kopierende Objekt</param>
        /// <param name="target">die maximal befuellte Kopie des zu kopierenden Objekts</param>
        /// <param name="pRef">eine optionale Referenz auf das Elternobjekt (darf nur bei der Kopie ungleich null sein).</param>
        public static void FastCopy(VAStrukturDeklaration source, VAStrukturDeklaration target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Always true because of the lazy getter; an empty list gives an empty copy.
            if (source.ElementList != null)
            {
                foreach (VAStrukturElement elem in source.ElementList)
                {
                    // Each element gets the passed pRef, which may be null, not the element's own
                    // parent.
                    target.ElementList.Add((VAStrukturElement)elem.FastCopy(pRef));
                }
            }
            if (pRef != null && source.pRef != null )
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();    // eigene Referenz existiert (transparent)
        }

        /// <results>
        /// Erzeugung einer Kopie des Objekts
        /// </results>
        public override object FastCopy()
        {
            VAStrukturDeklaration result = new VAStrukturDeklaration();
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
            VAStrukturDeklaration result = new VAStrukturDeklaration();
            FastCopy(this, result, pRef);
            return result;
        }
    }
}
