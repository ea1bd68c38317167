/*
 * Holds one threshold of the AbstractSchwellwert family. It has two integer durations, DauerGew_s
 * and DauerTol_s, a detector reference and a signal-group reference, an optional SwOevFilter and
 * an integer Farbe, all written as unqualified XML elements. Every setter stores the new value and
 * then passes the property name with the old and new value to base.change. FastCopy builds a copy
 * by running the base copy first and then replaying each property through the target's setters.
 * setDefaultAttributeValues puts 5 into both durations after the base defaults have run.
 */
namespace com.telririo.datamodel.ger {
    /// <summary>
    /// IsNullable=true on the XML root lets XmlSerializer write a null instance as an element
    /// marked xsi:nil instead of leaving it out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SchwellwertAnfoWartezeit : AbstractSchwellwert {
        
        /// <summary>
        /// Code in this class writes the backing fields only through their property setters,
        /// including in FastCopy and setDefaultAttributeValues, so each change made here goes
        /// through base.change.
        /// </summary>
        private int dauerGew_sField;
        
        private int dauerTol_sField;
        
        /// <summary>
        /// DetRef and SgRef are tagged with ReferenceTargetType, naming Detektor and Signalgruppe
        /// as the object types and KnotenGv as the type name.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigObjectReference detRefField;
        
        private SwOevFilter oevFilterField;
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private int farbeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DauerGew_s {
            get {
                return this.dauerGew_sField;
            }
            set {
                // The old value is taken before the field is overwritten so that base.change gets
                // both values. The field already holds the new value when change runs, so anything
                // it reads from this object sees DauerGew_s as updated.
                int num = this.dauerGew_sField;
                this.dauerGew_sField = value;
                base.change("DauerGew_s", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DauerTol_s {
            get {
                return this.dauerTol_sField;
            }
            set {
                int num = this.dauerTol_sField;
                this.dauerTol_sField = value;
                base.change("DauerTol_s", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(ObjectTypeName="Detektor", TypeName="KnotenGv")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference DetRef {
            get {
                return this.detRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference num = this.detRefField;
                this.detRefField = value;
                base.change("DetRef", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SwOevFilter OevFilter {
            get {
                return this.oevFilterField;
            }
            set {
                SwOevFilter num = this.oevFilterField;
                this.oevFilterField = value;
                base.change("OevFilter", ((object)(num)), value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(ObjectTypeName="Signalgruppe", TypeName="KnotenGv")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                com.telririo.configfwk.datamodel.GerConfigObjectReference num = this.sgRefField;
                this.sgRefField = value;
                base.change("SgRef", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Farbe {
            get {
                return this.farbeField;
            }
            set {
                int num = this.farbeField;
                this.farbeField = value;
                base.change("Farbe", num, value);
            }
        }
        
        /// <summary>
        /// Fills an existing target from source in a fixed order: the base part, then the own
        /// properties through the target's setters, then pRef. Because the setters are used, the
        /// target reports every copied value through base.change. Nested objects are duplicated,
        /// not shared: OevFilter is copied with pRef, while DetRef and SgRef use the parameterless
        /// FastCopy.
        /// </summary>
        public static void FastCopy(SchwellwertAnfoWartezeit source, SchwellwertAnfoWartezeit target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            AbstractSchwellwert.FastCopy(source, target, pRef);
            target.DauerGew_s = source.DauerGew_s;
            target.DauerTol_s = source.DauerTol_s;
            // When source.DetRef is null, the target's current DetRef stays as it is and is not
            // cleared. The same holds for OevFilter and SgRef below, so copying into a reused
            // target can keep its old references.
            if ((source.DetRef != null)) {
                target.DetRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.DetRef.FastCopy()));
            }
            if ((source.OevFilter != null)) {
                target.OevFilter = ((SwOevFilter)(source.OevFilter.FastCopy(pRef)));
            }
            if ((source.SgRef != null)) {
                target.SgRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.SgRef.FastCopy()));
            }
            target.Farbe = source.Farbe;
            // The passed pRef only decides whether this step runs, and the value stored is a copy
            // of source.pRef. When pRef is null, the step is skipped and target.pRef is not
            // assigned here.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes this.pRef, so the result gets a copy of this object's pRef whenever that pRef is
        /// non-null.
        /// </summary>
        public override object FastCopy() {
            SchwellwertAnfoWartezeit schwellwertAnfoWartezeit = new SchwellwertAnfoWartezeit();
            SchwellwertAnfoWartezeit.FastCopy(this, schwellwertAnfoWartezeit, this.pRef);
            return schwellwertAnfoWartezeit;
        }
        
        /// <summary>
        /// The caller's pRef replaces this.pRef for the base copy and for OevFilter.FastCopy.
        /// Passing null also skips the final pRef copy.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            SchwellwertAnfoWartezeit schwellwertAnfoWartezeit = new SchwellwertAnfoWartezeit();
            SchwellwertAnfoWartezeit.FastCopy(this, schwellwertAnfoWartezeit, pRef);
            return schwellwertAnfoWartezeit;
        }
        
        public override void setDefaultAttributeValues() {
            // Both durations are assigned after the base call, so they override anything that call
            // leaves in them. An instance defaulted this way has DauerGew_s = DauerTol_s = 5.
            base.setDefaultAttributeValues();
            this.DauerTol_s = 5;
            this.DauerGew_s = 5;
        }
        
        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// This is a static field rather than a const, so callers read its current value at run
        /// time.
        /// </summary>
        public static int OITD_QK_ANFOWARTE = 60420;
    }
}
