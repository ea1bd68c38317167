/*
 * Stores an optional pair of integers, Beginn_100ms and Ende_100ms, where null means a value is
 * not set, and each setter reports the property name with old and new value to change. FastCopy
 * copies both values onto a fresh object after the base state. setDefaultAttributeValues clears
 * both, and hasBeginnEndeData tells whether either is set.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class BeginnEnde : GerCoreObject {
        
        private int? beginn_100msField;
        
        private int? ende_100msField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an element marked xsi:nil
        /// instead of leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Beginn_100ms {
            get {
                return this.beginn_100msField;
            }
            set {
                var oldValue = this.beginn_100msField;
                this.beginn_100msField = value;
                change("Beginn_100ms", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Ende_100ms {
            get {
                return this.ende_100msField;
            }
            set {
                var oldValue = this.ende_100msField;
                this.ende_100msField = value;
                change("Ende_100ms", oldValue, value);
            }
        }

        public static void FastCopy(BeginnEnde source, BeginnEnde target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Beginn_100ms = source.Beginn_100ms;
            target.Ende_100ms = source.Ende_100ms;
            // The passed pRef only gates this step; target receives a copy of source's own
            // reference.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            BeginnEnde target = new BeginnEnde();
            BeginnEnde.FastCopy(this, target, pRef);
            return target;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            BeginnEnde target = new BeginnEnde();
            BeginnEnde.FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Beginn_100ms = null;
            this.Ende_100ms = null;
        }
        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// True when at least one value is set, and 0 counts as set. For example, Beginn_100ms 5
        /// with Ende_100ms null gives true, while both null gives false.
        /// </summary>
        public bool hasBeginnEndeData()
        {
            return this.Beginn_100ms != null || this.Ende_100ms != null;
        }
    }
}
