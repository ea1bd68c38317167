/*
 * Defines serializable data-model classes for single value entries, per-component overrides of
 * those entries and a keyed table of entries, each mapped to XML elements in one namespace. Every
 * property setter stores the new value and then reports the property name with the old and new
 * value through change. Every list getter creates an empty list on first read and reports that as
 * well. Copies run through a static FastCopy that first calls the base class copy, then assigns
 * attributes through the target's setters, then copies nested entries, so each assignment raises a
 * change report on the target. The two instance FastCopy overloads build a fresh object and differ
 * only in which reference they pass on.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
	// Elemente von kompletten Objekten, die alle zu einem bestimmten Zweck benötigten Attribute zu einer Datenstruktur bündeln.
	// APWertDefinition/APBibliothek/APWert
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class APValue : GerCoreObject
	{
		private string longNameField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LongName {
			get {
				return this.longNameField;
			}
			set {
				// The old value is captured before the assignment so change receives both values.
				// There is no equality check, so setting the same value again still reports a
				// change.
				object oldValue = this.longNameField;
				this.longNameField = value;
				this.change("LongName", oldValue, value);
			}
		}

		private string longNameEnField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string LongNameEn {
			get {
				return this.longNameEnField;
			}
			set {
				object oldValue = this.longNameEnField;
				this.longNameEnField = value;
				this.change("LongNameEn", oldValue, value);
			}
		}

		private string nameField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				object oldValue = this.nameField;
				this.nameField = value;
				this.change("Name", oldValue, value);
			}
		}

		private string nameEnField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NameEn {
			get {
				return this.nameEnField;
			}
			set {
				object oldValue = this.nameEnField;
				this.nameEnField = value;
				this.change("NameEn", oldValue, value);
			}
		}

		private string descriptionField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				object oldValue = this.descriptionField;
				this.descriptionField = value;
				this.change("Description", oldValue, value);
			}
		}

		private string descriptionEnField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DescriptionEn {
			get {
				return this.descriptionEnField;
			}
			set {
				object oldValue = this.descriptionEnField;
				this.descriptionEnField = value;
				this.change("DescriptionEn", oldValue, value);
			}
		}

		private string titelField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Titel {
			get {
				return this.titelField;
			}
			set {
				object oldValue = this.titelField;
				this.titelField = value;
				this.change("Titel", oldValue, value);
			}
		}

		private int byteCountField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ByteCount {
			get {
				return this.byteCountField;
			}
			set {
				// Boxing the int into object lets value-typed and string properties use the same
				// change call.
				object oldValue = this.byteCountField;
				this.byteCountField = value;
				this.change("ByteCount", oldValue, value);
			}
		}

		private int codeField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Code {
			get {
				return this.codeField;
			}
			set {
				object oldValue = this.codeField;
				this.codeField = value;
				this.change("Code", oldValue, value);
			}
		}

		private int maxIndexField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MaxIndex {
			get {
				return this.maxIndexField;
			}
			set {
				object oldValue = this.maxIndexField;
				this.maxIndexField = value;
				this.change("MaxIndex", oldValue, value);
			}
		}

		private int maxValueField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MaxValue {
			get {
				return this.maxValueField;
			}
			set {
				object oldValue = this.maxValueField;
				this.maxValueField = value;
				this.change("MaxValue", oldValue, value);
			}
		}

		private int minIndexField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MinIndex {
			get {
				return this.minIndexField;
			}
			set {
				object oldValue = this.minIndexField;
				this.minIndexField = value;
				this.change("MinIndex", oldValue, value);
			}
		}

		private int minValueField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int MinValue {
			get {
				return this.minValueField;
			}
			set {
				object oldValue = this.minValueField;
				this.minValueField = value;
				this.change("MinValue", oldValue, value);
			}
		}

		private int modulField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Modul {
			get {
				return this.modulField;
			}
			set {
				object oldValue = this.modulField;
				this.modulField = value;
				this.change("Modul", oldValue, value);
			}
		}

		private int oitdNrField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OitdNr {
			get {
				return this.oitdNrField;
			}
			set {
				object oldValue = this.oitdNrField;
				this.oitdNrField = value;
				this.change("OitdNr", oldValue, value);
			}
		}

		/// <summary>
		/// A new object starts with false here, but setDefaultAttributeValues sets it to true,
		/// while the other fields are reset to zero or an empty string.
		/// </summary>
		private bool centralAvailableField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool CentralAvailable {
			get {
				return this.centralAvailableField;
			}
			set {
				object oldValue = this.centralAvailableField;
				this.centralAvailableField = value;
				this.change("CentralAvailable", oldValue, value);
			}
		}

		/// <remarks>
		/// Fast weak copy from source to target with new references ... 
		/// </remarks>
		public static void FastCopy(APValue source, APValue target, GerConfigElementReference pRef)
		{
			// base copy
			GerCoreObject.FastCopy(source, target, pRef);

			// attribute copy
			target.LongName = source.LongName;
			// Strings are assigned by reference, which is enough because strings are immutable.
			// Each assignment goes through the target's setter and so fires change for that
			// property.
			target.LongNameEn = source.LongNameEn;
			target.Name = source.Name;
			target.NameEn = source.NameEn;
			target.Description = source.Description;
			target.DescriptionEn = source.DescriptionEn;
			target.Titel = source.Titel;
			target.ByteCount = source.ByteCount;
			target.Code = source.Code;
			target.MaxIndex = source.MaxIndex;
			target.MaxValue = source.MaxValue;
			target.MinIndex = source.MinIndex;
			target.MinValue = source.MinValue;
			target.Modul = source.Modul;
			target.OitdNr = source.OitdNr;
			target.CentralAvailable = source.CentralAvailable;


			// The target gets a copy of the source's own pRef, not the pRef argument. The argument
			// only decides whether that copy is made. With a null argument, or a source without
			// pRef, this step leaves target.pRef untouched.
			if(pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
			}
		}

		/// <summary>
		/// Passing this.pRef means that an object which has a pRef always yields a copy holding its
		/// own copy of that reference.
		/// </summary>
		public override object FastCopy() {
			APValue result = new APValue();
			FastCopy(this, result, this.pRef);
			return result;
		}

		/// <summary>
		/// With a null argument the pRef copy at the end is skipped, even when this object has a
		/// pRef. The argument is also handed to the base copy.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			APValue result = new APValue();
			FastCopy(this, result, pRef);
			return result;
		}

		/// <summary>
		/// Resets LongName, Name and Description to empty strings, all numbers to 0 and
		/// CentralAvailable to true. LongNameEn, NameEn, DescriptionEn and Titel keep their current
		/// values. Each assignment fires change.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			LongName = "";
			Name = "";
			Description = "";
			
			ByteCount = 0;
			Code = 0;
			MaxIndex = 0;
			MaxValue = 0;
			MinIndex = 0;
			MinValue = 0;
			Modul = 0;
			OitdNr = 0;
			CentralAvailable = true;
		}
		
		public override void initialize()
		{
			
			base.initialize();
			
		}
	}
	
	
	
	
	// Basisobjekt von zusammengesetzten Objekten, die keine Modelobjekte sind.
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[global::com.telririo.configfwk.datamodel.NotRelevantForMap]
	[global::com.telririo.configfwk.datamodel.NotRelevantForRiss]
	public partial class APValueComponentOverload : GerBasicObject
	{
		private string componentIDField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ComponentID {
			get {
				return this.componentIDField;
			}
			set {
				object oldValue = this.componentIDField;
				this.componentIDField = value;
				this.change("ComponentID", oldValue, value);
			}
		}

		/// <summary>
		/// Stays null until the getter or the setter touches it.
		/// </summary>
		private GerCoreList<global::com.telririo.datamodel.ger.APValue> overloadedAPValueListField;
		[global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  GerCoreList<global::com.telririo.datamodel.ger.APValue> OverloadedAPValueList {
			get {
				
				// Because of this lazy creation the getter never returns null, even after null was
				// assigned through the setter. The first read on an object reports a change from
				// null to the new empty list.
				if(overloadedAPValueListField == null){
					overloadedAPValueListField = new GerCoreList<global::com.telririo.datamodel.ger.APValue>();
					this.change("OverloadedAPValueList", null, overloadedAPValueListField);
				}
				return this.overloadedAPValueListField;
			}
			set {
				object oldValue = this.overloadedAPValueListField;
				this.overloadedAPValueListField = value;
				this.change("OverloadedAPValueList", oldValue, value);
			}
		}

		/// <remarks>
		/// Fast weak copy from source to target with new references ... 
		/// </remarks>
		public static void FastCopy(APValueComponentOverload source, APValueComponentOverload target, GerConfigElementReference pRef)
		{
			// base copy
			GerBasicObject.FastCopy(source, target, pRef);

			// attribute copy
			target.ComponentID = source.ComponentID;

			// Reading source.OverloadedAPValueList runs the lazy getter, so this condition always
			// holds. A source without a list gets an empty one, along with a change report on the
			// source.
			if(source.OverloadedAPValueList != null)
			{
				foreach(global::com.telririo.datamodel.ger.APValue item in source.OverloadedAPValueList)
				{
					// Each entry is copied through APValue.FastCopy with the same pRef, so the
					// target holds new objects. Copies are appended, so entries already in the
					// target stay in front. For example, a target with 1 entry and a source with 2
					// entries end up with 3 entries in the target.
					target.OverloadedAPValueList.Add((global::com.telririo.datamodel.ger.APValue)item.FastCopy(pRef));
				}
			}

			// Same rule as in APValue: the source's own pRef is copied only when both it and the
			// argument are non-null.
			if(pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
			}
		}

		public override object FastCopy() {
			APValueComponentOverload result = new APValueComponentOverload();
			FastCopy(this, result, this.pRef);
			return result;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			APValueComponentOverload result = new APValueComponentOverload();
			FastCopy(this, result, pRef);
			return result;
		}
	}
	
	
	
	
	// Knoten der Liste von A+P-Werten, zum Beispiel einzelner A+P-Wert; vom Typ 'APArt'; Single-Inheritance
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[global::com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName="APBibliothek")]
	public partial class APWerteDefinition : GerConfigElement
	{
		/// <summary>
		/// Keyed table of entries. FastCopy reads each entry's Key and Value by reflection and
		/// rebuilds the table on the target.
		/// </summary>
		private GerHashedList<GerHashtableEntryOfInt32APValue> apValueListField;
		[global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute("Tuple", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  GerHashedList<GerHashtableEntryOfInt32APValue> ApValueList {
			get {
				
				// Lazy creation as in the other list getters: the getter never returns null, and
				// the first read fires change from null.
				if(apValueListField == null){
					apValueListField = new GerHashedList<GerHashtableEntryOfInt32APValue>();
					this.change("ApValueList", null, apValueListField);
				}
				return this.apValueListField;
			}
			set {
				object oldValue = this.apValueListField;
				this.apValueListField = value;
				this.change("ApValueList", oldValue, value);
			}
		}

		/// <remarks>
		/// Fast weak copy from source to target with new references ... 
		/// </remarks>
		public static void FastCopy(APWerteDefinition source, APWerteDefinition target, GerConfigElementReference pRef)
		{
			// get the correct pRef ...
			if(pRef != null)
			{
				// A non-null argument is replaced by the source's own pRef, which may itself be
				// null. A null argument stays null. From here on, the replaced value is what the
				// base copy, every copied entry and the final check receive.
				pRef = source.pRef;
			}
			// base copy
			GerConfigElement.FastCopy(source, target, pRef);

			// any attribute copy

			if(source.ApValueList != null)
			{
				// source.ApValueList runs the lazy getter, so the null check always passes and an
				// empty table just skips the loop.
				foreach(var item in source.ApValueList)
				{
					// Key and Value are read by reflection on the entry's runtime type. If either
					// property is missing, GetProperty returns null and the following GetValue
					// call throws a NullReferenceException.
					var key   = item.GetType().GetProperty("Key").GetValue(item, null);
					var value = item.GetType().GetProperty("Value").GetValue(item, null);

					// A reference key or value gets a fresh copy without pRef, and a core object
					// gets FastCopy(pRef). The checks run in sequence on the already replaced
					// value. Any other key or value goes into the target as it is.
					if(key is GerBasicReference)
					{
						key = ((GerBasicReference)key).FastCopy();
					}
					if(value is GerBasicReference)
					{
						value = ((GerBasicReference)value).FastCopy();
					}
					if(key is GerCoreObject)
					{
						key = ((GerCoreObject)key).FastCopy(pRef);
					}
					if(value is GerCoreObject)
					{
						value = ((GerCoreObject)value).FastCopy(pRef);
					}

					// A key the target already has is updated instead of added. When the source
					// holds duplicate keys, the last value wins. When copying into a filled
					// target, matching keys are overwritten and all other keys are kept.
					if(target.ApValueList.ContainsKey(key))
					{
						target.ApValueList.SetValue(key, value);
					}
					else
					{
						target.ApValueList.Add(key, value);
					}
				}
			}
			// pRef is the replaced value here. So source.pRef is copied only when the caller
			// passed a non-null reference and the source has a pRef of its own.
			if(pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
			}
		}

		/// <summary>
		/// this.pRef both triggers the swap and is what it swaps to. As a result, FastCopy(x) with
		/// any non-null x gives the same result as this overload.
		/// </summary>
		public override object FastCopy() {
			APWerteDefinition result = new APWerteDefinition();
			FastCopy(this, result, this.pRef);
			return result;
		}

		/// <summary>
		/// The argument matters only through whether it is null, because a non-null value is
		/// replaced by this object's pRef.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			APWerteDefinition result = new APWerteDefinition();
			FastCopy(this, result, pRef);
			return result;
		}
		/// <summary>
		/// Adds no defaults of its own, so the entry table is left as it is.
		/// </summary>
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
