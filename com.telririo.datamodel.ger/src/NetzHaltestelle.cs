/*
 * Describes a stop by a nullable Aufenthaltszeit_s, two PointDouble positions, Laenge_m, a Lane
 * position, a HaltestellenType and a list of NetzHaltestellenWartezeit entries. FastCopy assigns
 * scalar values directly and deep-copies each nested object through its own FastCopy with the same
 * pRef. The type has two starting values: construction and binary deserialization give Kap_1,
 * while setDefaultAttributeValues gives Bucht_3. initialize only builds the nested objects, and
 * setDefaultAttributeValues only resets the scalar values, so a full setup needs both.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using System.Runtime.Serialization;
    
    
    /// <remarks>still_generated_by_generatevisitorclasses</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class NetzHaltestelle: GerConfigObject {

        // attributes
        private System.Nullable<int> aufenthaltszeit_sField;
        
        /// <summary>
        /// Null until assigned or until initialize puts in a new PointDouble.
        /// </summary>
        private PointDouble geoPosBeginnField;
        
        private PointDouble geoPosEndeField;
        
        private float laenge_mField;
        
        private GerBasicList<NetzHaltestellenWartezeit> oevLinieListField;
        
        private Lane posField;
        
        /// <summary>
        /// The initializer runs only on construction; a binary formatter skips constructors, which
        /// is why OnDeserializing sets the same value again.
        /// </summary>
        private HaltestellenType typField = HaltestellenType.Kap_1;

        #region Properties
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Aufenthaltszeit_s {
            get {
                return this.aufenthaltszeit_sField;
            }
            set {
                object oldValue = this.aufenthaltszeit_sField;
                this.aufenthaltszeit_sField = value;
                this.change("Aufenthaltszeit_s", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PointDouble GeoPosBeginn {
            get {
                return this.geoPosBeginnField;
            }
            set {
                object oldValue = this.geoPosBeginnField;
                this.geoPosBeginnField = value;
                this.change("GeoPosBeginn", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public PointDouble GeoPosEnde {
            get {
                return this.geoPosEndeField;
            }
            set {
                object oldValue = this.geoPosEndeField;
                this.geoPosEndeField = value;
                this.change("GeoPosEnde", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public float Laenge_m {
            get {
                return this.laenge_mField;
            }
            set {
                object oldValue = this.laenge_mField;
                this.laenge_mField = value;
                this.change("Laenge_m", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        public GerBasicList<NetzHaltestellenWartezeit> OevLinieList {
            get {
                // Created on first read with a change notification, so callers never get null.
                if((this.oevLinieListField == null)) {
                    this.oevLinieListField = new GerBasicList<NetzHaltestellenWartezeit>();
                    this.change("OevLinieList", null, this.oevLinieListField);
                }
                return this.oevLinieListField;
            }
            set {
                object oldValue = this.oevLinieListField;
                this.oevLinieListField = value;
                this.change("OevLinieList", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public Lane Pos {
            get {
                return this.posField;
            }
            set {
                object oldValue = this.posField;
                this.posField = value;
                this.change("Pos", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public HaltestellenType Typ {
            get {
                return this.typField;
            }
            set {
                object oldValue = this.typField;
                this.typField = value;
                this.change("Typ", oldValue, value);
            }
        }
        #endregion
        #region Fast Copy
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public static void FastCopy(NetzHaltestelle source, NetzHaltestelle target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Aufenthaltszeit_s = source.Aufenthaltszeit_s;
            // A null position in the source leaves the target's value untouched instead of
            // clearing it.
            if ((source.GeoPosBeginn != null))
            {
                target.GeoPosBeginn = ((PointDouble)(source.GeoPosBeginn.FastCopy(pRef)));
            }
            if ((source.GeoPosEnde != null))
            {
                target.GeoPosEnde = ((PointDouble)(source.GeoPosEnde.FastCopy(pRef)));
            }
            target.Laenge_m = source.Laenge_m;
            if ((source.OevLinieList != null))
            {
                foreach (NetzHaltestellenWartezeit attribute in source.OevLinieList)
                {
                    // Each entry is copied through the GerCoreObject overload with the same pRef
                    // and appended after entries the target list already holds.
                    target.OevLinieList.Add(((NetzHaltestellenWartezeit)(((GerCoreObject)(attribute)).FastCopy(pRef))));
                }
            }
            if ((source.Pos != null))
            {
                // The cast to GerCoreObject reaches the pRef overload of FastCopy; the result is
                // cast back to Lane.
                target.Pos = ((Lane)(((GerCoreObject)(source.Pos)).FastCopy(pRef)));
            }
            // Typ is copied as a value, so the target ends with the source's type whatever it
            // started with.
            target.Typ = source.Typ;
            // The parent reference is cloned only when both the argument and source.pRef are
            // non-null.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy()
        {
            NetzHaltestelle result = new NetzHaltestelle();
            NetzHaltestelle.FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            NetzHaltestelle result = new NetzHaltestelle();
            NetzHaltestelle.FastCopy(this, result, pRef);
            return result;
        }
        #endregion
        /// <summary>
        /// Runs before a binary formatter restores the fields, restoring the Kap_1 start value that
        /// construction would have given; going through the property also raises change.
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext c)
        {
            // is called before properties are restored from stream
            // set controlvalues to default secure values
            Typ = HaltestellenType.Kap_1;
        }
        #region nlsutil
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_NetzHaltestelle");
        }
        #endregion

        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override void setDefaultAttributeValues()
        {
            // Base defaults come first; the nested PointDouble and Lane objects are not touched
            // here.
            base.setDefaultAttributeValues();
            this.Aufenthaltszeit_s = default(System.Nullable<int>);
            this.Laenge_m = 0f;
            // Bucht_3 differs from the Kap_1 given by construction and deserialization, so a reset
            // object reports a different type than a newly built one.
            this.Typ = HaltestellenType.Bucht_3;
        }
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override void initialize()
        {
            // Replaces any existing nested objects with new ones, each initialized right after it
            // is assigned.
            base.initialize();
            this.GeoPosBeginn = new PointDouble();
            this.GeoPosBeginn.initialize();
            this.GeoPosEnde = new PointDouble();
            this.GeoPosEnde.initialize();
            this.Pos = new Lane();
            this.Pos.initialize();
        }
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public NetzHaltestelle() {
        }
    }
}
