/*
 * Pairs a BeginnEndeType value with display text taken from a static table that maps four enum
 * values to fixed labels. ToString returns that text. Unlike the model classes, it has no base
 * class and its setters report no changes.
 */
namespace com.telririo.datamodel.ger {
    using System.Collections;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class BeginnEndeTypeItem {
        
        private string guiTextField;
        
        private BeginnEndeType beginnEndeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GuiText {
            get {
                return this.guiTextField;
            }
            set {
                this.guiTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEndeType BeginnEnde {
            get {
                return this.beginnEndeField;
            }
            set {
                this.beginnEndeField = value;
            }
        }

        [field: System.NonSerialized]
        private static System.Collections.Hashtable translationTable;

        /// <summary>
        /// Copies the label reference and the enum value without a table lookup, so a label that
        /// was set by hand is kept.
        /// </summary>
        public static void FastCopy(BeginnEndeTypeItem source, BeginnEndeTypeItem target)
        {
            target.GuiText = source.GuiText;
            target.BeginnEnde = source.BeginnEnde;
        }
        public virtual object FastCopy()
        {
            BeginnEndeTypeItem target = new BeginnEndeTypeItem();
            BeginnEndeTypeItem.FastCopy(this, target);
            return target;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public static System.Collections.Hashtable TranslationTable
        {
            get
            {
                // Filled once with four entries keyed by the boxed enum values.
                if (translationTable == null)
                {
                    translationTable = new System.Collections.Hashtable();

                    translationTable.Add(BeginnEndeType.Beginn_Beginn_0, "Beginn / Beginn");
                    translationTable.Add(BeginnEndeType.Beginn_Ende_1, "Beginn / Ende");
                    translationTable.Add(BeginnEndeType.Ende_Beginn_2, "Ende / Beginn");
                    translationTable.Add(BeginnEndeType.Ende_Ende_3, "Ende / Ende");

                }
                return translationTable;
            }

        }
        /// <summary>
        /// Leaves GuiText null; XmlSerializer needs this parameterless constructor to create
        /// objects.
        /// </summary>
        public BeginnEndeTypeItem()
        {}
        public BeginnEndeTypeItem(BeginnEndeType beginnEnde)
        {
            // The Hashtable indexer returns null for a missing key, so a value outside the four
            // entries leaves GuiText null; BeginnEndeType.Ende_Beginn_2 gives "Ende / Beginn".
            GuiText = (string)TranslationTable[beginnEnde];
            this.BeginnEnde = beginnEnde;
        }
        public override string ToString()
        {
            // Returns null when GuiText was never set, as after the parameterless constructor.
            return GuiText;
        }
    }
}
