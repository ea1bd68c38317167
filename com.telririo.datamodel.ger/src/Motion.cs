namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using com.telririo.configfwk.datamodel;
    using Telririo.Annotations;
    using Telririo.Common.Attribute;
    using Telririo.Common.Logging;
    using Telririo.Base.Serializer;
    
    /// <summary>
    /// Belegt den Wert im Datenbankfeld DA_DOMAIN.ID_MOTION_KOMP
    /// </summary>
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategoryAttribute("code")]
    [Serializable]
    [ParentTargetTypeAttribute(ElementTypeName="Projekt")]
    public class Motion : GerVersionedElement {
        
        private string exportdateiField;
        
        private int motionIntervall_minField;
        
        private int motionIntervallFaktorField;
        
        private int maxOptimierungsdauer_minField;
        
        private int motionParameter1Field;
        
        private int motionParameter2Field;
        
        private VerwendungPrognoseType verwendungPrognoseField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Exportdatei {
            get {
                return this.exportdateiField;
            }
            set {
                Object oldValue = this.exportdateiField;
                this.exportdateiField = value;				
				change("Exportdatei", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MotionIntervall_min {
            get {
                return this.motionIntervall_minField;
            }
            set {
                Object oldValue = this.motionIntervall_minField;
                this.motionIntervall_minField = value;				
				change("MotionIntervall_min", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MotionIntervallFaktor {
            get {
                return this.motionIntervallFaktorField;
            }
            set {
                Object oldValue = this.motionIntervallFaktorField;
                this.motionIntervallFaktorField = value;				
				change("MotionIntervallFaktor", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxOptimierungsdauer_min {
            get {
                return this.maxOptimierungsdauer_minField;
            }
            set {
                Object oldValue = this.maxOptimierungsdauer_minField;
                this.maxOptimierungsdauer_minField = value;				
				change("MaxOptimierungsdauer_min", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MotionParameter1 {
            get {
                return this.motionParameter1Field;
            }
            set {
                Object oldValue = this.motionParameter1Field;
                this.motionParameter1Field = value;				
				change("MotionParameter1", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MotionParameter2 {
            get {
                return this.motionParameter2Field;
            }
            set {
                Object oldValue = this.motionParameter2Field;
                this.motionParameter2Field = value;				
				change("MotionParameter2", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VerwendungPrognoseType VerwendungPrognose {
            get {
                return this.verwendungPrognoseField;
            }
            set {
                Object oldValue = this.verwendungPrognoseField;
                this.verwendungPrognoseField = value;				
				change("VerwendungPrognose", oldValue, value);
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="source">
        /// 	Source object
        /// </param>
        /// <param name="target">
        /// 	Target object
        /// </param>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        public static void FastCopy(Motion source, Motion target, GerConfigElementReference pRef) {
            // Any non-null pRef given by the caller is replaced by the source's own parent
            // reference, so a Motion copy always stays under its source's project; a null pRef
            // stays null.
            if ((pRef != null)) {
                pRef = source.pRef;
            }
            GerVersionedElement.FastCopy(source, target, pRef);
            target.Exportdatei = source.Exportdatei;
            target.MotionIntervall_min = source.MotionIntervall_min;
            target.MotionIntervallFaktor = source.MotionIntervallFaktor;
            target.MaxOptimierungsdauer_min = source.MaxOptimierungsdauer_min;
            target.MotionParameter1 = source.MotionParameter1;
            target.MotionParameter2 = source.MotionParameter2;
            target.VerwendungPrognose = source.VerwendungPrognose;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                // The parent reference is copied, not shared, so moving the copy does not move the
                // source.
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy() {
            Motion copy = new Motion();
            FastCopy(this, copy, this.pRef);
            return copy;
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            Motion copy = new Motion();
            FastCopy(this, copy, pRef);
            return copy;
        }
 		
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_Motion");
        }
 		
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
			// Defaults: interval 5 min, factor 3, at most 2 min of optimisation; both parameters
			// start at -1.
			MotionIntervall_min = 5;
			MotionIntervallFaktor = 3;
			MaxOptimierungsdauer_min = 2;
			MotionParameter1 = -1;
			MotionParameter2 = -1;
        }
 		
        public MotionVersion getVersion(int versionNr) {
            // The cast requires every version stored under this element to be a MotionVersion.
            return ((MotionVersion)(this.GetVersion(versionNr)));
        }
 		
        public void addVersion(MotionVersion motionVersion) {
            // The version is stored as a reference, and the version is then pointed back at this
            // Motion so both sides stay linked.
            GerConfigElementReference versionRef = motionVersion.CreateGerConfigElementReference();
            this.AddVersion(versionRef);
            motionVersion.setParentMotion(this);
        }
 		
        public void removeVersion(MotionVersion mv) {
            // Removal relies on a freshly built reference counting as equal to the stored one.
            Versions.Remove(mv.CreateGerConfigElementReference());
        }
 		
        public Projekt getParentDomain() {
            // pRef must be set and resolve to a Projekt, as ParentTargetTypeAttribute names it;
            // otherwise this throws.
            return ((Projekt)(this.pRef.HardReference));
        }
 		
        public void setParentDomain(Projekt domain) {
            this.pRef = domain.CreateGerConfigElementReference();
        }
    }
}
