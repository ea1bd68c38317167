/*
 * Joins a signal program, held as a reference to a KnotenVv Signalprogramm, with an
 * SLPhasenparameter reference, and reports changes to either one through change. FastCopy copies
 * each reference that is present after the base part, and the default and initialize methods add
 * nothing to the base behaviour.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public partial class SLZuordnung : GerBasicObject
	{

		private GerConfigObjectReference signalprogrammRefField;

		private GerBasicReference slPhasenparameterRefField;

		/// <summary>
		/// ReferenceTargetType records which type and object kind this reference should point to.
		/// Nothing in this class reads it.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
		public GerConfigObjectReference SignalprogrammRef
		{
			get
			{
				return this.signalprogrammRefField;
			}
			set
			{
				var old = this.signalprogrammRefField;
				this.signalprogrammRefField = value;
				change("SignalprogrammRef", old, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="SLPhasenparameter")]
		public GerBasicReference SlPhasenparameterRef
		{
			get
			{
				return this.slPhasenparameterRefField;
			}
			set
			{
				var old = this.slPhasenparameterRefField;
				this.slPhasenparameterRefField = value;
				change("SlPhasenparameterRef", old, value);
			}
		}

		/// <summary>
		/// A null reference in the source is skipped, so the target keeps whatever value it already
		/// had for that property, which is null for a new object.
		/// </summary>
		public static void FastCopy(SLZuordnung source, SLZuordnung target, GerConfigElementReference pRef)
		{
			GerBasicObject.FastCopy(source, target, pRef);
			if (source.SignalprogrammRef != null)
			{
				target.SignalprogrammRef = source.SignalprogrammRef.FastCopy() as GerConfigObjectReference;
			}

			if (source.SlPhasenparameterRef != null)
			{
				target.SlPhasenparameterRef = source.SlPhasenparameterRef.FastCopy() as GerBasicReference;
			}

			// The passed pRef only decides whether the source's own parent reference is copied;
			// its value is never stored in the target.
			if ((pRef != null) && (source.pRef != null)) {
				target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
			}
		}

		public override Object FastCopy()
		{
			var newObj = new SLZuordnung();
			FastCopy(this, newObj, this.pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new SLZuordnung();
			FastCopy(this, newObj, pRef);
			return newObj;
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
