/*
 * Holds one phase-change matrix configuration: three optional numbers, a load type, references to
 * a load object, to matrices and to switch-off and switch-on programs, and three lists of phase
 * positions, matrix elements and base phase sequences. Every setter stores the new value and then
 * passes the property name, old value and new value to change, and each list getter creates an
 * empty list on first read. FastCopy fills a target from a source, copying references and list
 * items through their own FastCopy methods. EqualsContent compares only the matrix element lists.
 * The GrundphasenFolge helpers clear NrVA on the entries, reuse entries without one, and take
 * entries over from another matrix.
 */
using System.ComponentModel;
using System;
using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;
using System.Collections.Generic;

namespace com.telririo.datamodel.ger {
	/// <summary>
	/// The three Identifier attributes name Identifier, NrGV and NrVA; the Identifier property
	/// below yields a value only when NrGV and NrVA are both null.
	/// </summary>
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger",
			IsNullable = true)]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Identifier("Identifier")]
	[Identifier("NrGV")]
	[Identifier("NrVA")]
	public class PhasenwechselMatrix : GerConfigObject {	
		/// <summary>
		/// Null means no number is set; setDefaultAttributeValues resets NrVA, NrGV and NrMOTION to
		/// null through their setters.
		/// </summary>
		private System.Nullable<int> nrVAField;
		private System.Nullable<int> nrGVField;
		private System.Nullable<int> nrMOTIONField;
		private SPBelastung belastungsTypField;
		private GerConfigObjectReference belastungsObjektRefField;
		private GerConfigObjectReference zZMatrixRefField;
		private GerConfigObjectReference vZEEMatrixRefField;
		private GerConfigObjectReference vZBBMatrixRefField;
		private GerConfigObjectReference vZSonstMatrixRefField;
		private GerBasicReference ausschaltprogrammRefField;
		private GerBasicReference einschaltprogrammRefField;
		private GerBasicList<Phasenlage> phasenLageListField;
		private GerBasicList<PhasenwechselMatrixElement> phasenwechselmatrixElementListField;
		private GerConfigObjectList<GrundphasenFolge> grundphasenFolgeListField;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> NrVA {
			get {
				return this.nrVAField;
			}
			// The old value is read before the store so change receives both numbers, e.g. null as
			// old and 4 as new when a VA number is first assigned.
			set {
				object oldValue = this.nrVAField;
				this.nrVAField = value;
				this.change("NrVA", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> NrGV {
			get {
				return this.nrGVField;
			}
			set {
				object oldValue = this.nrGVField;
				this.nrGVField = value;
				this.change("NrGV", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> NrMOTION {
			get {
				return this.nrMOTIONField;
			}
			set {
				object oldValue = this.nrMOTIONField;
				this.nrMOTIONField = value;
				this.change("NrMOTION", oldValue, value);
			}
		}
		/// <summary>
		/// Not nullable; setDefaultAttributeValues sets it to KEINE_0.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SPBelastung BelastungsTyp {
			get {
				return this.belastungsTypField;
			}
			set {
				SPBelastung oldValue = this.belastungsTypField;
				this.belastungsTypField = value;
				this.change("BelastungsTyp", oldValue, value);
			}
		}
		/// <summary>
		/// The ReferenceTargetType attributes allow three target object types under two type names;
		/// FastCopy copies this reference only when the source's is non-null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "KnotenVv", ObjectTypeName = "FahrstreifenBelastung")]
		[ReferenceTargetType(TypeName = "KnotenVv", ObjectTypeName = "Freigabebedarf")]
		[ReferenceTargetType(TypeName = "Knoten", ObjectTypeName = "Strombelastung")]
		public GerConfigObjectReference BelastungsObjektRef {
			get {
				return this.belastungsObjektRefField;
			}
			set {
				GerConfigObjectReference oldValue = this.belastungsObjektRefField;
				this.belastungsObjektRefField = value;
				this.change("BelastungsObjektRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "ZZMatrix")]
		public GerConfigObjectReference ZZMatrixRef {
			get {
				return this.zZMatrixRefField;
			}
			set {
				GerConfigObjectReference oldValue = this.zZMatrixRefField;
				this.zZMatrixRefField = value;
				this.change("ZZMatrixRef", oldValue, value);
			}
		}
		/// <summary>
		/// VZEEMatrixRef, VZBBMatrixRef and VZSonstMatrixRef carry the same target attribute, so
		/// the three slots differ only by name.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "VZMatrix")]
		public GerConfigObjectReference VZEEMatrixRef {
			get {
				return this.vZEEMatrixRefField;
			}
			set {
				GerConfigObjectReference oldValue = this.vZEEMatrixRefField;
				this.vZEEMatrixRefField = value;
				this.change("VZEEMatrixRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "VZMatrix")]
		public GerConfigObjectReference VZBBMatrixRef {
			get {
				return this.vZBBMatrixRefField;
			}
			set {
				GerConfigObjectReference oldValue = this.vZBBMatrixRefField;
				this.vZBBMatrixRefField = value;
				this.change("VZBBMatrixRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "VZMatrix")]
		public GerConfigObjectReference VZSonstMatrixRef {
			get {
				return this.vZSonstMatrixRefField;
			}
			set {
				GerConfigObjectReference oldValue = this.vZSonstMatrixRefField;
				this.vZSonstMatrixRefField = value;
				this.change("VZSonstMatrixRef", oldValue, value);
			}
		}
		/// <summary>
		/// Typed as GerBasicReference rather than GerConfigObjectReference, and FastCopy casts its
		/// copy back to that type.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Ausschaltprogramm")]
		public GerBasicReference AusschaltprogrammRef {
			get {
				return this.ausschaltprogrammRefField;
			}
			set {
				GerBasicReference oldValue = this.ausschaltprogrammRefField;
				this.ausschaltprogrammRefField = value;
				this.change("AusschaltprogrammRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Einschaltprogramm")]
		public GerBasicReference EinschaltprogrammRef {
			get {
				return this.einschaltprogrammRefField;
			}
			set {
				GerBasicReference oldValue = this.einschaltprogrammRefField;
				this.einschaltprogrammRefField = value;
				this.change("EinschaltprogrammRef", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<Phasenlage> PhasenLageList {
			// Reading creates an empty list when the field is null and reports it to change as
			// coming from null, so a plain read can alter the object; assigning null makes the
			// next read create a fresh list.
			get {
				if (this.phasenLageListField == null) {
					this.phasenLageListField = new GerBasicList<Phasenlage>();
					this.change("PhasenLageList", null, this.phasenLageListField);
				}
				return this.phasenLageListField;
			}
			set {
				GerBasicList<Phasenlage> oldValue = this.phasenLageListField;
				this.phasenLageListField = value;
				this.change("PhasenLageList", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<PhasenwechselMatrixElement> PhasenwechselmatrixElementList {
			get {
				if (this.phasenwechselmatrixElementListField == null) {
					this.phasenwechselmatrixElementListField = new GerBasicList<PhasenwechselMatrixElement>();
					this.change("PhasenwechselmatrixElementList", null, this.phasenwechselmatrixElementListField);
				}
				return this.phasenwechselmatrixElementListField;
			}
			set {
				GerBasicList<PhasenwechselMatrixElement> oldValue = this.phasenwechselmatrixElementListField;
				this.phasenwechselmatrixElementListField = value;
				this.change("PhasenwechselmatrixElementList", oldValue, value);
			}
		}
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<GrundphasenFolge> GrundphasenFolgeList {
			// GerConfigObjectList supplies nextFreeNr, which GetFirstGrundphasenFolgeWithoutNrVA
			// uses to number new entries.
			get {
				if (this.grundphasenFolgeListField == null) {
					this.grundphasenFolgeListField = new GerConfigObjectList<GrundphasenFolge>();
					this.change("GrundphasenFolgeList", null, this.grundphasenFolgeListField);
				}
				return this.grundphasenFolgeListField;
			}
			set {
				GerConfigObjectList<GrundphasenFolge> oldValue = this.grundphasenFolgeListField;
				this.grundphasenFolgeListField = value;
				this.change("GrundphasenFolgeList", oldValue, value);
			}
		}
		
		///<summary>
		/// PhasenwechselMatrix elementKopieren 
		/// </summary> 
 		public static void FastCopy(PhasenwechselMatrix source, PhasenwechselMatrix target, GerConfigElementReference pRef) {
			// Base fields first, then the scalar values through the setters, so the target also
			// reports each assignment through change.
			GerConfigObject.FastCopy(source, target, pRef);						
			target.NrVA = source.NrVA;
			target.NrGV = source.NrGV;
			target.NrMOTION = source.NrMOTION;
			target.BelastungsTyp = source.BelastungsTyp;
			// A null source reference leaves the target's reference as it was instead of clearing
			// it; a non-null one is replaced by a FastCopy of the source reference.
			if (source.BelastungsObjektRef != null) 
				target.BelastungsObjektRef = (GerConfigObjectReference) source.BelastungsObjektRef.FastCopy();
			if (source.ZZMatrixRef != null) 
				target.ZZMatrixRef = (GerConfigObjectReference) source.ZZMatrixRef.FastCopy();
			if (source.VZEEMatrixRef != null) 
				target.VZEEMatrixRef = (GerConfigObjectReference) source.VZEEMatrixRef.FastCopy();
			if (source.VZBBMatrixRef != null) 
				target.VZBBMatrixRef = (GerConfigObjectReference) source.VZBBMatrixRef.FastCopy();
			if (source.VZSonstMatrixRef != null) 
				target.VZSonstMatrixRef = (GerConfigObjectReference) source.VZSonstMatrixRef.FastCopy();
			if (source.AusschaltprogrammRef != null) 
				target.AusschaltprogrammRef = (GerBasicReference) source.AusschaltprogrammRef.FastCopy();
			if (source.EinschaltprogrammRef != null) 
				target.EinschaltprogrammRef = (GerBasicReference) source.EinschaltprogrammRef.FastCopy();
			// Reading source.PhasenLageList creates the source's list if needed, so this test
			// always finds a list; items are appended to the target's existing list rather than
			// replacing it, each copied with the pRef argument.
			if (source.PhasenLageList != null) {
				foreach (Phasenlage element in source.PhasenLageList) {
					target.PhasenLageList.Add((Phasenlage) element.FastCopy(pRef));
				} 
			}
			if (source.PhasenwechselmatrixElementList != null) {
				foreach (PhasenwechselMatrixElement element in source.PhasenwechselmatrixElementList) {
					target.PhasenwechselmatrixElementList.Add((PhasenwechselMatrixElement) element.FastCopy(pRef));
				} 
			}
			if (source.GrundphasenFolgeList != null) {
				foreach (GrundphasenFolge element in source.GrundphasenFolgeList) {
					target.GrundphasenFolgeList.Add((GrundphasenFolge) element.FastCopy(pRef));
				} 
			}
			// The target's pRef is replaced by a copy of source.pRef only when both the pRef
			// argument and source.pRef are non-null; otherwise it keeps what the base copy left.
			if (pRef != null && source.pRef != null) 
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
		}
		
		///<summary>
		/// PhasenwechselMatrix elementKopieren 
		/// </summary> 
		public override System.Object FastCopy() {
			PhasenwechselMatrix newElement = new PhasenwechselMatrix();
			// Copies under this object's own pRef.
			PhasenwechselMatrix.FastCopy(this, newElement, this.pRef);
			return newElement;
		}
		
		///<summary>
		/// PhasenwechselMatrix elementKopieren 
		/// </summary> 
		public override System.Object FastCopy(GerConfigElementReference pRef) {
			PhasenwechselMatrix newElement = new PhasenwechselMatrix();
			// The given pRef goes to the base copy and to every list item in place of this.pRef.
			PhasenwechselMatrix.FastCopy(this, newElement, pRef);
			return newElement;
		}
		
		/// <summary>
		/// Example: NrGV and NrVA both null with Nr 12 gives 12; NrVA 3 gives null whatever Nr
		/// holds. XmlIgnore keeps this computed value out of the XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public System.Nullable<int> Identifier {
			get {
				if (this.NrGV == null && this.NrVA == null)
					return new Nullable<int>(this.Nr);
				return null;
			}
		}

		public override void setDefaultAttributeValues() {
			// Base defaults first, then these four through the setters, so each reset is reported
			// through change.
			base.setDefaultAttributeValues();
			this.NrVA = default (System.Nullable<int>);
			this.NrGV = default (System.Nullable<int>);
			this.NrMOTION = default (System.Nullable<int>);
			this.BelastungsTyp = SPBelastung.KEINE_0;
		}

		public override void initialize() {
			base.initialize();
		}

		public override string getPrefix() {
			// Text comes from NlsTranslate for the key Prefix_PhasenwechselMatrix.
			return PhasenwechselMatrix.NlsTranslate("Prefix_PhasenwechselMatrix");
		}

		/// <summary>
		/// These three overrides hand the property values to the base class.
		/// </summary>
		protected override Nullable<int> getNrGV()
		{
			return this.NrGV;
		}

		protected override Nullable<int> getNrVA()
		{
			return this.NrVA;
		}

		protected override Nullable<int> getNrMOTION()
		{
			return this.NrMOTION;
		}

		/// <summary>
		/// Only PhasenwechselmatrixElementList is compared; numbers, references and the other two
		/// lists may differ and the result can still be true. kvv is passed on so elements can look
		/// up transitions.
		/// </summary>
		public bool EqualsContent(KnotenVv kvv, PhasenwechselMatrix other)
		{
			if (!EqualElementList(kvv, other.PhasenwechselmatrixElementList))
				return false;
			return true;
		}

		private bool EqualElementList(KnotenVv kvv, GerCoreList<PhasenwechselMatrixElement> otherElementList)
		{
			// A count mismatch returns false before any element is compared; two empty lists are
			// equal.
			if (this.PhasenwechselmatrixElementList.Count != otherElementList.Count)
				return false;
			// Pairwise by index, so order counts: [A, B] against [B, A] is false unless A matches
			// B and B matches A.
			for (int c = 0; c < this.PhasenwechselmatrixElementList.Count; c++)
			{
				if (!this.PhasenwechselmatrixElementList[c].EqualsContent(kvv, otherElementList[c]))
					return false;
			}
			return true;
		}

		///<summary>
		/// Sucht in der Liste danach, ob im Grundphasenfolgen ein Element nicht für einen VA verplant ist - liefert ein neues GP wenn noch keine da ist 
		/// </summary> 
		public GrundphasenFolge GetFirstGrundphasenFolgeWithoutNrVA()
		{
			// Returns the first entry in list order whose NrVA is null; NrVA is not set here, so a
			// second call without setting it returns the same entry.
			foreach (GrundphasenFolge gpFolge in this.GrundphasenFolgeList)
			{
				if (gpFolge.NrVA == null)
					return gpFolge;
			}
			GrundphasenFolge neuFolge = new GrundphasenFolge();
			// The new entry gets a copy of this matrix's pRef and is initialized before it joins
			// the list.
			neuFolge.pRef = this.pRef.Copy();
			neuFolge.initialize();
			this.GrundphasenFolgeList.Add(neuFolge);
			// The number is requested after the Add, so nextFreeNr runs on a list that already
			// holds the new entry; Nr and GuiNr get the same value.
			neuFolge.GuiNr = neuFolge.Nr = this.GrundphasenFolgeList.nextFreeNr();
			return neuFolge;
		}

		///<summary>
		/// löscht in der Liste die Nummern vom VA 
		/// </summary> 
		public void ClearGrundphasenFolgeNrVA()
		{
			// Afterwards GetFirstGrundphasenFolgeWithoutNrVA returns the first entry of the list,
			// if there is one.
			foreach (GrundphasenFolge gpFolge in this.GrundphasenFolgeList)
			{
				gpFolge.NrVA = null;
			}
		}

		///<summary>
		/// Geänderte Parameter vom GV als neue Werte übernehmen. 
		/// </summary> 
		public void SetValuesFromNewGvPhaMatrix(PhasenwechselMatrix phaMatrixNew) 
		{
			// Only NrGV is taken over; every other value stays as it was.
			this.NrGV = phaMatrixNew.NrGV;
		}

		///<summary>
		/// Geänderte Parameter vom VA als neue Werte übernehmen. 
		/// </summary> 
		public void SetValuesFromNewVaPhaMatrix(PhasenwechselMatrix phaMatrixNew)
		{
			this.NrVA = phaMatrixNew.NrVA;
			// An empty list in phaMatrixNew leaves the current entries in place; otherwise they
			// are cleared and the new entries are added, with no FastCopy call here.
			if (phaMatrixNew.GrundphasenFolgeList.Count > 0)
			{
				this.GrundphasenFolgeList.Clear();
				this.GrundphasenFolgeList.AddRange(phaMatrixNew.GrundphasenFolgeList);
			}
		}
	}
}
