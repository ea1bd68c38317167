/*
 * Holds the settings of one detector as a serializable configuration object: connection data, two
 * detector references, smoothing factors, mode, threshold, an interval and references to
 * plausibility ranges. Every property setter stores the new value and then passes the property
 * name with the old and new value to change. FastCopy builds a separate object member by member,
 * and setDefaultAttributeValues resets the scalar settings. OnDeserializing restores the mode
 * default before deserializing, and iniDetPlausBereichRefList fills the range list from a
 * KnotenSys when its first plausibility entry is a dummy.
 */
using com.telririo.configfwk.datamodel;
using Telririo.Annotations;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[Identifier("DetRef")]
	public class SysDetektor : GerConfigObject {
		
		private DetektorAnschlussart anschlussartField;
		
		private System.Nullable<int> anschlusskanalField;
		
		private System.Nullable<int> anschlussplatzField;
		
		private bool lowActiveField;
		
		private GerConfigObjectReference detRefField;

        private GerConfigObjectReference doppelschleifenDetRefField;
		
		private System.Nullable<int> extIndexField;
		
		private System.Nullable<int> fehlerEingangField;
		
		private DetGlaettungsfaktor glaettungsfaktorAbwaertsField;
		
		private DetGlaettungsfaktor glaettungsfaktorAufwaertsField;
		
		/// <summary>
		/// Standard_2 is the mode a newly constructed object starts with. The same value is set
		/// again in OnDeserializing and setDefaultAttributeValues, so changing the default means
		/// changing it in all three places.
		/// </summary>
		private DetModus modusField = DetModus.Standard_2;
		
		private System.Nullable<int> schwelleField;
		
		private System.Nullable<int> mexwaIntervallField;
		
		/// <summary>
		/// Left null until first read; the property getter creates the list on demand, so code that
		/// goes through the property does not see null.
		/// </summary>
		private GerBasicReferenceList<GerBasicReference> detPlausiBereichRefListField;

        private GerBasicReference detPlausiTypeRefField;

        #region											Properties

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetektorAnschlussart Anschlussart {
			get {
				return this.anschlussartField;
			}
			set {
                // The old value is read before the field is overwritten so that change receives
                // both values; for value types such as this enum it is boxed into an object. Every
                // setter in this class follows the same pattern.
                object lOldValue = this.anschlussartField; 
				this.anschlussartField = value;
                this.change("Anschlussart", lOldValue, value);
			}
		}
		
		/// <summary>
		/// With IsNullable=true the XmlSerializer writes a null value as an empty element marked
		/// xsi:nil instead of omitting it, so a null Anschlusskanal is still present in the XML.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Anschlusskanal {
			get {
				return this.anschlusskanalField;
			}
			set {
                object lOldValue = this.anschlusskanalField; 
				this.anschlusskanalField = value;
                this.change("Anschlusskanal", lOldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Anschlussplatz {
			get {
				return this.anschlussplatzField;
			}
			set {
                object lOldValue = this.anschlussplatzField; 
				this.anschlussplatzField = value;
                this.change("Anschlussplatz", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool LowActive {
			get {
				return this.lowActiveField;
			}
			set {
                object lOldValue = this.lowActiveField; 
				this.lowActiveField = value;
                this.change("LowActive", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        public GerConfigObjectReference DetRef {
			get {
				return this.detRefField;
			}
			set {
                object lOldValue = this.detRefField; 
				this.detRefField = value;
                this.change("DetRef", lOldValue, value);
			}
		}

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Detektor")]
        public GerConfigObjectReference DoppelschleifenDetRef
        {
            get
            {
                return this.doppelschleifenDetRefField;
            }
            set
            {
                object lOldValue = this.doppelschleifenDetRefField;
                this.doppelschleifenDetRefField = value;
                this.change("DoppelschleifenDetRef", lOldValue, value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> ExtIndex {
			get {
				return this.extIndexField;
			}
			set {
                object lOldValue = this.extIndexField; 
				this.extIndexField = value;
                this.change("ExtIndex", lOldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> FehlerEingang {
			get {
				return this.fehlerEingangField;
			}
			set {
                object lOldValue = this.fehlerEingangField; 
				this.fehlerEingangField = value;
                this.change("FehlerEingang", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetGlaettungsfaktor GlaettungsfaktorAbwaerts {
			get {
				return this.glaettungsfaktorAbwaertsField;
			}
			set {
                object lOldValue = this.glaettungsfaktorAbwaertsField; 
				this.glaettungsfaktorAbwaertsField = value;
                this.change("GlaettungsfaktorAbwaerts", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetGlaettungsfaktor GlaettungsfaktorAufwaerts {
			get {
				return this.glaettungsfaktorAufwaertsField;
			}
			set {
                object lOldValue = this.glaettungsfaktorAufwaertsField; 
				this.glaettungsfaktorAufwaertsField = value;
                this.change("GlaettungsfaktorAufwaerts", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DetModus Modus {
			get {
				return this.modusField;
			}
			set {
                object lOldValue = this.modusField; 
				this.modusField = value;
                this.change("Modus", lOldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Schwelle {
			get {
				return this.schwelleField;
			}
			set {
                object lOldValue = this.schwelleField; 
				this.schwelleField = value;
                this.change("Schwelle", lOldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> MexwaIntervall {
			get {
				return this.mexwaIntervallField;
			}
			set {
                object lOldValue = this.mexwaIntervallField; 
				this.mexwaIntervallField = value;
                this.change("MexwaIntervall", lOldValue, value);
			}
		}
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="DetPlausiBereich")]
		public GerBasicReferenceList<GerBasicReference> DetPlausiBereichRefList {
			get {
				// On the first read of an object whose list field is null, such as one built by
				// the default constructor, an empty list is created and reported to change with
				// null as the old value. A plain getter call can therefore register a change.
				if ((this.detPlausiBereichRefListField == null)) {
					this.detPlausiBereichRefListField = new GerBasicReferenceList<GerBasicReference>();
                    this.change("DetPlausiBereichRefList", null, this.detPlausiBereichRefListField);
                }
				return this.detPlausiBereichRefListField;
			}
			set {
                object lOldValue = this.detPlausiBereichRefListField; 
				this.detPlausiBereichRefListField = value;
                this.change("DetPlausiBereichRefList", lOldValue, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicReference DetPlausiTypeRef {
			get {
				return this.detPlausiTypeRefField;
			}
			set {
                object lOldValue = this.detPlausiTypeRefField; 
				this.detPlausiTypeRefField = value;
                this.change("DetPlausiTypeRef", lOldValue, value);
			}
		}
		#endregion


        #region                                                     Copy, Init

        /// <summary>
        /// Copies the Object (source) in the target
        /// If pRef is not null the original Reference to the ConfigElement will be restored after the copy (for same config elements only!)
        /// </summary>
        public static new void FastCopy(SysDetektor source, SysDetektor target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);

            // Enums, bools and nullable ints are value types, so plain assignment gives the target
            // its own value; each assignment still runs the target's setter and so calls change.
            target.Anschlussart = source.Anschlussart;
            target.Anschlusskanal = source.Anschlusskanal;
            target.Anschlussplatz = source.Anschlussplatz;
            target.LowActive = source.LowActive;

            // When the source reference is null, the target keeps whatever DetRef it already had
            // instead of being set to null; on a newly constructed target that is null anyway.
            if (null != source.DetRef)
            {
                // The source's reference object is not assigned directly; the target receives the
                // result of its parameterless FastCopy, to which pRef is not passed.
                target.DetRef = (GerConfigObjectReference)source.DetRef.FastCopy();
            }

            if (null != source.DoppelschleifenDetRef)
            {
                target.DoppelschleifenDetRef = (GerConfigObjectReference)source.DoppelschleifenDetRef.FastCopy();
            }

            target.ExtIndex = source.ExtIndex;
            target.FehlerEingang = source.FehlerEingang;
            target.GlaettungsfaktorAbwaerts = source.GlaettungsfaktorAbwaerts;
            target.GlaettungsfaktorAufwaerts = source.GlaettungsfaktorAufwaerts;
            target.Modus = source.Modus;
            target.Schwelle = source.Schwelle;
            target.MexwaIntervall = source.MexwaIntervall;

            // Because the getter creates the list on demand, this test passes each time, and
            // reading the property here creates an empty list on the source if it had none.
            if (null != source.DetPlausiBereichRefList)
            {
                foreach (GerBasicReference lElement in source.DetPlausiBereichRefList)
                {
                    // Elements are appended, not replaced, so entries already in the target's list
                    // stay in front of the copied ones. Example: source [A, B] copied onto an
                    // empty target gives [copy of A, copy of B].
                    target.DetPlausiBereichRefList.Add((GerBasicReference)lElement.FastCopy());
                }
            }

            if (null != source.DetPlausiTypeRef)
            {
                target.DetPlausiTypeRef = (GerBasicReference)source.DetPlausiTypeRef.FastCopy();
            }

            // Runs only when a pRef is passed and the source has one of its own. The target then
            // gets a copy of the source's pRef, not the passed pRef object.
            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Passes the object's own pRef, so whenever this object has one, the copy receives a copy
        /// of it too.
        /// </summary>
        public override object FastCopy()
        {
            SysDetektor lNew = new SysDetektor(); 
            SysDetektor.FastCopy(this, lNew, this.pRef);
            return lNew;
        }
        /// <summary>
        /// A null pRef from the caller skips the final pRef copy in the static FastCopy; otherwise
        /// this works like the parameterless overload.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SysDetektor lNew = new SysDetektor(); 
            SysDetektor.FastCopy(this, lNew, pRef);
            return lNew;
        }

        /// <summary>
        /// Set the Default Values to the current Object
        /// Used before the Object is deserialized
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext c)
        {
            // Formatter-based deserialization does not run constructors or field initializers.
            // Without this step, the initializer of modusField would not apply, and a stream
            // without Modus would leave it at the enum type's default value. The assignment goes
            // through the setter, so change is called here as well.
            Modus = DetModus.Standard_2;
        }

        #endregion

        public override string getPrefix()  {  return NlsTranslate("Prefix_SysDetektor"
    ); }
        /// <summary>
        /// Resets the settings declared here after the base defaults have been applied. LowActive,
        /// DetRef, DoppelschleifenDetRef, DetPlausiBereichRefList and DetPlausiTypeRef are not
        /// touched and keep their current values.
        /// </summary>
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues(); 
            Anschlussart = DetektorAnschlussart.NICHTVORHANDEN_255; 
            Anschlusskanal = (int?) 0; 
            Anschlussplatz = (int?) 0; 
            // ExtIndex is the only nullable setting reset to null. Of the others, MexwaIntervall
            // gets 60 and the rest get 0.
            ExtIndex = null; 
            FehlerEingang = (int?) 0; 
            GlaettungsfaktorAbwaerts = DetGlaettungsfaktor.DEFAULT_255; 
            GlaettungsfaktorAufwaerts = DetGlaettungsfaktor.DEFAULT_255; 
            MexwaIntervall = (int?) 60; 
            Modus = DetModus.Standard_2; 
            Schwelle = (int?) 0; 
        }
        public override void initialize()
        {
            base.initialize();
        }
        /// <summary>
        /// Prepopulates the DetPlausiBereichRefList with four references to the first DetPlausi Object, if that one is a dummy object.
        /// </summary>
        public void iniDetPlausBereichRefList(KnotenSys knotenSys)
        {
            // The three conditions are checked in order, so a null knotenSys or an empty
            // DetPlausiList stops the check before index 0 is read. If any condition fails, the
            // range list is left exactly as it was.
            if (null != knotenSys && knotenSys.DetPlausiList.Count > 0 && knotenSys.DetPlausiList[0].IsDummyObject)
            {
                // Plausis als Detax ablegen
                this.DetPlausiBereichRefList.Clear();
                // Runs four passes (i = 1, 2, 3, 4), so after the Clear above the list holds
                // exactly four entries. Each pass calls CreateGerBasicReference on the first
                // DetPlausiList entry again instead of adding one result four times.
                for (int i = 1; i <= 4; ++i)
                {
                    this.DetPlausiBereichRefList.Add(knotenSys.DetPlausiList[0].CreateGerBasicReference());
                }
            }
        }
    }
}
