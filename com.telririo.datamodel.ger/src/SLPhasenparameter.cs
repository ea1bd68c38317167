/*
 * Holds phase parameters as a list of SLPhasenparameterElement entries. Next to that list it
 * carries a phase reference, a time counter, three nullable times and a list of phase targets, all
 * marked Obsolete, with the same names as the per-element fields of SLPhasenparameterElement.
 * Every setter stores the value and reports the name, the old value and the new value through
 * change, and the list getters create and report an empty list on first read. The static FastCopy
 * fills a fresh instance: lists are copied entry by entry through each entry's FastCopy, the phase
 * reference through its own FastCopy, and the remaining fields are assigned directly.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Telririo.Translation;

using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger
{
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[Serializable]
	public class SLPhasenparameter : GerConfigObject
	{
		#region Attribute: ElementList

		/// <summary>
		/// The per-phase parameter entries. The getter never returns null.
		/// </summary>
		private GerBasicList<SLPhasenparameterElement> elementListField;
		
		[XmlArrayAttribute(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form = XmlSchemaForm.Unqualified)]
		public GerBasicList<SLPhasenparameterElement> ElementList
		{
			get {
				if ((this.elementListField == null)) {
					this.elementListField = new GerBasicList<SLPhasenparameterElement>();
					this.change("ElementList", null, this.elementListField);
				}
				return this.elementListField;
			}
			set {
				object objRef = this.elementListField;
				this.elementListField = value;
				this.change("ElementList", objRef, value);
			}
		}

		#endregion

		#region Attribute: PhaseRef

		/// <summary>
		/// Despite Obsolete, this field is still set and read by FastCopy, like the other Obsolete
		/// members below.
		/// </summary>
		private GerConfigObjectReference phaseRefField;
		
		[ReferenceTargetType(TypeName = "KnotenVv", ObjectTypeName="Phase")]
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
		[Obsolete]
		public GerConfigObjectReference PhaseRef
		{
			get {
				return this.phaseRefField;
			}
			set {
				object objRef = this.phaseRefField;
				this.phaseRefField = value;
				this.change("PhaseRef", objRef, value);
			}
		}

		#endregion

		#region Attribute: PhasenzeitZaehler

		private SLPhasenzeitZaehler phasenzeitZaehlerField;
		
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
		[Obsolete]
		public SLPhasenzeitZaehler PhasenzeitZaehler
		{
			get {
				return this.phasenzeitZaehlerField;
			}
			set {
				object objRef = this.phasenzeitZaehlerField;
				this.phasenzeitZaehlerField = value;
				this.change("PhasenzeitZaehler", objRef, value);
			}
		}

		#endregion

		#region Attribute: PhasenMinZeit_100ms

		/// <summary>
		/// Nullable, so an unset value stays distinct from 0. With IsNullable = true, XmlSerializer
		/// writes null as an element marked xsi:nil instead of omitting it.
		/// </summary>
		private Nullable<int> phasenMinZeit_100msField;
		
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		[Obsolete]
		public Nullable<int> PhasenMinZeit_100ms
		{
			get {
				return this.phasenMinZeit_100msField;
			}
			set {
				object objRef = this.phasenMinZeit_100msField;
				this.phasenMinZeit_100msField = value;
				this.change("PhasenMinZeit_100ms", objRef, value);
			}
		}

		#endregion

		#region Attribute: PhasenMaxZeit_100ms

		private Nullable<int> phasenMaxZeit_100msField;
		
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		[Obsolete]
		public Nullable<int> PhasenMaxZeit_100ms
		{
			get {
				return this.phasenMaxZeit_100msField;
			}
			set {
				object objRef = this.phasenMaxZeit_100msField;
				this.phasenMaxZeit_100msField = value;
				this.change("PhasenMaxZeit_100ms", objRef, value);
			}
		}

		#endregion

		#region Attribute: PhasenMaxZeit_DetStoe_100ms

		private Nullable<int> phasenMaxZeit_DetStoe_100msField;
		
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
		[Obsolete]
		public Nullable<int> PhasenMaxZeit_DetStoe_100ms
		{
			get {
				return this.phasenMaxZeit_DetStoe_100msField;
			}
			set {
				object objRef = this.phasenMaxZeit_DetStoe_100msField;
				this.phasenMaxZeit_DetStoe_100msField = value;
				this.change("PhasenMaxZeit_DetStoe_100ms", objRef, value);
			}
		}

		#endregion

		#region Attribute: PhasenZieleRefList

		/// <summary>
		/// Like ElementList, it is created empty on first read and never returned as null.
		/// </summary>
		private GerBasicList<SLPhasenZiel> phasenZieleRefListField;
		
		[XmlArrayAttribute(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form = XmlSchemaForm.Unqualified)]
		[Obsolete]
		public GerBasicList<SLPhasenZiel> PhasenZieleRefList
		{
			get {
				if ((this.phasenZieleRefListField == null)) {
					this.phasenZieleRefListField = new GerBasicList<SLPhasenZiel>();
					this.change("PhasenZieleRefList", null, this.phasenZieleRefListField);
				}
				return this.phasenZieleRefListField;
			}
			set {
				object objRef = this.phasenZieleRefListField;
				this.phasenZieleRefListField = value;
				this.change("PhasenZieleRefList", objRef, value);
			}
		}

		#endregion

		public static void FastCopy(SLPhasenparameter source, SLPhasenparameter target, GerConfigElementReference pRef)
		{
			// The base overload is selected by the casts and copies the inherited fields before
			// the class-specific ones.
			FastCopy((GerConfigObject)source, (GerConfigObject)target, pRef);

			// Every element is copied with the same pRef argument, so nested objects see the same
			// reference context as this copy. Reading the source list creates an empty one there
			// if it was missing.
			if (source.ElementList != null) {
				foreach (SLPhasenparameterElement iter0 in source.ElementList) {
					target.ElementList.Add((SLPhasenparameterElement)iter0.FastCopy(pRef));	
				}
			}
			// A null source reference leaves the target's PhaseRef unchanged. A non-null one is
			// copied through the reference's own FastCopy instead of being shared.
			if (source.PhaseRef != null) {
				target.PhaseRef = (GerConfigObjectReference)((GerBasicReference)source.PhaseRef).FastCopy();
			}
		
			// Assigned directly rather than through FastCopy, so target and source hold the same
			// value.
			target.PhasenzeitZaehler = source.PhasenzeitZaehler;
			
			// The nullable times are copied as they are, including null, and each assignment is
			// reported through the target's setter.
			target.PhasenMinZeit_100ms = source.PhasenMinZeit_100ms;	
			
			target.PhasenMaxZeit_100ms = source.PhasenMaxZeit_100ms;
			
			target.PhasenMaxZeit_DetStoe_100ms = source.PhasenMaxZeit_DetStoe_100ms;			
			
			// Phase targets are copied one by one with the pRef argument, in source order.
			if (source.PhasenZieleRefList != null) 
			{
				foreach (SLPhasenZiel item in source.PhasenZieleRefList) {
					target.PhasenZieleRefList.Add((SLPhasenZiel)item.FastCopy(pRef));	
				}
			}

			// The own pRef is copied only when a pRef argument is given and the source has one.
			if ((pRef != null) && (source.pRef != null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			SLPhasenparameter target = new SLPhasenparameter();

			// Passes this object's pRef, so the parameterless copy keeps a copied pRef whenever
			// the source has one.
			FastCopy(this, target, this.pRef);

			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			SLPhasenparameter target = new SLPhasenparameter();

			// The caller's pRef reaches the base copy and every list entry. The copy's own pRef is
			// set only if this pRef is non-null.
			FastCopy(this, target, pRef);

			return target;
		}

		public override string getPrefix()
		{
			// The prefix is a translated text looked up by a fixed key, not a value stored on the
			// object.
			return GerCoreObject.NlsTranslate("Prefix_SLPhasenparameter");
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
		}
		
		public override void initialize()
		{
			base.initialize();
		}
	}
}
