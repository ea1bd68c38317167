namespace com.telririo.datamodel.ger {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="NetzVersion")]
    public class Netzplan : com.telririo.configfwk.datamodel.GerConfigElement {
        
        private PointInt einmessungKoordinateField;
        
        private PointInt einmessungLageField;
        
        private PointInt massstabAnfangField;
        
        private PointInt massstabEndeField;
        
        private System.Nullable<int> massstabReal_mmField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<NetzplanObjekt> objektLageListField;
        
        private com.telririo.configfwk.datamodel.GerBasicList<TeilknotenPosition> teilknotenPositionListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt EinmessungKoordinate {
            get {
                return this.einmessungKoordinateField;
            }
            set {
				var oldValue = this.einmessungKoordinateField;
                this.einmessungKoordinateField = value;
                this.change("EinmessungKoordinate", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt EinmessungLage {
            get {
                return this.einmessungLageField;
            }
            set {
				var oldValue = this.einmessungLageField;
                this.einmessungLageField = value;
                this.change("EinmessungLage", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt MassstabAnfang {
            get {
                return this.massstabAnfangField;
            }
            set {
				var oldValue = this.massstabAnfangField;
                this.massstabAnfangField = value;
                this.change("MassstabAnfang", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PointInt MassstabEnde {
            get {
                return this.massstabEndeField;
            }
            set {
				var oldValue = this.massstabEndeField;
                this.massstabEndeField = value;
                this.change("MassstabEnde", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MassstabReal_mm {
            get {
                return this.massstabReal_mmField;
            }
            set {
				var oldValue = this.massstabReal_mmField;
                this.massstabReal_mmField = value;
                this.change("MassstabReal_mm", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<NetzplanObjekt> ObjektLageList {
            get {
                if ((this.objektLageListField == null)) {
                    this.objektLageListField = new com.telririo.configfwk.datamodel.GerBasicList<NetzplanObjekt>();
                    this.change("ObjektLageList", null, this.objektLageListField);
                }
                return this.objektLageListField;
            }
            set {
				var oldValue = this.objektLageListField;
                this.objektLageListField = value;
                this.change("ObjektLageList", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<TeilknotenPosition> TeilknotenPositionList {
            get {
                if ((this.teilknotenPositionListField == null)) {
                    this.teilknotenPositionListField = new com.telririo.configfwk.datamodel.GerBasicList<TeilknotenPosition>();
                    this.change("TeilknotenPositionList", null, this.teilknotenPositionListField);
                }
                return this.teilknotenPositionListField;
            }
            set {
				var oldValue = this.teilknotenPositionListField;
                this.teilknotenPositionListField = value;
                this.change("TeilknotenPositionList", oldValue, value);
            }
        }

		/// <summary>
		/// This method is a static copy method for an object.
		/// </summary>
		/// <param name="source">The source of the copy operation. The object needs to be not <c>null</c>.</param>
		/// <param name="target">The target of the copy operation. The object needs to be not <c>null</c>.</param>
		/// <param name="pRef">The parent reference that should be used in the target object.</param>
        // optimized copy method of the object. During a copy only the first source.pRef is kept and an existing deep copy is optimized to a simple reference copy.
        public static void FastCopy(Netzplan source, Netzplan target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Only a non-null pRef is swapped for the source's own parent reference, so the
            // caller's value acts as a flag; a null pRef stays null and the children are copied
            // with null.
            if ((pRef != null)) {
                pRef = source.pRef;
            }
            // The base part is copied before any property here, so setters below record their
            // changes on a target whose base state is already in place.
            com.telririo.configfwk.datamodel.GerConfigElement.FastCopy(source, target, pRef);
            // Null calibration and scale points are skipped, so the target keeps whatever it held
            // before instead of being set to null.
            if ((source.EinmessungKoordinate != null)) {
                target.EinmessungKoordinate = (PointInt)source.EinmessungKoordinate.FastCopy(pRef);
            }
            if ((source.EinmessungLage != null)) {
                target.EinmessungLage = (PointInt)source.EinmessungLage.FastCopy(pRef);
            }
            if ((source.MassstabAnfang != null)) {
                target.MassstabAnfang = (PointInt)source.MassstabAnfang.FastCopy(pRef);
            }
            if ((source.MassstabEnde != null)) {
                target.MassstabEnde = (PointInt)source.MassstabEnde.FastCopy(pRef);
            }
            // A nullable int is a value, so it is assigned directly; null carries over as null.
            target.MassstabReal_mm = source.MassstabReal_mm;
            // Reading ObjektLageList through the getter creates an empty list when the field is
            // null, so this check never sees null; an empty source simply adds nothing.
            if ((source.ObjektLageList != null)) {
                foreach (NetzplanObjekt elem in source.ObjektLageList) {
                    // Elements are appended, not replaced, so copying into a target that already
                    // holds entries yields both sets.
                    target.ObjektLageList.Add((NetzplanObjekt)elem.FastCopy(pRef));
                }
            }
            if ((source.TeilknotenPositionList != null)) {
                foreach (TeilknotenPosition elem in source.TeilknotenPositionList) {
                    target.TeilknotenPositionList.Add((TeilknotenPosition)elem.FastCopy(pRef));
                }
            }
            // The parent reference is re-copied only when a pRef was passed in and the source has
            // one; with a null pRef the target keeps what the base copy set.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// The fast copy method which overwrites the placeholder. All sub objects are coppied with an existing deep copy. Please use the static copy method with pRef instead. Be certain that the parent is copied later in the copy process.
        /// </summary>
        public override object FastCopy() {
            // Passing this.pRef means a non-null parent reference is replaced in FastCopy by the
            // same source.pRef and copied with it.
            Netzplan result = new Netzplan();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// The fast copy method which overwrites the placeholder. All sub objects are coppied with the given parentReference.
        /// </summary>
		/// <param name="pRef">The parent reference that should be used in the target object.</param>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // Only whether pRef is null matters here: a non-null value is replaced by this
            // object's own parent reference before any copying.
            Netzplan result = new Netzplan();
            FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// This method returns the parent element whose version of this element it is.
        /// </summary>
        /// <returns>The parent NetzVersion.</returns>
        public NetzVersion getParentNetzVersion() {
            // Throws if no parent reference was set, and the cast fails if the referenced element
            // is not a NetzVersion.
            return ((NetzVersion)(this.pRef.HardReference));
        }
        
        /// <summary>
        /// This method sets the parent element whose version of this element should be.
        /// </summary>
        /// <param name="netztVersion">The NetzVersion.</param>
        public void setParentNetzVersion(NetzVersion netztVersion) {
            // The reference is built from the given NetzVersion, so a null argument throws.
            this.pRef = netztVersion.CreateGerConfigElementReference();
        }
        
        /// <summary>
        /// Returns an image number for the user interface: 8 when locked by the given user, 15 when
        /// locked by anyone else, 12 when only locally locked, 0 otherwise.
        /// </summary>
        public override int GetLockStateImageNr(string user) {
            com.telririo.configfwk.datamodel.GerLockInfo lockInfo = this.LockInfo;
            // A lock takes precedence over the local-only flag, so a locked element never yields
            // 12.
            if (((lockInfo != null) 
                        && lockInfo.IsLocked)) {
                // The comparison is case-sensitive, and a lock with no user always counts as
                // locked by someone else.
                if (((lockInfo.LockUser != null) 
                            && lockInfo.LockUser.Equals(user))) {
                    return 8;
                }
                return 15;
            }
            if (((lockInfo != null) 
                        && lockInfo.IsOnlyLocal)) {
                return 12;
            }
            return 0;
        }
        
        /// <summary>
        /// This method sets the default values if the xml file does not specify some values.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // The real scale length has no default and stays empty until the file supplies one.
            MassstabReal_mm = null;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
