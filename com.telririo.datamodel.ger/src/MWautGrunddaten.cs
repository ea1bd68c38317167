/*
 * Holds an MGeraetestand value, an integer ReferenzVersatz and two integer lists, UmlaufzeitList
 * and VersatzzeitList; every setter passes the property name with old and new value to change, and
 * the list getters create empty lists on first read. FastCopy(source, target, pRef) copies the
 * base part and then these values, appending list items one by one, and the instance overloads
 * create the target and delegate to it. Geraetestand starts at AB_A90_GS33_33 for a constructed or
 * formatter-deserialized object, while setDefaultAttributeValues sets it to UNKNOWN_9999 and
 * empties both lists.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Grunddaten: Gerätestand, Referenz-Versatz, Umlaufzeiten und Versatzzeiten.
    /// </summary>
    [Serializable]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute("MWautGrunddaten", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class MWautGrunddaten : GerCoreObject
    {
        private int referenzVersatzField;
        /// <summary>
        /// Created lazily by the getter, so UmlaufzeitList and VersatzzeitList never read as null.
        /// </summary>
        private CoreList<int> umlaufzeitListField;
        private CoreList<int> versatzzeitListField;
        
        /// <summary>
        /// Referenz-Versatz
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ReferenzVersatz
        {
            get
            {
                return this.referenzVersatzField;
            }
            set
            {
                int referenzVersatzValue = this.referenzVersatzField;
                this.referenzVersatzField = value;
                this.change("ReferenzVersatz",referenzVersatzValue,value);
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CoreList<int> UmlaufzeitList
        {
            get
            {
                // The first read builds an empty list and reports it to change with null as the
                // old value, so reading can trigger change; VersatzzeitList works the same way.
                if ((this.umlaufzeitListField == null))
                {
                    this.umlaufzeitListField = new CoreList<int>();
                    this.change("UmlaufzeitList",null,this.umlaufzeitListField);
                }
                return this.umlaufzeitListField;
            }
            set
            {
                CoreList<int> umlaufzeitListValue = this.umlaufzeitListField;
                // Null may be assigned; the next read replaces it with a new empty list.
                this.umlaufzeitListField = value;
                this.change("UmlaufzeitList",umlaufzeitListValue,value);
            }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CoreList<int> VersatzzeitList
        {
            get
            {
                if ((this.versatzzeitListField == null))
                {
                    this.versatzzeitListField = new CoreList<int>();
                    this.change("VersatzzeitList",null,this.versatzzeitListField);
                }
                return this.versatzzeitListField;
            }
            set
            {
                CoreList<int> versatzzeitListValue = this.versatzzeitListField;
                this.versatzzeitListField = value;
                this.change("VersatzzeitList",versatzzeitListValue,value);
            }
        }

        /// <summary>
        /// Kopieren der Objektinstanz ohne Dekoration.
        /// </summary>
        /// <param name="source">Kopierquelle.</param>
        /// <param name="target">Kopierziel.</param>
        /// <param name="pRef">Parent-Referenz-Objekt.</param>
        public new static void FastCopy(global::com.telririo.datamodel.ger.MWautGrunddaten source, global::com.telririo.datamodel.ger.MWautGrunddaten target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Base part first, then Geraetestand and ReferenzVersatz through the target setters,
            // each calling change on the target.
            GerCoreObject.FastCopy(source, target, pRef);
            target.Geraetestand = source.Geraetestand;
            target.ReferenzVersatz = source.ReferenzVersatz;
            // Integers are appended to whatever the target list already holds; a source with 10
            // and 20 and an empty target gives 10 and 20 in that order. Reading the source list
            // creates an empty one there if it had none.
            if ((source.UmlaufzeitList != null))
            {
                foreach (int child in source.UmlaufzeitList)
                {
                    target.UmlaufzeitList.Add(child);
                }
            }
            if ((source.VersatzzeitList != null))
            {
                foreach (int child in source.VersatzzeitList)
                {
                    target.VersatzzeitList.Add(child);
                }
            }
            // Only when a pRef is passed and the source has its own does the target receive a
            // FastCopy of the source's pRef; the passed object itself is not stored.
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
            global::com.telririo.datamodel.ger.MWautGrunddaten result = new global::com.telririo.datamodel.ger.MWautGrunddaten();
            // Uses this.pRef, so a set parent reference is copied along.
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// Erzeugt eine neue Instanz und füllt sie mit FastCopy(source, target, pRef).
        /// </summary>
        /// <returns>Die Kopie.</returns>
        public override object  FastCopy(GerConfigElementReference pRef)
        {
            global::com.telririo.datamodel.ger.MWautGrunddaten result = new global::com.telririo.datamodel.ger.MWautGrunddaten();
            FastCopy(this, result, pRef);
            return result;
        }
#pragma warning disable CS0612, CS0618
        /// <summary>
        /// The initializer runs on normal construction, which includes XmlSerializer since it calls
        /// the parameterless constructor.
        /// </summary>
        private MGeraetestand geraetestandField = MGeraetestand.AB_A90_GS33_33;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MGeraetestand Geraetestand
        {
            get
            {
                return ((MGeraetestand)(this.geraetestandField));
            }
            set
            {
                MGeraetestand geraetestandValue = this.geraetestandField;
                this.geraetestandField = ((MGeraetestand)(value));
                this.change("Geraetestand",geraetestandValue,value);
            }
        }

        /// <summary>
        /// Formatter-based deserialization runs neither constructors nor field initializers, and
        /// this callback runs before the stored fields are filled in, so a stream without a
        /// Geraetestand value still yields AB_A90_GS33_33 instead of the enum's zero value. The
        /// assignment goes through the setter, so change is called here too.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        void OnDeserializing(StreamingContext c)
        {
            Geraetestand = MGeraetestand.AB_A90_GS33_33;
        }
#pragma warning restore CS0612, CS0618

        /// <summary>
        /// Setzt die Standardwerte.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Base defaults first; the Clear calls create the lists if they were null, so both end
            // non-null and empty. Geraetestand becomes UNKNOWN_9999 here, unlike the
            // AB_A90_GS33_33 start value.
            base.setDefaultAttributeValues();
            this.Geraetestand = MGeraetestand.UNKNOWN_9999;
            this.ReferenzVersatz = ((int)(0));
            this.UmlaufzeitList.Clear();
            this.VersatzzeitList.Clear();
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
