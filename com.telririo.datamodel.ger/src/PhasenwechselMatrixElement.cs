/*
 * Describes one entry of a phase-change matrix: a transition kind, references to a start phase and
 * a target phase, one transition reference and a list of further transition references. Setters
 * report name, old value and new value through change, and the list is created on first read.
 * PhasenwechselMatrix.FastCopy duplicates entries through FastCopy here.
 * PhasenwechselMatrix.EqualsContent compares them through EqualsContent, which looks transitions
 * up in a KnotenVv only when their IDs differ.
 */
using System.ComponentModel;
using System;
using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
	/// <summary>
	/// StartPhaseRef and ZielPhaseRef are named by the Identifier attributes.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger",IsNullable = true)]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Identifier("StartPhaseRef")]
	[Identifier("ZielPhaseRef")]
	public class PhasenwechselMatrixElement : GerBasicObject {	
		private PhasenuebergangsArtType phasenuebergangsArtField;
		private GerBasicReference startPhaseRefField;
		private GerBasicReference zielPhaseRefField;
		private GerBasicReference phasenUebergangRefField;
		private GerBasicReferenceList<GerBasicReference> phasenUebergangRefListField;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PhasenuebergangsArtType PhasenuebergangsArt {
			get {
				return this.phasenuebergangsArtField;
			}
			set {
				PhasenuebergangsArtType oldValue = this.phasenuebergangsArtField;
				this.phasenuebergangsArtField = value;
				this.change("PhasenuebergangsArt", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Phase")]
		public GerBasicReference StartPhaseRef {
			get {
				return this.startPhaseRefField;
			}
			set {
				GerBasicReference oldValue = this.startPhaseRefField;
				this.startPhaseRefField = value;
				this.change("StartPhaseRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Phase")]
		public GerBasicReference ZielPhaseRef {
			get {
				return this.zielPhaseRefField;
			}
			set {
				GerBasicReference oldValue = this.zielPhaseRefField;
				this.zielPhaseRefField = value;
				this.change("ZielPhaseRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Phasenuebergang")]
		public GerBasicReference PhasenUebergangRef {
			get {
				return this.phasenUebergangRefField;
			}
			set {
				GerBasicReference oldValue = this.phasenUebergangRefField;
				this.phasenUebergangRefField = value;
				this.change("PhasenUebergangRef", oldValue, value);
			}
		}

		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Phasenuebergang")]
		public GerBasicReferenceList<GerBasicReference> PhasenUebergangRefList {
			// Created on first read and reported to change as coming from null; assigning null
			// makes the next read create a new list.
			get {
				if (this.phasenUebergangRefListField == null) {
					this.phasenUebergangRefListField = new GerBasicReferenceList<GerBasicReference>();
					this.change("PhasenUebergangRefList", null, this.phasenUebergangRefListField);
				}
				return this.phasenUebergangRefListField;
			}
			set {
				GerBasicReferenceList<GerBasicReference> oldValue = this.phasenUebergangRefListField;
				this.phasenUebergangRefListField = value;
				this.change("PhasenUebergangRefList", oldValue, value);
			}
		}
		
		///<summary>
		/// PhasenwechselMatrixElement elementKopieren 
		/// </summary> 
		public static void FastCopy(PhasenwechselMatrixElement source, PhasenwechselMatrixElement target, GerConfigElementReference pRef) {
			// Base fields first; the kind is then set through its setter so the target reports it.
			GerBasicObject.FastCopy(source, target, pRef);
			target.PhasenuebergangsArt = source.PhasenuebergangsArt;
			// A null source reference leaves the target's reference as it was; a non-null one is
			// replaced by its FastCopy.
			if (source.StartPhaseRef != null)
				target.StartPhaseRef = (GerBasicReference) source.StartPhaseRef.FastCopy();
			if (source.ZielPhaseRef != null)
				target.ZielPhaseRef = (GerBasicReference) source.ZielPhaseRef.FastCopy();
			if (source.PhasenUebergangRef != null)
				target.PhasenUebergangRef = (GerBasicReference) source.PhasenUebergangRef.FastCopy();
			// Items are copied with the parameterless FastCopy, not with pRef, and appended to
			// whatever the target list already holds.
			if (source.PhasenUebergangRefList != null)
			{
				 foreach (GerBasicReference element in source.PhasenUebergangRefList) {
                                         target.PhasenUebergangRefList.Add((GerBasicReference) element.FastCopy());
                                 }
			}
			// The target's pRef is replaced by a copy only when both the argument and source.pRef
			// are non-null.
			if (pRef != null && source.pRef != null)
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
		}
		
		///<summary>
		/// PhasenwechselMatrixElement elementKopieren 
		/// </summary> 
		public override System.Object FastCopy() {
			PhasenwechselMatrixElement newElement = new PhasenwechselMatrixElement();
			PhasenwechselMatrixElement.FastCopy(this, newElement, this.pRef);
			return newElement;
		}
		
		///<summary>
		/// PhasenwechselMatrixElement elementKopieren 
		/// </summary> 
		public override System.Object FastCopy(GerConfigElementReference pRef) {
			PhasenwechselMatrixElement newElement = new PhasenwechselMatrixElement();
			PhasenwechselMatrixElement.FastCopy(this, newElement, pRef);
			return newElement;
		}

		/// <summary>
		/// Base defaults first, then ZZ_mit_Mindestgruen_1 as the transition kind.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.PhasenuebergangsArt = PhasenuebergangsArtType.ZZ_mit_Mindestgruen_1;
		}

		public override void initialize() {
			base.initialize();
		}
		
		public bool EqualsContent(KnotenVv kvv, PhasenwechselMatrixElement other)
		{
			// Equality needs the same kind, matching start and target references, and a transition
			// reference that is null on both sides or content-equal; PhasenUebergangRefList is not
			// compared.
			if( this.PhasenuebergangsArt != other.PhasenuebergangsArt ||
				(this.StartPhaseRef == null && other.StartPhaseRef != null) ||
				(this.StartPhaseRef != null && !this.StartPhaseRef.Equals(other.StartPhaseRef))	||
				(this.ZielPhaseRef == null && other.ZielPhaseRef != null) ||
				(this.ZielPhaseRef != null && !this.ZielPhaseRef.Equals(other.ZielPhaseRef)) ||
				(this.PhasenUebergangRef == null && other.PhasenUebergangRef != null) ||
				(this.PhasenUebergangRef != null && other.PhasenUebergangRef == null) ||
				(this.PhasenUebergangRef != null && other.PhasenUebergangRef != null &&
					!EqualsPhaUebContent(kvv, this.PhasenUebergangRef.ID, other.PhasenUebergangRef.ID)))
			{
				return false;
			}
			return true;
		}

		private bool EqualsPhaUebContent(KnotenVv kvv, String phaUebId1, String phaUebId2)
		{
			// The same ID string counts as equal without any lookup, so kvv is used only when the
			// IDs differ.
			if (phaUebId1.Equals(phaUebId2))
				return true;
			// Different IDs are equal only if both are found in kvv's transition list and
			// pha1.EqualsContent(pha2, false) holds; a missing one gives false. Example: IDs a and
			// b naming two transitions with equal content give true.
			Phasenuebergang pha1 = kvv.PhasenuebergangList.find(phaUebId1);
			Phasenuebergang pha2 = kvv.PhasenuebergangList.find(phaUebId2);
			if( pha1!= null && pha2 != null && pha1.EqualsContent(pha2, false))
				return true;
			return false;
		}

	}
}
