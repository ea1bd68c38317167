/*
 * Holds a config object with eight scalar settings, a reference to one Signalprogramm and four
 * typed child lists, all mapped to XML elements in the ger namespace. Each property setter stores
 * the value and then calls change with the property name, the old value and the new value. The
 * list getters also call change when they first create an empty list. FastCopy lets the base class
 * copy its own state, then fills a new instance through those same setters, cloning the reference
 * and each list item. getRefObjektNr and getRefObjektName look up SpRef in the Signalprogramm list
 * of the KnotenVv that pRef points to.
 */
#pragma warning disable 1591
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    /// <summary>
    /// XmlType puts the type in the ger namespace, and XmlRoot with IsNullable=true lets a null
    /// root be written as a nil element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class HbsQualitaetsnachweis : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// The backing fields are meant to be written only through the properties below; writing a
        /// field directly bypasses the change call.
        /// </summary>
        private System.Nullable<int> ckField;
        
        private System.Nullable<double> gQuerField;
        
        private System.Nullable<double> gQuerMassgField;
        
        private System.Nullable<int> qkField;
        
        private string qsvkField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference spRefField;
        
        private System.Nullable<int> tu_100msField;
        
        private System.Nullable<double> wkField;
        
        private System.Nullable<int> zeitraum_minField;
        
        /// <summary>
        /// The list fields stay null until their getter is first read; FastCopy reaches them only
        /// through those getters.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetFg> qualitaetFgListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetKfz> qualitaetKfzListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetOev> qualitaetOevListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetRad> qualitaetRadListField;
        
        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an element marked xsi:nil
        /// instead of leaving it out, and Unqualified writes the element name without a namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Ck {
            get {
                return this.ckField;
            }
            set {
                var oldValue = this.ckField;
                this.ckField = value;
				// change is called on every assignment, even when the new value equals the old
				// one, so a write that changes nothing still reaches change.
				change("Ck", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> GQuer {
            get {
                return this.gQuerField;
            }
            set {
                var oldValue = this.gQuerField;
                this.gQuerField = value;
				change("GQuer", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> GQuerMassg {
            get {
                return this.gQuerMassgField;
            }
            set {
                var oldValue = this.gQuerMassgField;
                this.gQuerMassgField = value;
				change("GQuerMassg", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Qk {
            get {
                return this.qkField;
            }
            set {
                var oldValue = this.qkField;
                this.qkField = value;
				change("Qk", oldValue, value);
                
            }
        }
        
        /// <summary>
        /// Unlike the nullable numbers, this element has no IsNullable, so a null string is left
        /// out of the XML rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Qsvk {
            get {
                return this.qsvkField;
            }
            set {
                var oldValue = this.qsvkField;
                this.qsvkField = value;
				change("Qsvk", oldValue, value);
                
            }
        }
        
        /// <summary>
        /// ReferenceTargetTypeAttribute names Signalprogramm as the type this reference points to,
        /// which matches the list that getRefObjektNr and getRefObjektName search.
        /// </summary>
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalprogramm")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicReference SpRef {
            get {
                return this.spRefField;
            }
            set {
                var oldValue = this.spRefField;
                this.spRefField = value;
				change("SpRef", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Tu_100ms {
            get {
                return this.tu_100msField;
            }
            set {
                var oldValue = this.tu_100msField;
                this.tu_100msField = value;
				change("Tu_100ms", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Wk {
            get {
                return this.wkField;
            }
            set {
                var oldValue = this.wkField;
                this.wkField = value;
				change("Wk", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Zeitraum_min {
            get {
                return this.zeitraum_minField;
            }
            set {
                var oldValue = this.zeitraum_minField;
                this.zeitraum_minField = value;
				change("Zeitraum_min", oldValue, value);
                
            }
        }
        
        
        /// <summary>
        /// Serialized as a wrapper element named after the property, with one unqualified child
        /// element per item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetFg> QualitaetFgList {
            get {
				// On first read the getter creates the list and calls change with null as the old
				// value, so a caller that only reads the property still triggers change, and the
				// getter does not return null afterwards.
				if (this.qualitaetFgListField == null) { this.qualitaetFgListField = new com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetFg>(); change("QualitaetFgList", null, this.qualitaetFgListField); }
				return this.qualitaetFgListField;
            }
            set {
                var oldValue = this.qualitaetFgListField;
                this.qualitaetFgListField = value;
				change("QualitaetFgList", oldValue, value);
                
            }
        }
        
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetKfz> QualitaetKfzList {
            get {
				if (this.qualitaetKfzListField == null) { this.qualitaetKfzListField = new com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetKfz>(); change("QualitaetKfzList", null, this.qualitaetKfzListField); }
				return this.qualitaetKfzListField;
            }
            set {
                var oldValue = this.qualitaetKfzListField;
                this.qualitaetKfzListField = value;
				change("QualitaetKfzList", oldValue, value);
                
            }
        }
        
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetOev> QualitaetOevList {
            get {
				if (this.qualitaetOevListField == null) { this.qualitaetOevListField = new com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetOev>(); change("QualitaetOevList", null, this.qualitaetOevListField); }
				return this.qualitaetOevListField;
            }
            set {
                var oldValue = this.qualitaetOevListField;
                this.qualitaetOevListField = value;
				change("QualitaetOevList", oldValue, value);
                
            }
        }
        
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetRad> QualitaetRadList {
            get {
				if (this.qualitaetRadListField == null) { this.qualitaetRadListField = new com.telririo.configfwk.datamodel.GerBasicList<HbsQualitaetRad>(); change("QualitaetRadList", null, this.qualitaetRadListField); }
				return this.qualitaetRadListField;
            }
            set {
                var oldValue = this.qualitaetRadListField;
                this.qualitaetRadListField = value;
				change("QualitaetRadList", oldValue, value);
                
            }
        }

        /// <summary>
        /// Copies source into a target that already exists. The base-class part is copied first,
        /// then each own property through its setter, so the target calls change for each one.
        /// Numbers and the string are assigned directly. SpRef is cloned with its own FastCopy.
        /// List items are cloned with FastCopy(pRef) and appended to the target's lists, which are
        /// not emptied first.
        /// </summary>
        public static void FastCopy(com.telririo.datamodel.ger.HbsQualitaetsnachweis source, com.telririo.datamodel.ger.HbsQualitaetsnachweis target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            target.Ck = source.Ck;
            target.GQuer = source.GQuer;
            target.GQuerMassg = source.GQuerMassg;
            target.Qk = source.Qk;
            target.Qsvk = source.Qsvk;
            // A null SpRef on the source leaves the target's SpRef as it was instead of setting it
            // to null.
            if (source.SpRef != null) target.SpRef = (com.telririo.configfwk.datamodel.GerBasicReference)source.SpRef.FastCopy();
            target.Tu_100ms = source.Tu_100ms;
            target.Wk = source.Wk;
            target.Zeitraum_min = source.Zeitraum_min;
            // Reading a source list through its getter creates an empty list on the source, and
            // calls change there, if it had none. For example, a source with two Fg items and a
            // fresh target ends with two cloned Fg items in the target's list, which is created on
            // the first Add.
            if (source.QualitaetFgList != null) foreach (var e in source.QualitaetFgList) target.QualitaetFgList.Add((HbsQualitaetFg)e.FastCopy(pRef)); 
            if (source.QualitaetKfzList != null) foreach (var e in source.QualitaetKfzList) target.QualitaetKfzList.Add((HbsQualitaetKfz)e.FastCopy(pRef)); 
            if (source.QualitaetOevList != null) foreach (var e in source.QualitaetOevList) target.QualitaetOevList.Add((HbsQualitaetOev)e.FastCopy(pRef)); 
            if (source.QualitaetRadList != null) foreach (var e in source.QualitaetRadList) target.QualitaetRadList.Add((HbsQualitaetRad)e.FastCopy(pRef)); 
            // The target gets a clone of the source's own pRef, not of the pRef argument, and only
            // when both are non-null; if pRef is null, the target's pRef is not touched here.
            if (pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }

        /// <summary>
        /// Clones using the object's own pRef as the copy context.
        /// </summary>
        public override System.Object FastCopy() 
        {
            var res = new com.telririo.datamodel.ger.HbsQualitaetsnachweis();
            FastCopy(this, res, this.pRef);
            return res;
        }

        /// <summary>
        /// Clones with a pRef given by the caller. It is passed to the base copy and to each list
        /// item, and it decides whether pRef itself is copied.
        /// </summary>
        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            var res = new com.telririo.datamodel.ger.HbsQualitaetsnachweis();
            FastCopy(this, res, pRef);
            return res;
        }

        public override System.String getPrefix() 
        {
            // The prefix is not stored here; it is the text NlsTranslate returns for the key
            // Prefix_HbsQualitaetsnachweis.
            return com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_HbsQualitaetsnachweis");
        }

        /// <summary>
        /// Turns SpRef into a Nr. Both SpRef and pRef must be set, pRef.HardReference is cast to
        /// KnotenVv, and its SignalprogrammList is searched by SpRef.ID. A null at any step gives
        /// 0, and a HardReference of any other type makes the cast throw InvalidCastException.
        /// </summary>
        protected override System.Int32 getRefObjektNr() 
        {
            if (this.SpRef != null && this.pRef != null)
            {
                var o = (com.telririo.datamodel.ger.KnotenVv)this.pRef.HardReference;
                if (o != null)
                {              
                  com.telririo.datamodel.ger.Signalprogramm l = o.SignalprogrammList.find(this.SpRef.ID);
                  if (l != null) return l.Nr;
                }
            }
          return 0;
        }

        /// <summary>
        /// Uses the same lookup as getRefObjektNr but returns the entry's ShortName. It returns an
        /// empty string when SpRef, pRef, the KnotenVv or the matching entry is missing, so a
        /// change to the lookup has to be made in both methods.
        /// </summary>
        protected override System.String getRefObjektName() 
        {
            if (this.SpRef != null && this.pRef != null)
            {
                var o = (com.telririo.datamodel.ger.KnotenVv)this.pRef.HardReference;
                if (o != null)
                {              
                  com.telririo.datamodel.ger.Signalprogramm l = o.SignalprogrammList.find(this.SpRef.ID);
                  if (l != null) return l.ShortName;
                }
            }
          return "";
        }

        /// <summary>
        /// Applies the base defaults first, then sets every number to null and Qsvk to an empty
        /// string, each through its setter so change is called each time. SpRef and the four lists
        /// are left as they are.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Ck = null;
            this.GQuer = null;
            this.GQuerMassg = null;
            this.Qk = null;
            this.Qsvk = "";
            this.Tu_100ms = null;
            this.Wk = null;
            this.Zeitraum_min = null;
        }

        /// <summary>
        /// Adds nothing to the base initialization.
        /// </summary>
        public override void initialize() { base.initialize(); }
    }
}
#pragma warning restore 1591
