/*
 * Holds a configuration object with a Typ, a stay time, a length, begin and end positions, a Lane
 * and a list of HaltestellenWartezeit entries, all serialized as XML elements. Each setter passes
 * the property name, old value and new value to change, and OevLinieList is created on first read.
 * initialize builds fresh child objects and then applies setDefaultAttributeValues. FastCopy
 * clones the inherited part, each child object and each list element with the given pRef. Typ has
 * two distinct defaults: Kap_1 from the field initializer and OnDeserializing, and Bucht_3 from
 * setDefaultAttributeValues.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Haltestelle : GerConfigObject {
        
        /// <summary>
        /// Kap_1 applies to objects built with new. A later initialize replaces it with Bucht_3
        /// through setDefaultAttributeValues.
        /// </summary>
        private HaltestellenType typField = HaltestellenType.Kap_1;
        
        private System.Nullable<int> aufenthaltszeit_sField;
        
        private PointDouble geoPosBeginnField;
        
        private PointDouble geoPosEndeField;
        
        /// <summary>
        /// A plain float, so it cannot be unset. It starts at 0, and setDefaultAttributeValues sets
        /// it back to 0.
        /// </summary>
        private float laenge_mField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<HaltestellenWartezeit> oevLinieListField;
        
        private Lane posField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Aufenthaltszeit_s {
            get {
                return this.aufenthaltszeit_sField;
            }
            set {
                object o = this.aufenthaltszeit_sField;
                this.aufenthaltszeit_sField = value;
                this.change("Aufenthaltszeit_s", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble GeoPosBeginn {
            get {
                return this.geoPosBeginnField;
            }
            set {
                object o = this.geoPosBeginnField;
                this.geoPosBeginnField = value;
                this.change("GeoPosBeginn", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointDouble GeoPosEnde {
            get {
                return this.geoPosEndeField;
            }
            set {
                object o = this.geoPosEndeField;
                this.geoPosEndeField = value;
                this.change("GeoPosEnde", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Laenge_m {
            get {
                return this.laenge_mField;
            }
            set {
                object o = this.laenge_mField;
                this.laenge_mField = value;
                this.change("Laenge_m", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<HaltestellenWartezeit> OevLinieList {
            get {
                // The first read creates an empty list and reports it through change with null as
                // the old value.
                if ((this.oevLinieListField == null)) {
                    this.oevLinieListField = new com.telririo.configfwk.datamodel.GerBasicList<HaltestellenWartezeit>();
                    this.change("OevLinieList", null, this.oevLinieListField);
                }
                return this.oevLinieListField;
            }
            set {
                object o = this.oevLinieListField;
                this.oevLinieListField = value;
                this.change("OevLinieList", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Lane Pos {
            get {
                return this.posField;
            }
            set {
                object o = this.posField;
                this.posField = value;
                this.change("Pos", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HaltestellenType Typ {
            get {
                return this.typField;
            }
            set {
                object o = this.typField;
                this.typField = value;
                this.change("Typ", o, value);
            }
        }
        
        public static void FastCopy(Haltestelle source, Haltestelle target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            // copy value type and immutable attributes
            target.Aufenthaltszeit_s = source.Aufenthaltszeit_s;
            // The position objects and Pos are cloned with the given pRef. When the source's value
            // is null, the target keeps its own value, which is null for a freshly constructed
            // target.
            if ((null != source.GeoPosBeginn)) {
                target.GeoPosBeginn = ((PointDouble)(source.GeoPosBeginn.FastCopy(pRef)));
            }
            if ((null != source.GeoPosEnde)) {
                target.GeoPosEnde = ((PointDouble)(source.GeoPosEnde.FastCopy(pRef)));
            }
            target.Laenge_m = source.Laenge_m;
            // Every wait-time entry is cloned with pRef and appended to the target list; for a new
            // target that list starts empty.
            if ((null != source.OevLinieList)) {
                foreach (HaltestellenWartezeit a in source.OevLinieList) {
                    target.OevLinieList.Add(((HaltestellenWartezeit)(a.FastCopy(pRef))));
                }
            }
            if ((null != source.Pos)) {
                target.Pos = ((Lane)(source.Pos.FastCopy(pRef)));
            }
            target.Typ = source.Typ;
            if (((null != pRef) 
                        && (null != source.pRef))) {
                target.pRef = ((GerConfigElementReference)(((com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            Haltestelle target = new Haltestelle();
            Haltestelle.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Haltestelle target = new Haltestelle();
            Haltestelle.FastCopy(this, target, pRef);
            return target;
        }
        
        // Defaultwerte
        [System.Runtime.Serialization.OnDeserializing()]
        private void OnDeserializing(StreamingContext c) {
            // Formatter-based deserialization creates the object without running field
            // initializers, so this restores Kap_1 for data that carries no Typ. XmlSerializer
            // calls the constructor instead and does not invoke this callback. The value goes
            // through the setter and therefore through change.
            this.Typ = HaltestellenType.Kap_1;
        }
        
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_Haltestelle");
        }
        
        /// <summary>
        /// Typ becomes Bucht_3 here, unlike the Kap_1 used on construction and deserialization.
        /// Laenge_m is set to 0 and the stay time to null, and each assignment raises change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Typ = HaltestellenType.Bucht_3;
            this.Laenge_m = 0;
            this.Aufenthaltszeit_s = default(System.Nullable<int>);
        }
        
        /// <summary>
        /// Replaces GeoPosBeginn, GeoPosEnde and Pos with new initialized objects before applying
        /// the defaults, so calling this on a filled object discards those three values.
        /// OevLinieList is not touched.
        /// </summary>
        public override void initialize() {
            this.GeoPosBeginn = new PointDouble();
            this.GeoPosBeginn.initialize();
            this.GeoPosEnde = new PointDouble();
            this.GeoPosEnde.initialize();
            this.Pos = new Lane();
            this.Pos.initialize();
            this.setDefaultAttributeValues();
        }
    }
}
