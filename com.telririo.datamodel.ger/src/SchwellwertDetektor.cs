/*
 * Holds a threshold bound to one detector: a DetektorAuswertetyp, the integers WertMin and
 * WertMax, and Zuschlag_Prozent, each reported to base.change when set. DetAuswertetyp gets its
 * starting value from three places. The field initializer and OnDeserializing give
 * BELEGUNGSGRAD_1, and initialize gives ZAEHLUNG_6, so which value an instance starts with depends
 * on whether initialize has run. FastCopy duplicates the base part and then each property into a
 * target.
 */
namespace com.telririo.datamodel.ger {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SchwellwertDetektor : AbstractSchwellwert {
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference detRefField;
        
        private int wertMaxField;
        
        private int wertMinField;
        
        private int zuschlag_ProzentField;

        /// <summary>
        /// The initializer runs on normal construction, which XmlSerializer also uses. It does not
        /// run for serializers that create objects without calling a constructor, and that is why
        /// OnDeserializing assigns the same value.
        /// </summary>
        private DetektorAuswertetyp detAuswertetypField = DetektorAuswertetyp.BELEGUNGSGRAD_1;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetektorAuswertetyp DetAuswertetyp {
            get {
                return this.detAuswertetypField;
            }
            set {
                DetektorAuswertetyp num = this.detAuswertetypField;
                this.detAuswertetypField = value;
                base.change("DetAuswertetyp", ((object)(num)), value);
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
        public int WertMax {
            get {
                return this.wertMaxField;
            }
            set {
                int num = this.wertMaxField;
                this.wertMaxField = value;
                base.change("WertMax", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int WertMin {
            get {
                return this.wertMinField;
            }
            set {
                int num = this.wertMinField;
                this.wertMinField = value;
                base.change("WertMin", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Zuschlag_Prozent {
            get {
                return this.zuschlag_ProzentField;
            }
            set {
                int num = this.zuschlag_ProzentField;
                this.zuschlag_ProzentField = value;
                base.change("Zuschlag_Prozent", num, value);
            }
        }
        
        /// <summary>
        /// Follows the same order as the other thresholds: base copy, own properties through the
        /// setters, then pRef. DetRef is the only nested object here, and it is duplicated with the
        /// parameterless FastCopy, so it does not receive pRef.
        /// </summary>
        public static void FastCopy(SchwellwertDetektor source, SchwellwertDetektor target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            AbstractSchwellwert.FastCopy(source, target, pRef);
            target.DetAuswertetyp = source.DetAuswertetyp;
            // A null source.DetRef leaves target.DetRef unchanged instead of clearing it.
            if ((source.DetRef != null)) {
                target.DetRef = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.DetRef.FastCopy()));
            }
            target.WertMax = source.WertMax;
            target.WertMin = source.WertMin;
            target.Zuschlag_Prozent = source.Zuschlag_Prozent;
            // A copy of source.pRef is stored only when both the passed pRef and source.pRef are
            // non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Equivalent to calling FastCopy(this.pRef), so the copy carries a duplicate of this
        /// object's pRef when one is set.
        /// </summary>
        public override object FastCopy() {
            SchwellwertDetektor schwellwertDetektor = new SchwellwertDetektor();
            SchwellwertDetektor.FastCopy(this, schwellwertDetektor, this.pRef);
            return schwellwertDetektor;
        }
        
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            SchwellwertDetektor schwellwertDetektor = new SchwellwertDetektor();
            SchwellwertDetektor.FastCopy(this, schwellwertDetektor, pRef);
            return schwellwertDetektor;
        }
        
        /// <summary>
        /// The runtime serializer calls this through the OnDeserializing attribute before it reads
        /// the stream, which is why the warning about uncalled private code is suppressed. It sets
        /// the value through the property, so base.change is called. A DetAuswertetyp present in
        /// the stream then replaces this value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            this.DetAuswertetyp = com.telririo.datamodel.ger.DetektorAuswertetyp.BELEGUNGSGRAD_1;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        public override void initialize() {
            // Runs after base.initialize so that these values, including the base-class properties
            // Aktiv, ManuallyEdit and Reportstrategie, override anything set there. An initialized
            // instance has WertMin 0, WertMax 3000, Zuschlag_Prozent 0 and ZAEHLUNG_6, whereas one
            // that is only constructed keeps BELEGUNGSGRAD_1.
            base.initialize();
            this.Aktiv = false;
            this.ManuallyEdit = false;
            this.WertMin = 0;
            this.WertMax = 3000;
            this.DetAuswertetyp = DetektorAuswertetyp.ZAEHLUNG_6;
            this.Reportstrategie = 1;
            this.Zuschlag_Prozent = 0;
        }

        public static int OITD_QK_DET = 60419;
    }
}
