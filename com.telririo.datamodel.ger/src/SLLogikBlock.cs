/*
 * Holds a logic-block configuration object made of a block variant and a list of block data
 * entries, serialized by XmlSerializer together with the two included subtypes. Each setter stores
 * the new value and then reports the property name, the old value and the new value through
 * change. The list getter does the same when it first creates an empty list. FastCopy() and
 * FastCopy(pRef) each create a new instance, and the static FastCopy fills it, copying every list
 * entry through that entry's own FastCopy.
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
	[XmlIncludeAttribute(typeof(SLBemessungLogikBlock))]
	[XmlIncludeAttribute(typeof(SLAnfoLogikBlock))]
	[Serializable]
	public class SLLogikBlock : GerConfigObject
	{
		#region Attribute: Variante

		private SLBlockTyp varianteField;

		[XmlElementAttribute(Form = XmlSchemaForm.Unqualified)]
		public SLBlockTyp Variante
		{
			get {
				return this.varianteField;
			}
			set {
				object objRef = this.varianteField;
				this.varianteField = value;
				this.change("Variante", objRef, value);
			}
		}

		#endregion

		#region Attribute: BlockDatenList

		/// <summary>
		/// The getter never returns null: a null field is replaced by an empty list on first read,
		/// and that creation is reported through change with null as the old value.
		/// </summary>
		private GerBasicList<SLBlockDaten> blockDatenListField;

		[XmlArrayAttribute(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form = XmlSchemaForm.Unqualified)]
		public GerBasicList<SLBlockDaten> BlockDatenList
		{
			get {
				if ((this.blockDatenListField == null)) {
					this.blockDatenListField = new GerBasicList<SLBlockDaten>();
					this.change("BlockDatenList", null, this.blockDatenListField);
				}
				return this.blockDatenListField;
			}
			set {
				object objRef = this.blockDatenListField;
				this.blockDatenListField = value;
				this.change("BlockDatenList", objRef, value);
			}
		}

		#endregion

		public static void FastCopy(SLLogikBlock source, SLLogikBlock target, GerConfigElementReference pRef)
		{
			// The casts select the base-class static FastCopy overload instead of recursing into
			// this one. Base fields are filled first, and this class's fields are set on top.
			FastCopy((GerConfigObject)source, (GerConfigObject)target, pRef);
			
			target.Variante = source.Variante;

			// Reading source.BlockDatenList creates and reports an empty list on the source if it
			// had none. Each entry becomes a new object, so source and target do not share
			// entries.
			if (source.BlockDatenList != null) {
				foreach (SLBlockDaten iter0 in source.BlockDatenList) {
					target.BlockDatenList.Add((SLBlockDaten)iter0.FastCopy(pRef));	
				}
			}

			// The target's pRef is replaced by a copy of the source's own pRef only when both the
			// argument and source.pRef are non-null. Otherwise the argument is only passed on to
			// the base copy and to each entry.
			if ((pRef != null) && (source.pRef != null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			SLLogikBlock target = new SLLogikBlock();

			// Passes the object's own pRef, so a source that has a pRef also gives the copy a
			// copied pRef.
			FastCopy(this, target, this.pRef);

			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			SLLogikBlock target = new SLLogikBlock();

			FastCopy(this, target, pRef);

			return target;
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.Variante = SLBlockTyp.SL_BLOCK_SECHS_ODER_0;
		}
		
		public override void initialize()
		{
			base.initialize();
		}
		
		public override string shortenNameToShortName(string name)
		{
			// The name argument is not read. The result comes only from getDefaultName applied to
			// this object's Nr.
			return getDefaultName(this.Nr);
		}
	}
}
