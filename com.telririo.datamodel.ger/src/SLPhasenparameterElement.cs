/*
 * Models one phase parameter entry, as held in SLPhasenparameter.ElementList: a reference to a
 * phase, a time counter, three nullable times and a list of phase targets. It derives from
 * GerBasicObject instead of GerConfigObject. Setters store the value and report it through change,
 * and the target list is created empty on first read. The static FastCopy fills a fresh instance:
 * it copies the phase reference and every target through their own FastCopy and assigns the other
 * fields directly. setDefaultAttributeValues clears the three times to null after applying the
 * base defaults.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[Serializable]
	public class SLPhasenparameterElement : GerBasicObject
	{
		#region Attribute: PhaseRef

		private GerConfigObjectReference phaseRefField;

		[ReferenceTargetType(TypeName = "KnotenVv", ObjectTypeName="Phase")]
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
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

		/// <summary>
		/// Copied by direct assignment in FastCopy rather than through a FastCopy of its own.
		/// </summary>
		private SLPhasenzeitZaehler phasenzeitZaehlerField;
		
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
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
		/// Nullable, so "not set" differs from 0. IsNullable = true makes XmlSerializer write null
		/// as an xsi:nil element.
		/// </summary>
		private Nullable<int> phasenMinZeit_100msField;
		
		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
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
		/// Never returned as null; the first read of a null field creates an empty list and reports
		/// it through change.
		/// </summary>
		private GerBasicList<SLPhasenZiel> phasenZieleRefListField;
		
		[XmlArrayAttribute(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form = XmlSchemaForm.Unqualified)]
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

		public static void FastCopy(SLPhasenparameterElement source, SLPhasenparameterElement target, GerConfigElementReference pRef)
		{
			// Casting to GerBasicObject selects the base static overload, which copies the
			// inherited fields before the ones below.
			FastCopy((GerBasicObject)source, (GerBasicObject)target, pRef);
			
			// A null source reference leaves the target's PhaseRef as it was. Otherwise the
			// reference is copied rather than shared.
			if (source.PhaseRef != null) {
				target.PhaseRef = (GerConfigObjectReference)((GerBasicReference)source.PhaseRef).FastCopy();
			}

			// Direct assignment, so source and target hold the same value.
			target.PhasenzeitZaehler = source.PhasenzeitZaehler;
			
			// The nullable times are copied as they are, including null.
			target.PhasenMinZeit_100ms = source.PhasenMinZeit_100ms;	
			
			target.PhasenMaxZeit_100ms = source.PhasenMaxZeit_100ms;
			
			target.PhasenMaxZeit_DetStoe_100ms = source.PhasenMaxZeit_DetStoe_100ms;		
			
			// Each target is copied with the pRef argument, so source and copy do not share target
			// objects.
			if (source.PhasenZieleRefList != null) {
				foreach (SLPhasenZiel iter0 in source.PhasenZieleRefList) {
					target.PhasenZieleRefList.Add((SLPhasenZiel)iter0.FastCopy(pRef));	
				}
			}

			// The target's pRef takes a copy of the source's own pRef only when both the argument
			// and the source's pRef are non-null.
			if ((pRef != null) && (source.pRef != null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			SLPhasenparameterElement target = new SLPhasenparameterElement();

			// Uses this entry's own pRef as context, so a referenced entry yields a copy with a
			// copied pRef.
			FastCopy(this, target, this.pRef);

			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			SLPhasenparameterElement target = new SLPhasenparameterElement();

			// The caller's pRef is handed to the base copy and to every phase target.
			FastCopy(this, target, pRef);

			return target;
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
		
			// Runs after the base defaults, so these three times end up null whatever the base
			// sets. Each assignment goes through its setter and is reported through change.
			PhasenMinZeit_100ms = null;
			PhasenMaxZeit_100ms = null;
			PhasenMaxZeit_DetStoe_100ms = null;
		}
		
		public override void initialize()
		{
			base.initialize();
		}
	}
}
