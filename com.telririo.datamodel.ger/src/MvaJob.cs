/*
 * Holds a NaturalKey string, a Beauftragungstyp value and a Manual flag, each setter passing the
 * property name with old and new value to change. FastCopy(source, target, pRef) copies the base
 * part and these three values into an existing target, and the two instance overloads create a new
 * MvaJob and fill it that way. setDefaultAttributeValues applies the base defaults and then sets
 * an empty key, ON_DEMAND_0 and false.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Resources;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Serializable for formatter-based serialization; the XML attributes map the class to an
    /// MvaJob root element in the ger namespace, which may be nil.
    /// </summary>
    [Serializable]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute("MvaJob", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class MvaJob : GerCoreObject
    {
        private string naturalKeyField;
        private Beauftragungstyp beauftragungField;
        private bool manualField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NaturalKey
        {
            get
            {
                return this.naturalKeyField;
            }
            set
            {
                // change is called even when the new key equals the old one; the other setters
                // behave the same.
                string naturalKeyValue = this.naturalKeyField;
                this.naturalKeyField = value;
                this.change("NaturalKey",naturalKeyValue,value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Beauftragungstyp Beauftragung
        {
            get
            {
                return this.beauftragungField;
            }
            set
            {
                Beauftragungstyp beauftragungValue = this.beauftragungField;
                this.beauftragungField = value;
                this.change("Beauftragung",beauftragungValue,value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Manual
        {
            get
            {
                return this.manualField;
            }
            set
            {
                bool manualValue = this.manualField;
                this.manualField = value;
                this.change("Manual",manualValue,value);
            }
        }

        /// <summary>
        /// Kopieren der Objektinstanz ohne Dekoration.
        /// </summary>
        /// <param name="source">Kopierquelle.</param>
        /// <param name="target">Kopierziel.</param>
        /// <param name="pRef">Parent-Referenz-Objekt.</param>
        public new static void FastCopy(global::com.telririo.datamodel.ger.MvaJob source, global::com.telririo.datamodel.ger.MvaJob target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Base part first with the same pRef, then the three values through the target
            // setters, so change is called on the target for each.
            GerCoreObject.FastCopy(source, target, pRef);
            target.NaturalKey = source.NaturalKey;
            target.Beauftragung = source.Beauftragung;
            target.Manual = source.Manual;
            // A passed pRef only enables copying: the target receives a FastCopy of the source's
            // own pRef, and nothing when either is null.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
        public override object FastCopy()
        {
            global::com.telririo.datamodel.ger.MvaJob result = new global::com.telririo.datamodel.ger.MvaJob();
            // Uses this.pRef, so an existing parent reference is copied to the result.
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
        public override object  FastCopy(GerConfigElementReference pRef)
        {
            global::com.telririo.datamodel.ger.MvaJob result = new global::com.telririo.datamodel.ger.MvaJob();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <summary>
        /// Setzt die Standardwerte.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Base defaults come first, so these three assignments are the final values.
            base.setDefaultAttributeValues();
            this.NaturalKey = "";
            this.Beauftragung = Beauftragungstyp.ON_DEMAND_0;
            this.Manual = false;
        }
        
        /// <summary>
        /// Initialisierung.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }
}
