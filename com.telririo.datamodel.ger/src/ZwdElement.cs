/*
 * Holds a reference to a KnotenVersion, object references to a Signalprogramm and a Rahmenplan,
 * two flags and an obsolete SimBelastung list. Each setter reports the old and new value through
 * change, and the list is created lazily on first read. FastCopy copies the references through
 * their parameterless FastCopy and copies the list items with the given pRef.
 * setDefaultAttributeValues turns both flags off.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using Telririo.Translation;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("ZwdElement", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZwdElement : GerBasicObject {
        
        private GerConfigElementReference knotenVersionRefField;
        
        /// <summary>
        /// Per its attribute, this points into a KnotenVv at a Signalprogramm object; RahmenplanRef
        /// below uses the same target type for a Rahmenplan.
        /// </summary>
        private GerConfigObjectReference spRefField;
        
        private GerConfigObjectReference rahmenplanRefField;
        
        private bool spKopplungField;
        
        private bool spFixedField;
        
        /// <summary>
        /// Its property is marked obsolete, but the list is still serialized with items named
        /// Belastung and still copied by FastCopy.
        /// </summary>
        private GerBasicList<SimBelastung> simBelastungListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenVersion")]
        public GerConfigElementReference KnotenVersionRef {
            get {
                return knotenVersionRefField;
            }
            set {
				object oldValue = knotenVersionRefField;
                knotenVersionRefField = value;
                change("KnotenVersionRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public GerConfigObjectReference SpRef {
            get {
                return spRefField;
            }
            set {
				object oldValue = spRefField;
                spRefField = value;
                change("SpRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenVv", ObjectTypeName="Rahmenplan")]
        public GerConfigObjectReference RahmenplanRef {
            get {
                return rahmenplanRefField;
            }
            set {
				object oldValue = rahmenplanRefField;
                rahmenplanRefField = value;
                change("RahmenplanRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SpKopplung {
            get {
                return spKopplungField;
            }
            set {
				// The previous flag is boxed before the overwrite so that change sees the old
				// value.
				object oldValue = spKopplungField;
                spKopplungField = value;
                change("SpKopplung", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SpFixed {
            get {
                return spFixedField;
            }
            set {
				object oldValue = spFixedField;
                spFixedField = value;
                change("SpFixed", oldValue, value);
            }
        }
        
        /// <remarks/>
        [Obsolete]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Belastung", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SimBelastung> SimBelastungList {
            get {
                // The first read of an unset list creates an empty one and reports a change from
                // null.
                if ((this.simBelastungListField == null)) {
                    this.simBelastungListField = new GerBasicList<SimBelastung>();
                    change("SimBelastungList", null, simBelastungListField);
                }
                return this.simBelastungListField;
            }
            set {
				object oldValue = simBelastungListField;
                simBelastungListField = value;
                change("SimBelastungList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies the GerBasicObject part first. References are then copied without pRef, while
        /// list items are copied with it. List items are appended, so existing entries in target
        /// stay in front of the copies.
        /// </summary>
        public static void FastCopy(ZwdElement source, ZwdElement target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);

            // A null reference in source leaves the target's value as it was.
            if (source.KnotenVersionRef != null)
            {
                target.KnotenVersionRef = (GerConfigElementReference)source.KnotenVersionRef.FastCopy();
            }

            if (source.SpRef != null)
            {
                target.SpRef = (GerConfigObjectReference)source.SpRef.FastCopy();
            }

            if (source.RahmenplanRef != null)
            {
                target.RahmenplanRef = (GerConfigObjectReference)source.RahmenplanRef.FastCopy();
            }

            target.SpKopplung = source.SpKopplung;

            target.SpFixed = source.SpFixed;

            // Always true because the getter never returns null; on an unset source it creates the
            // list and reports a change there.
            if (source.SimBelastungList != null)
            {
                foreach (SimBelastung obj in source.SimBelastungList)
                {
                    target.SimBelastungList.Add((SimBelastung)obj.FastCopy(pRef));
                }
            }
            
			// Last step: with a pRef given and source.pRef present, target gets its own copy of
			// source.pRef.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
        }

        public override object FastCopy()
        {
            ZwdElement target = new ZwdElement();
            // Passes this object's own pRef, so the list items receive the same parent reference
            // as this object.
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        /// <summary>
        /// Copies with a caller-chosen parent reference, which is used for the list items and for
        /// the final pRef check.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            ZwdElement target = new ZwdElement();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Both flags end up false; the setters still report a change even when the value was
        /// already false.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.SpKopplung = false;
            this.SpFixed = false;
        }

        public override void initialize()
        {
			base.initialize();
        }        
    }
}
