/*
 * Describes a software subnode through references: a list of switch-off references, the switch-on
 * and start phases, the hardware subnode, and a list of signal groups. Both lists are created
 * lazily by their getters, and that creation is reported through change like any assignment. The
 * static FastCopy runs the base copy first, then copies each single reference and appends copies
 * of each list entry to the target, and the instance overloads always pass it a new target.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public partial class Softwareteilknoten : GerConfigObject {
        /// <summary>
        /// Stays null until the getter first reads it, and after that it is never null unless a
        /// caller sets it to null.
        /// </summary>
        private GerConfigObjectReferenceList<GerConfigObjectReference> ausschaltPhasenRefListField;

        private GerConfigObjectReference einschaltPhaseRefField;

        private GerConfigObjectReference startPhaseRefField;

        private GerConfigObjectReference hwTeilknotenRefField;

        private GerConfigObjectReferenceList<GerConfigObjectReference> signalgruppenRefListField;

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType (TypeName="KnotenVv", ObjectTypeName="Phasenuebergang")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> AusschaltPhasenRefList {
            get {
                // Even a pure read of a list that does not exist yet creates it and reports a
                // change from null, so reading the property can alter the reported state.
                if ((this.ausschaltPhasenRefListField == null)) {
                    this.ausschaltPhasenRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("AusschaltPhasenRefList", null, this.ausschaltPhasenRefListField);
                }
                return this.ausschaltPhasenRefListField;
            }
            set {
                var old = this.ausschaltPhasenRefListField;
                this.ausschaltPhasenRefListField = value;
                change("AusschaltPhasenRefList", old, value);
            }
        }
        
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType (TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference EinschaltPhaseRef {
            get {
                return this.einschaltPhaseRefField;
            }
            set {
                var old = this.einschaltPhaseRefField;
                this.einschaltPhaseRefField = value;
                change("EinschaltPhaseRef", old, value);
            }
        }
        
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType (TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference StartPhaseRef {
            get {
                return this.startPhaseRefField;
            }
            set {
                var old = this.startPhaseRefField;
                this.startPhaseRefField = value;
                change("StartPhaseRef", old, value);
            }
        }
        
		/// <summary>
		/// Unlike the phase references, which target KnotenVv objects, this one and the signal
		/// group list target KnotenGv objects.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType (TypeName="KnotenGv", ObjectTypeName="Teilknoten")]
        public GerConfigObjectReference HwTeilknotenRef {
            get {
                return this.hwTeilknotenRefField;
            }
            set {
                var old = this.hwTeilknotenRefField;
                this.hwTeilknotenRefField = value;
                change("HwTeilknotenRef", old, value);
            }
        }
        
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem (Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType (TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> SignalgruppenRefList {
            get {
                if ((this.signalgruppenRefListField == null)) {
                    this.signalgruppenRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("SignalgruppenRefList", null, this.signalgruppenRefListField);
                }
                return this.signalgruppenRefListField;
            }
            set {
                var old = this.signalgruppenRefListField;
                this.signalgruppenRefListField = value;
                change("SignalgruppenRefList", old, value);
            }
        }
     
		/// <summary>
		/// Lists are appended to, not replaced: a target that already holds 1 signal group
		/// reference, copied from a source holding 4, ends with 5. Reading the source lists also
		/// creates them on the source if they were missing, so the null checks below always pass.
		/// </summary>
		public static void FastCopy(Softwareteilknoten source, Softwareteilknoten target, GerConfigElementReference pRef) {
			GerConfigObject.FastCopy(source, target, pRef);
    		if (source.AusschaltPhasenRefList != null) {
    			// Each entry is copied with its parameterless FastCopy. The caller's pRef is not
    			// passed to list entries.
    			foreach (GerConfigObjectReference old in source.AusschaltPhasenRefList) {
    				target.AusschaltPhasenRefList.Add(old.FastCopy() as GerConfigObjectReference);
    			}
    		}
    		if (source.EinschaltPhaseRef != null) {
    			target.EinschaltPhaseRef = source.EinschaltPhaseRef.FastCopy() as GerConfigObjectReference;
    		}
    		if (source.StartPhaseRef != null) {
    			target.StartPhaseRef = source.StartPhaseRef.FastCopy() as GerConfigObjectReference;
    		}
    		if (source.HwTeilknotenRef != null) {
    			target.HwTeilknotenRef = source.HwTeilknotenRef.FastCopy() as GerConfigObjectReference;
    		}
    		if (source.SignalgruppenRefList != null) {
    			foreach (GerConfigObjectReference old in source.SignalgruppenRefList) {
    				target.SignalgruppenRefList.Add(old.FastCopy() as GerConfigObjectReference);
    			}
    		}
    		// Same rule as in the other classes: the source's parent reference is copied only when
    		// a non-null pRef was passed and the source has one.
    		if ((pRef != null) && (source.pRef != null)) {
    			target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
    		}
		}

		public override Object FastCopy()
		{
			var newObj = new Softwareteilknoten();
			FastCopy(this, newObj, this.pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new Softwareteilknoten();
			FastCopy(this, newObj, pRef);
			return newObj;
		}

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
