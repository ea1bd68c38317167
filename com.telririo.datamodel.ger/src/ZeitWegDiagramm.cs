/*
 * Serializable diagram object holding a nullable integer Tu_100ms, an IsOZWD flag and seven typed
 * GerBasicList collections. Each list is created lazily on first read, and each setter and each
 * lazy creation passes the property name with old and new value to change(). The static FastCopy
 * builds a deep copy by copying every list item through the item's own FastCopy(pRef). The two
 * instance overloads differ only in which reference they pass down.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
	

namespace com.telririo.datamodel.ger {
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategoryAttribute("code")]
	[Serializable]
	public class ZeitWegDiagramm : GerConfigObject
	{

		private System.Nullable<System.Int32> tu_100msField;

		/// <summary>
		/// Stays null until the ElementList getter first runs or a value is assigned; the other
		/// list fields below follow the same rule.
		/// </summary>
		private GerBasicList<ZwdElement> elementListField;

		private GerBasicList<ZwdZeiten> zeitenListField;

		private GerBasicList<IvFahrt> ivFahrtenListField;

		private GerBasicList<OevFahrt> oevFahrtenListField;

		private GerBasicList<ZwdHaltestellenWartezeiten> haltestellenWartezeitenListField;

		private GerBasicList<ZwdIVGeschwindigkeit> ivGeschwindigkeitListField;

		private GerBasicList<ZwdOevGeschwindigkeit> oevGeschwindigkeitListField;

		/// <summary>
		/// Holds false until setDefaultAttributeValues sets it to true.
		/// </summary>
		private bool isOZWDField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<System.Int32> Tu_100ms {
			get {
				return this.tu_100msField;
			}
			set {
				// As in every setter here, the previous value is boxed into old before the field
				// changes.
				object old = this.tu_100msField;
				this.tu_100msField = value;
				change("Tu_100ms", old, value);
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<ZwdElement> ElementList {
			get {
				// Lazy creation reports the new list to change() with null as the old value, so
				// merely reading an unset list calls change().
				if (this.elementListField == null)
				{
					this.elementListField = new GerBasicList<ZwdElement>();
					change("ElementList", null, this.elementListField);
				}
				return this.elementListField;
			}
			set {
				object old = this.elementListField;
				 
				// Null is accepted here. The next read of ElementList then replaces it with a new
				// empty list, so the getter never returns null.
				this.elementListField = value;
				change("ElementList", old, value);
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<ZwdZeiten> ZeitenList {
			get {
				if (this.zeitenListField == null)
				{
					this.zeitenListField = new GerBasicList<ZwdZeiten>();
					change("ZeitenList", null, this.zeitenListField);
				}
				return this.zeitenListField;
			}
			set {
				object old = this.zeitenListField;
				 
				this.zeitenListField = value;
				change("ZeitenList", old, value);
			}
		}
		
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<IvFahrt> IvFahrtenList {
			get {
				if (this.ivFahrtenListField == null)
				{
					this.ivFahrtenListField = new GerBasicList<IvFahrt>();
					this.change("IvFahrtenList", null, this.ivFahrtenListField);
				}
				return this.ivFahrtenListField;
			}
			set {
				object old = this.ivFahrtenListField;
				 
				this.ivFahrtenListField = value;
				change("IvFahrtenList", old, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<OevFahrt> OevFahrtenList {
			get
			{
				if (this.oevFahrtenListField == null)
				{
					this.oevFahrtenListField = new GerBasicList<OevFahrt>();
					change("OevFahrtenList", null, this.oevFahrtenListField);
				}
				return this.oevFahrtenListField;
			}
			set
			{
				object old = this.oevFahrtenListField;
				 
				this.oevFahrtenListField = value;
				change("OevFahrtenList", old, value);
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<ZwdHaltestellenWartezeiten> HaltestellenWartezeitenList {
			get {
				if (this.haltestellenWartezeitenListField == null)
				{
					this.haltestellenWartezeitenListField = new GerBasicList<ZwdHaltestellenWartezeiten>();
					this.change("HaltestellenWartezeitenList", null, this.haltestellenWartezeitenListField);
				}
				return this.haltestellenWartezeitenListField;
			}
			set {
				object old = this.haltestellenWartezeitenListField;
				 
				this.haltestellenWartezeitenListField = value;
				change("HaltestellenWartezeitenList", old, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<ZwdIVGeschwindigkeit> IvGeschwindigkeitList {
			get {
				if (this.ivGeschwindigkeitListField == null)
				{
					this.ivGeschwindigkeitListField = new GerBasicList<ZwdIVGeschwindigkeit>();
					this.change("IvGeschwindigkeitList", null, this.ivGeschwindigkeitListField);
				}
				return this.ivGeschwindigkeitListField;
			}
			set {
				object old = this.ivGeschwindigkeitListField;
				 
				this.ivGeschwindigkeitListField = value;
				change("IvGeschwindigkeitList", old, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<ZwdOevGeschwindigkeit> OevGeschwindigkeitList {
			get {
				if (this.oevGeschwindigkeitListField == null)
				{
					this.oevGeschwindigkeitListField = new GerBasicList<ZwdOevGeschwindigkeit>();
					this.change("OevGeschwindigkeitList", null, this.oevGeschwindigkeitListField);
				}
				return this.oevGeschwindigkeitListField;
			}
			set {
				object old = this.oevGeschwindigkeitListField;
				 
				this.oevGeschwindigkeitListField = value;
				change("OevGeschwindigkeitList", old, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool IsOZWD {
			get {
				return this.isOZWDField;
			}
			set {
				// Boxing the bool into old lets change() receive both values as objects, the same
				// way as the nullable and list properties.
				object old = this.isOZWDField;
				this.isOZWDField = value;
				change("IsOZWD", old, value);
			}
		}

		public static void FastCopy(ZeitWegDiagramm source, ZeitWegDiagramm target, GerConfigElementReference pRef)
		{
			// Base GerConfigObject state is copied first, then the scalar Tu_100ms through the
			// setter.
			GerConfigObject.FastCopy(source, target, pRef);
			target.Tu_100ms = source.Tu_100ms;

			// Reading source.ElementList creates an empty list on the source if its field was
			// null. Copying can therefore call change() on the source as well as on the target.
			if (source.ElementList != null)
			{
				foreach (ZwdElement element in source.ElementList)
				{
					// Each item is copied with the pRef argument rather than its own reference,
					// and the copy is appended. A target that already has items keeps them and
					// gets the copies after them.
					target.ElementList.Add((ZwdElement)element.FastCopy(pRef));
				}
			}

			if (source.ZeitenList != null)
			{
				foreach (ZwdZeiten zeit in source.ZeitenList)
				{
					target.ZeitenList.Add((ZwdZeiten)zeit.FastCopy(pRef));
				}
			}
			
			// IvFahrtenList, OevFahrtenList, HaltestellenWartezeitenList, IvGeschwindigkeitList
			// and OevGeschwindigkeitList are copied the same way, item by item into the target's
			// lazily created lists.
			if (source.IvFahrtenList != null)
			{
				foreach (IvFahrt fahrt in source.IvFahrtenList)
				{
					target.IvFahrtenList.Add((IvFahrt)fahrt.FastCopy(pRef));
				}
			}
			
			if (source.OevFahrtenList != null)
			{
				foreach (OevFahrt fahrt in source.OevFahrtenList)
				{
					target.OevFahrtenList.Add((OevFahrt)fahrt.FastCopy(pRef));
				}
			}
			
			if (source.HaltestellenWartezeitenList != null)
			{
				foreach (ZwdHaltestellenWartezeiten wartezeiten in source.HaltestellenWartezeitenList)
				{
					target.HaltestellenWartezeitenList.Add((ZwdHaltestellenWartezeiten)wartezeiten.FastCopy(pRef));
				}
			}

			if (source.IvGeschwindigkeitList != null)
			{
				foreach (ZwdIVGeschwindigkeit ivGeschwindigkeit in source.IvGeschwindigkeitList)
				{
					target.IvGeschwindigkeitList.Add((ZwdIVGeschwindigkeit)ivGeschwindigkeit.FastCopy(pRef));
				}
			}

			if (source.OevGeschwindigkeitList != null)
			{
				foreach (ZwdOevGeschwindigkeit oevGeschwindigkeit in source.OevGeschwindigkeitList)
				{
					target.OevGeschwindigkeitList.Add((ZwdOevGeschwindigkeit)oevGeschwindigkeit.FastCopy(pRef));
				}
			}
			target.IsOZWD = source.IsOZWD;

			// source.pRef is copied only when a pRef argument was also given; the argument acts as
			// a switch, not as the value stored.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
			}
		}

		/**
		 * Copies the object.
		 */
		public override object FastCopy()
		{
			// Passing this.pRef means the item copies receive this object's own reference, and the
			// target gets its own copy of that reference when it is set.
			ZeitWegDiagramm target = new ZeitWegDiagramm();
			FastCopy(this, target, this.pRef);
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			// With a null pRef, items are copied with null and the static method skips copying
			// source.pRef.
			ZeitWegDiagramm target = new ZeitWegDiagramm();
			FastCopy(this, target, pRef);
			return target;
		}

		public override string getPrefix()
		{
			// Returns the text NlsTranslate gives for the fixed key Prefix_ZeitWegDiagramm.
			return NlsTranslate("Prefix_ZeitWegDiagramm");
		}

		public override void setDefaultAttributeValues() {
			// Base defaults are applied first, then Tu_100ms is cleared and IsOZWD is set to true.
			// The lists are left as they are.
			base.setDefaultAttributeValues();
			this.Tu_100ms = null;
			this.IsOZWD = true;
		}
		
		public override void initialize() {
			// Adds no steps of its own after base.initialize().
			base.initialize();
		}
	}
}
