/*
 * Describes a stream load record as a GerConfigObject. It holds an optional interval length in
 * minutes, start and end times, a node kind, a reference to a KnotenVersion, and two lazily
 * created lists: crossing loads and StromBelastungsElement entries. Each setter reports the
 * property name with old and new values to change. The static FastCopy copies scalars, clones the
 * node reference, and deep-copies both lists with the given pRef. initialize sets the two times,
 * and setDefaultAttributeValues resets the interval length and node kind; the two are separate
 * steps that touch different fields.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class Strombelastung : com.telririo.configfwk.datamodel.GerConfigObject
    {
        /// <summary>
        /// Null means no interval length is given.
        /// </summary>
        private System.Nullable<int> intervall_minField;

        /// <summary>
        /// DateTime is a value type, so both times always hold a value. initialize sets them to
        /// DateTime.MinValue, and setDefaultAttributeValues leaves them unchanged.
        /// </summary>
        private System.DateTime intervallBeginnField;

        private System.DateTime intervallEndeField;

        private com.telririo.configfwk.datamodel.GerBasicList<FurtenBelastungElement> furtenBelastungListField;

        private KnotenArt knotenArtField;

        /// <summary>
        /// May stay null. The ReferenceTargetType attribute on the property names KnotenVersion as
        /// the type this reference points to.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerConfigElementReference knotenVersionRefField;

        /// <summary>
        /// Like FurtenBelastungList, it is null only until its getter first runs or after null has
        /// been assigned.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicList<StromBelastungsElement> stromBelastungsElementListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Intervall_min
        {
            get { return this.intervall_minField; }
            set
            {
                var oldValue = this.intervall_minField;
                this.intervall_minField = value;
                change("Intervall_min", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime IntervallBeginn
        {
            get { return this.intervallBeginnField; }
            set
            {
                var oldValue = this.intervallBeginnField;
                this.intervallBeginnField = value;
                change("IntervallBeginn", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime IntervallEnde
        {
            get { return this.intervallEndeField; }
            set
            {
                var oldValue = this.intervallEndeField;
                this.intervallEndeField = value;
                change("IntervallEnde", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<FurtenBelastungElement> FurtenBelastungList
        {
            // On the first read, the getter creates an empty list and reports it to change with
            // null as the old value, so it never returns null.
            get { if (this.furtenBelastungListField == null)
                {
                    this.furtenBelastungListField = new com.telririo.configfwk.datamodel.GerBasicList<FurtenBelastungElement>();
                    change("FurtenBelastungList", null, this.furtenBelastungListField);
                }
                return this.furtenBelastungListField; }
            set {
                var oldValue = this.furtenBelastungListField;this.furtenBelastungListField = value;
                change("FurtenBelastungList", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KnotenArt KnotenArt
        {
            get { return this.knotenArtField; }
            set
            {
                var oldValue = this.knotenArtField;
                this.knotenArtField = value;
                change("KnotenArt", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVersion")]
        public com.telririo.configfwk.datamodel.GerConfigElementReference KnotenVersionRef
        {
            get { return this.knotenVersionRefField; }
            set
            {
                var oldValue = this.knotenVersionRefField;
                this.knotenVersionRefField = value;
                change("KnotenVersionRef", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<StromBelastungsElement> StromBelastungsElementList
        {
            // Same lazy creation as FurtenBelastungList: the first read makes an empty list and
            // calls change with null as the old value.
            get { if (this.stromBelastungsElementListField == null)
                {
                    this.stromBelastungsElementListField = new com.telririo.configfwk.datamodel.GerBasicList<StromBelastungsElement>();
                    change("StromBelastungsElementList", null, this.stromBelastungsElementListField);
                }
                return this.stromBelastungsElementListField; }
            set {
                var oldValue = this.stromBelastungsElementListField;this.stromBelastungsElementListField = value;
                change("StromBelastungsElementList", oldValue, value);
            }
        }

        /// <summary>
        /// The base state is copied first, then interval length and times through the setters, so
        /// change runs on target for each.
        /// </summary>
        public static void FastCopy(Strombelastung source, Strombelastung target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Intervall_min = source.Intervall_min;
            target.IntervallBeginn = source.IntervallBeginn;
            target.IntervallEnde = source.IntervallEnde;
            // Reading the list on source creates an empty one there if it had none. Each copy is
            // appended, so entries already in the target list remain in front.
            if (source.FurtenBelastungList != null)
            {
                foreach (FurtenBelastungElement itemTemp in source.FurtenBelastungList) {
                    target.FurtenBelastungList.Add((FurtenBelastungElement)itemTemp.FastCopy(pRef));
                }
            }
            target.KnotenArt = source.KnotenArt;
            // A null reference is not copied, so target then keeps whatever reference it had.
            // Otherwise target gets a new reference object from the reference's own FastCopy.
            if (source.KnotenVersionRef != null)
            {
                target.KnotenVersionRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.KnotenVersionRef.FastCopy();
            }
            // Each StromBelastungsElement is copied with pRef, which in turn copies its
            // BelastungsWert items with the same pRef.
            if (source.StromBelastungsElementList != null)
            {
                foreach (StromBelastungsElement itemTemp in source.StromBelastungsElementList) {
                    target.StromBelastungsElementList.Add((StromBelastungsElement)itemTemp.FastCopy(pRef));
                }
            }
            // The pRef argument is only checked for null here. What target gets is a copy of
            // source.pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Uses the instance's own pRef, so every list item copy also receives it.
        /// </summary>
        public override object FastCopy()
        {
            Strombelastung result = new Strombelastung();
            Strombelastung.FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Strombelastung result = new Strombelastung();
            Strombelastung.FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// This method delivers a prefix for short name generation before this is saved
        /// </summary>
        /// <returns>Returns the prefix for short name generation.</returns>
        public override System.String getPrefix()
        {
            // The prefix is whatever NlsTranslate returns for the key Prefix_Strombelastung, so it
            // depends on the translation setup.
            return GerCoreObject.NlsTranslate("Prefix_Strombelastung");
        }
        /// <summary>
        /// Sets all attributes to his default value.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Only interval length and node kind are reset. Times, lists and KnotenVersionRef keep
            // their values.
            base.setDefaultAttributeValues();
            Intervall_min = null;
            KnotenArt = KnotenArt.Unsignalisiert_Undefiniert_999;
        }
        /// <summary>
        /// Sets all attributes, that doesn't have a default value, to his default value.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            // new DateTime() is DateTime.MinValue, so both times start at the smallest
            // representable value.
            IntervallBeginn = new System.DateTime();
            IntervallEnde = new System.DateTime();
        }
    }

}
