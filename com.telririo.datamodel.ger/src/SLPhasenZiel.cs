/*
 * Holds one phase-target record for XML serialization: a number, two block references, a list of
 * SLFreigabe entries, optional minimum and maximum phase times, and a desired-phase reference.
 * Every setter hands the old and new value to the inherited change method, so each assignment is
 * reported. The static FastCopy fills a fresh target from a source, and the two instance FastCopy
 * overloads are thin wrappers around it. setDefaultAttributeValues and CreateAndAddNewSlFreigabe
 * both expect the object to be in place in its parent, with pRef set for the latter.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public partial class SLPhasenZiel : GerBasicObject {
        
        private int nrField;
        
        private GerBasicReference anfoLogikBlockRefField;

        private GerBasicReference bemLogikBlockRefField;

        private GerBasicList<SLFreigabe> freigabeListField;
        
        /// <summary>
        /// Nullable, so "no value" can be kept apart from zero; the _100ms suffix is part of the
        /// serialized element name.
        /// </summary>
        private Nullable<int> maxPhasenZeit_100msField;
        
        private Nullable<int> minPhasenZeit_100msField;
        
        private GerConfigObjectReference wunschPhaseRefField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                var old = this.nrField;
                this.nrField = value;
                // The setter never compares old and value, so change receives every assignment,
                // including one that keeps the same number.
                change("Nr", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType (TypeName="SLAnfoLogikBlock")]
        public GerBasicReference AnfoLogikBlockRef {
            get {
                return this.anfoLogikBlockRefField;
            }
            set {
                var old = this.anfoLogikBlockRefField;
                this.anfoLogikBlockRefField = value;
                change("AnfoLogikBlockRef", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType (TypeName="SLBemessungLogikBlock")]
        public GerBasicReference BemLogikBlockRef {
            get {
                return this.bemLogikBlockRefField;
            }
            set {
                var old = this.bemLogikBlockRefField;
                this.bemLogikBlockRefField = value;
                change("BemLogikBlockRef", old, value);
            }
        }
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SLFreigabe> FreigabeList {
            get {
                // The list is created on first read, so the getter never returns null, and that
                // creation is itself reported to change as a move from null to the new list.
                if (this.freigabeListField == null) {
                    this.freigabeListField = new GerBasicList<SLFreigabe>();
                    this.change("FreigabeList", null, this.freigabeListField);
                }
                return this.freigabeListField;
            }
            set {
                var old = this.freigabeListField;
                this.freigabeListField = value;
                change("FreigabeList", old, value);
            }
        }
        
        /// <summary>
        /// With IsNullable=true, XmlSerializer writes a null value as an empty element marked
        /// xsi:nil instead of leaving the element out.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> MaxPhasenZeit_100ms {
            get {
                return this.maxPhasenZeit_100msField;
            }
            set {
                var old = this.maxPhasenZeit_100msField;
                this.maxPhasenZeit_100msField = value;
                change("MaxPhasenZeit_100ms", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> MinPhasenZeit_100ms {
            get {
                return this.minPhasenZeit_100msField;
            }
            set {
                var old = this.minPhasenZeit_100msField;
                this.minPhasenZeit_100msField = value;
                change("MinPhasenZeit_100ms", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType (TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference WunschPhaseRef {
            get {
                return this.wunschPhaseRefField;
            }
            set {
                var old = this.wunschPhaseRefField;
                this.wunschPhaseRefField = value;
                change("WunschPhaseRef", old, value);
            }
        }

        /// <summary>
        /// The base part is copied first, then the fields of this class. Target lists are appended
        /// to, not replaced: if the target already held 2 SLFreigabe entries and the source holds
        /// 3, the target ends with 5. For that reason the instance overloads always pass a newly
        /// constructed target.
        /// </summary>
        public static void FastCopy(SLPhasenZiel source, SLPhasenZiel target, GerConfigElementReference pRef) {
        	GerBasicObject.FastCopy(source, target, pRef);
        	target.Nr = source.Nr;
        	if (source.AnfoLogikBlockRef != null) {
        		target.AnfoLogikBlockRef = source.AnfoLogikBlockRef.FastCopy() as GerBasicReference;
        	}
        	if (source.BemLogikBlockRef != null) {
        		target.BemLogikBlockRef = source.BemLogikBlockRef.FastCopy() as GerBasicReference;
        	}
        	// Reading FreigabeList on the source runs its lazy getter, which creates an empty list
        	// on the source, and reports that, if none existed yet.
        	if (source.FreigabeList != null) {
        		foreach (SLFreigabe old in source.FreigabeList) {
        			// List entries get the caller's pRef passed on, while the single references
        			// above are copied with the parameterless FastCopy.
        			target.FreigabeList.Add(old.FastCopy(pRef) as SLFreigabe);
        		}
        	}
        	target.MaxPhasenZeit_100ms = source.MaxPhasenZeit_100ms;
        	target.MinPhasenZeit_100ms = source.MinPhasenZeit_100ms;
        	if (source.WunschPhaseRef != null) {
        		target.WunschPhaseRef = source.WunschPhaseRef.FastCopy() as GerConfigObjectReference;
        	}
        	// The passed pRef only acts as a switch here: when it is non-null, the target receives
        	// a copy of the source's own pRef, not the passed value.
        	if ((pRef != null) && (source.pRef != null)) {
        		target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
        	}
        }

		public override Object FastCopy()
		{
			var newObj = new SLPhasenZiel();
			// Passes this object's own pRef, so a source that has a parent reference produces a
			// copy with a copied parent reference.
			FastCopy(this, newObj, this.pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new SLPhasenZiel();
			FastCopy(this, newObj, pRef);
			return newObj;
		}

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Nr starts at 1, and both phase times start unset.
            this.Nr = 1;
            this.MaxPhasenZeit_100ms = null;
            this.MinPhasenZeit_100ms = null;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// The new entry receives a copy of this object's pRef before initialize runs, so its
        /// initialization already sees the parent link. If pRef is null, the Copy call throws and
        /// nothing is added to the list.
        /// </summary>
        public SLFreigabe CreateAndAddNewSlFreigabe() {
            SLFreigabe slFreigabe = new SLFreigabe();
            slFreigabe.pRef = this.pRef.Copy();
            slFreigabe.initialize();
            this.FreigabeList.Add(slFreigabe);
            return slFreigabe;
        }
    }
}
