/*
 * Defines data model objects that XmlSerializer reads and writes as unqualified elements in one
 * XML namespace, and that the editor reads through the Office property attributes. Every property
 * setter stores the new value and then calls change with the property name, the old value and the
 * new value. Each class copies itself in the same way: the instance FastCopy overloads create a
 * new object and pass it to a static FastCopy. That static method first runs the base class's
 * static FastCopy, then copies its own members through the target's setters, and last copies the
 * parent reference. setDefaultAttributeValues and initialize each call the base version before
 * setting or creating this class's own values.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	[global::System.Serializable]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class MAddressStartingPoint : GerCoreObject
	{
		/// <summary>
		/// Plain value fields; FastCopy copies them by assignment and needs no null checks.
		/// </summary>
		private int byteCountField;
		private int colField;
		private uint instanceField;
		private int rowField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ByteCount
		{
			get
			{
				return this.byteCountField;
			}
			set
			{
				// The old value is read before the field is overwritten so change receives both;
				// when change runs, the field already holds the new value. Every setter in this
				// file follows this order.
				int oldValue = this.byteCountField;
				this.byteCountField = value;
				this.change("ByteCount", oldValue, value);
			}
		}
		/// <summary>
		/// The editor range for Col is 0 to 127, and its Def of -1 is the value
		/// setDefaultAttributeValues assigns. Row is declared the same way with a range of 0 to
		/// 511.
		/// </summary>
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[OfficePropertyEditorAtribute(Max="127", Min="0", Def="-1", Occurrence="AWPTDAEditor", Visible=true)]
		public int Col
		{
			get
			{
				return this.colField;
			}
			set
			{
				int oldValue = this.colField;
				this.colField = value;
				this.change("Col", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public uint Instance
		{
			get
			{
				return this.instanceField;
			}
			set
			{
				uint oldValue = this.instanceField;
				this.instanceField = value;
				this.change("Instance", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[OfficePropertyEditorAtribute(Max="511", Min="0", Def="-1", Occurrence="AWPTDAEditor", Visible=true)]
		public int Row
		{
			get
			{
				return this.rowField;
			}
			set
			{
				int oldValue = this.rowField;
				this.rowField = value;
				this.change("Row", oldValue, value);
			}
		}
		/// <summary>
		/// Copies into an existing target through its setters, so change fires on the target once
		/// for each property.
		/// </summary>
		public static void FastCopy(MAddressStartingPoint source, MAddressStartingPoint target, GerConfigElementReference pRef)
		{
			// The base copy runs first, so the base members are set before this class's own
			// members.
			GerCoreObject.FastCopy(source, target, pRef);
			target.ByteCount = source.ByteCount;
			target.Col = source.Col;
			target.Instance = source.Instance;
			target.Row = source.Row;
			// The parent reference is copied only when both the argument and the source's own pRef
			// are non-null, and the copy is made from source.pRef, never from the argument. For
			// example, FastCopy(null) leaves target.pRef as the base copy left it, while
			// FastCopy(x) with a source pRef of R gives the target a copy of R.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
			}
		}
		/// <summary>
		/// Passes the object's own pRef, so a source that has a parent reference hands a copy of it
		/// to the result.
		/// </summary>
		public override object FastCopy()
		{
			MAddressStartingPoint result = new MAddressStartingPoint();
			MAddressStartingPoint.FastCopy(this, result, this.pRef);
			return result;
		}
		/// <summary>
		/// The argument decides only whether the parent reference is copied at all; its value is
		/// never stored.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			MAddressStartingPoint result = new MAddressStartingPoint();
			MAddressStartingPoint.FastCopy(this, result, pRef);
			return result;
		}
		/// <summary>
		/// Row and Col start at -1, the Def from their editor attributes, while ByteCount and
		/// Instance start at 0.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.ByteCount = 0;
			this.Col = -1;
			this.Instance = ((uint)(0u));
			this.Row = -1;
		}
		public override void initialize()
		{
			base.initialize();
		}
	}
	/// <summary>
	/// XmlSerializer and the framework read this class; the two Identifier attributes name Col and
	/// Row as the members that identify an entry, so the pair (Row, Col) addresses one cell.
	/// </summary>
	[global::System.Serializable]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[global::com.telririo.configfwk.datamodel.IdentifierAttribute("Col")]
	[global::com.telririo.configfwk.datamodel.IdentifierAttribute("Row")]
	public class MatrixEntry : GerBasicObject
	{
		/// <summary>
		/// Both axes hold references to Signalgruppe objects, as their ReferenceTargetType
		/// attributes declare.
		/// </summary>
		private GerBasicReference rowField;
		private GerBasicReference colField;
		/// <summary>
		/// Nullable, so an entry can exist with no value; XmlSerializer writes null as an element
		/// marked nil because IsNullable is set.
		/// </summary>
		private global::System.Nullable<int> valueField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalgruppe")]
		public GerBasicReference Row
		{
			get
			{
				return this.rowField;
			}
			set
			{
				GerBasicReference oldValue = this.rowField;
				this.rowField = value;
				this.change("Row", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalgruppe")]
		public GerBasicReference Col
		{
			get
			{
				return this.colField;
			}
			set
			{
				GerBasicReference oldValue = this.colField;
				this.colField = value;
				this.change("Col", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public global::System.Nullable<int> Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				global::System.Nullable<int> oldValue = this.valueField;
				this.valueField = value;
				this.change("Value", oldValue, value);
			}
		}
		public static void FastCopy(MatrixEntry source, MatrixEntry target, GerConfigElementReference pRef)
		{
			GerBasicObject.FastCopy(source, target, pRef);
			// Each reference is copied with the parameterless FastCopy, so the pRef argument does
			// not reach it. A null Row or Col on the source is skipped, and the target keeps
			// whatever the new instance holds.
			if (source.Row != null)
			{
				target.Row = ((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.Row.FastCopy()));
			}
			if (source.Col != null)
			{
				target.Col = ((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.Col.FastCopy()));
			}
			target.Value = source.Value;
			if (pRef != null && source.pRef != null)
			{
				target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
			}
		}
		public override object FastCopy()
		{
			MatrixEntry result = new MatrixEntry();
			MatrixEntry.FastCopy(this, result, this.pRef);
			return result;
		}
		public override object FastCopy(GerConfigElementReference pRef)
		{
			MatrixEntry result = new MatrixEntry();
			MatrixEntry.FastCopy(this, result, pRef);
			return result;
		}
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// The default leaves Value as null, not 0.
			this.Value = default(global::System.Nullable<int>);
		}
		public override void initialize()
		{
			base.initialize();
		}
		/// <summary>
		/// Raeumend and Massgebend are other names for Row, and Abhaengig and Einfahrend are other
		/// names for Col. They are ignored by XmlSerializer, so only Row and Col are written.
		/// Setting an alias goes through the Row or Col setter, which means change reports the name
		/// "Row" or "Col", not the alias.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public GerBasicReference Raeumend
		{
			get
			{
				return this.Row;
			}
			set
			{
				this.Row = value;
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public GerBasicReference Abhaengig
		{
			get
			{
				return this.Col;
			}
			set
			{
				this.Col = value;
			}
		}
		/// <summary>
		/// Shares its storage with Abhaengig, so setting one also changes the other.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public GerBasicReference Einfahrend
		{
			get
			{
				return this.Col;
			}
			set
			{
				this.Col = value;
			}
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public GerBasicReference Massgebend
		{
			get
			{
				return this.Row;
			}
			set
			{
				this.Row = value;
			}
		}
	}
	/// <summary>
	/// Persistenzobjekt Meldung
	/// </summary>
	[global::System.Serializable]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class Meld : Besi
	{
		/// <summary>
		/// Three separate memory areas owned by this object; FastCopy gives each its own copy
		/// instead of sharing it.
		/// </summary>
		private Speicherbereich detektorMeldungsBereichField;
		private Speicherbereich rueckMeldungsBereichKnotenField;
		private Speicherbereich sonderMeldungsBereichField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Speicherbereich DetektorMeldungsBereich
		{
			get
			{
				return this.detektorMeldungsBereichField;
			}
			set
			{
				Speicherbereich oldValue = this.detektorMeldungsBereichField;
				this.detektorMeldungsBereichField = value;
				this.change("DetektorMeldungsBereich", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Speicherbereich RueckMeldungsBereichKnoten
		{
			get
			{
				return this.rueckMeldungsBereichKnotenField;
			}
			set
			{
				Speicherbereich oldValue = this.rueckMeldungsBereichKnotenField;
				this.rueckMeldungsBereichKnotenField = value;
				this.change("RueckMeldungsBereichKnoten", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Speicherbereich SonderMeldungsBereich
		{
			get
			{
				return this.sonderMeldungsBereichField;
			}
			set
			{
				Speicherbereich oldValue = this.sonderMeldungsBereichField;
				this.sonderMeldungsBereichField = value;
				this.change("SonderMeldungsBereich", oldValue, value);
			}
		}
		public static void FastCopy(Meld source, Meld target, GerConfigElementReference pRef)
		{
			Besi.FastCopy(source, target, pRef);
			if (source.DetektorMeldungsBereich != null)
			{
				// Unlike the references in this file, the owned areas receive the pRef argument,
				// so they can carry the parent reference into the copy.
				target.DetektorMeldungsBereich = ((Speicherbereich)(source.DetektorMeldungsBereich.FastCopy(pRef)));
			}
			if (source.RueckMeldungsBereichKnoten != null)
			{
				target.RueckMeldungsBereichKnoten = ((Speicherbereich)(source.RueckMeldungsBereichKnoten.FastCopy(pRef)));
			}
			if (source.SonderMeldungsBereich != null)
			{
				target.SonderMeldungsBereich = ((Speicherbereich)(source.SonderMeldungsBereich.FastCopy(pRef)));
			}
			if (pRef != null && source.pRef != null)
			{
				target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
			}
		}
		public override object FastCopy()
		{
			Meld result = new Meld();
			Meld.FastCopy(this, result, this.pRef);
			return result;
		}
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Meld result = new Meld();
			Meld.FastCopy(this, result, pRef);
			return result;
		}
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
		}
		public override void initialize()
		{
			base.initialize();
			// Each area is created and then initialized before the next one. A Meld that never ran
			// initialize keeps null areas, and FastCopy keeps them null in the copy.
			this.DetektorMeldungsBereich = new Speicherbereich();
			this.DetektorMeldungsBereich.initialize();
			this.RueckMeldungsBereichKnoten = new Speicherbereich();
			this.RueckMeldungsBereichKnoten.initialize();
			this.SonderMeldungsBereich = new Speicherbereich();
			this.SonderMeldungsBereich.initialize();
		}
	}
	/// <summary>
	/// Konkretes Persistenzobjekt MeldDetektorVersion
	/// </summary>
	[global::System.Serializable]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[global::com.telririo.configfwk.datamodel.ParentTargetTypeAttribute(ElementTypeName="CentralNetzDetektor")]
	public class MeldDetektorVersion : CentralNetzDetektorVersion
	{
		public static void FastCopy(MeldDetektorVersion source, MeldDetektorVersion target, GerConfigElementReference pRef)
		{
			// When the caller passes any non-null reference, it is replaced by the source's own
			// pRef before the base copy runs, so only whether the argument is null matters. For
			// example, FastCopy(x) on a source whose pRef is R passes R to the base and then
			// copies R into the target. If the source's pRef is null, pRef becomes null and the
			// last block is skipped.
			if (pRef != null)
			{
				pRef = source.pRef;
			}
			CentralNetzDetektorVersion.FastCopy(source, target, pRef);
			if (pRef != null && source.pRef != null)
			{
				target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
			}
		}
		public override object FastCopy()
		{
			MeldDetektorVersion result = new MeldDetektorVersion();
			MeldDetektorVersion.FastCopy(this, result, this.pRef);
			return result;
		}
		public override object FastCopy(GerConfigElementReference pRef)
		{
			MeldDetektorVersion result = new MeldDetektorVersion();
			MeldDetektorVersion.FastCopy(this, result, pRef);
			return result;
		}
	}
	/// <summary>
	/// Konkretes Persistenzobjekt Meldepunkt
	/// </summary>
	[global::System.Serializable]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class Meldepunkt : GerConfigObject
	{
		/// <summary>
		/// Reference to the detector; DetNr looks up its ID in the parent node's detector list.
		/// </summary>
		private GerBasicReference detektorRefField;
		/// <summary>
		/// Entprellzeit des Meldepunktdetektors
		/// </summary>
		private int entprellzeit_100msField;
		private MeldepunktArt mpArtField;
		/// <summary>
		/// lokale Position
		/// </summary>
		private PointInt posField;
		/// <summary>
		/// geodätische Position
		/// </summary>
		private PointDouble geoPosField;
		/// <summary>
		/// Anmeldungen/ Abmeldungen für diesen Meldepunkt
		/// </summary>
		private GerBasicList<DetektorFsReferenz> fahrstreifenRefListField;
		/// <summary>
		/// References to signal groups; FastCopy copies them without passing pRef.
		/// </summary>
		private GerBasicReferenceList<GerBasicReference> signalgruppenRefListField;
		/// <summary>
		/// Maps an Meldepunkt to Lines and Routes.
		/// </summary>
		private GerCoreList<LinieRouteBase> linieRouteListField;
		private bool nurInVaVerwendetField;
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Detektor")]
		public GerBasicReference DetektorRef
		{
			get
			{
				return this.detektorRefField;
			}
			set
			{
				GerBasicReference oldValue = this.detektorRefField;
				this.detektorRefField = value;
				this.change("DetektorRef", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Entprellzeit_100ms
		{
			get
			{
				return this.entprellzeit_100msField;
			}
			set
			{
				int oldValue = this.entprellzeit_100msField;
				this.entprellzeit_100msField = value;
				this.change("Entprellzeit_100ms", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MeldepunktArt MpArt
		{
			get
			{
				return this.mpArtField;
			}
			set
			{
				MeldepunktArt oldValue = this.mpArtField;
				this.mpArtField = value;
				this.change("MpArt", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PointInt Pos
		{
			get
			{
				return this.posField;
			}
			set
			{
				PointInt oldValue = this.posField;
				this.posField = value;
				this.change("Pos", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PointDouble GeoPos
		{
			get
			{
				return this.geoPosField;
			}
			set
			{
				PointDouble oldValue = this.geoPosField;
				this.geoPosField = value;
				this.change("GeoPos", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerBasicList<DetektorFsReferenz> FahrstreifenRefList
		{
			get
			{
				// The list is created when it is first read, and change is called with an old
				// value of null. Reading the property can therefore raise a change notification,
				// and it never returns null.
				if ((this.fahrstreifenRefListField == null))
				{
					this.fahrstreifenRefListField = new GerBasicList<DetektorFsReferenz>();
					this.change("FahrstreifenRefList", null, this.fahrstreifenRefListField);
				}
				return this.fahrstreifenRefListField;
			}
			set
			{
				GerBasicList<DetektorFsReferenz> oldValue = this.fahrstreifenRefListField;
				this.fahrstreifenRefListField = value;
				this.change("FahrstreifenRefList", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="Signalgruppe")]
		public GerBasicReferenceList<GerBasicReference> SignalgruppenRefList
		{
			get
			{
				if ((this.signalgruppenRefListField == null))
				{
					this.signalgruppenRefListField = new GerBasicReferenceList<GerBasicReference>();
					this.change("SignalgruppenRefList", null, this.signalgruppenRefListField);
				}
				return this.signalgruppenRefListField;
			}
			set
			{
				GerBasicReferenceList<GerBasicReference> oldValue = this.signalgruppenRefListField;
				this.signalgruppenRefListField = value;
				this.change("SignalgruppenRefList", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<LinieRouteBase> LinieRouteList
		{
			get
			{
				if ((this.linieRouteListField == null))
				{
					this.linieRouteListField = new GerCoreList<LinieRouteBase>();
					this.change("LinieRouteList", null, this.linieRouteListField);
				}
				return this.linieRouteListField;
			}
			set
			{
				GerCoreList<LinieRouteBase> oldValue = this.linieRouteListField;
				this.linieRouteListField = value;
				this.change("LinieRouteList", oldValue, value);
			}
		}
		[global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool NurInVaVerwendet
		{
			get
			{
				return this.nurInVaVerwendetField;
			}
			set
			{
				bool oldValue = this.nurInVaVerwendetField;
				this.nurInVaVerwendetField = value;
				this.change("NurInVaVerwendet", oldValue, value);
			}
		}
		/// <summary>
		/// The target's lists are only appended to, never cleared. A fresh target from the instance
		/// overloads starts empty, but an existing target passed here keeps its old entries as well
		/// as the copied ones.
		/// </summary>
		public static void FastCopy(Meldepunkt source, Meldepunkt target, GerConfigElementReference pRef)
		{
			GerConfigObject.FastCopy(source, target, pRef);
			if (source.DetektorRef != null)
			{
				target.DetektorRef = ((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.DetektorRef.FastCopy()));
			}
			target.Entprellzeit_100ms = source.Entprellzeit_100ms;
			target.MpArt = source.MpArt;
			if (source.Pos != null)
			{
				target.Pos = ((PointInt)(source.Pos.FastCopy(pRef)));
			}
			if (source.GeoPos != null)
			{
				target.GeoPos = ((PointDouble)(source.GeoPos.FastCopy(pRef)));
			}
			// The getter never returns null, so this check always passes; reading it creates an
			// empty list on the source if none existed.
			if (source.FahrstreifenRefList != null)
			{
				foreach (DetektorFsReferenz FahrstreifenRefList_entry in source.FahrstreifenRefList)
				{
					// Lane references and line or route entries receive pRef when they are copied.
					target.FahrstreifenRefList.Add(((DetektorFsReferenz)(FahrstreifenRefList_entry.FastCopy(pRef))));
				}
			}
			if (source.SignalgruppenRefList != null)
			{
				foreach (global::com.telririo.configfwk.datamodel.GerBasicReference SignalgruppenRefList_entry in source.SignalgruppenRefList)
				{
					// Signal group references are copied with the parameterless FastCopy, the same
					// way as single references.
					target.SignalgruppenRefList.Add(((global::com.telririo.configfwk.datamodel.GerBasicReference)(SignalgruppenRefList_entry.FastCopy())));
				}
			}
			if (source.LinieRouteList != null)
			{
				foreach (LinieRouteBase LinieRouteList_entry in source.LinieRouteList)
				{
					target.LinieRouteList.Add(((LinieRouteBase)(LinieRouteList_entry.FastCopy(pRef))));
				}
			}
			target.NurInVaVerwendet = source.NurInVaVerwendet;
			if (pRef != null && source.pRef != null)
			{
				target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
			}
		}
		public override object FastCopy()
		{
			Meldepunkt result = new Meldepunkt();
			Meldepunkt.FastCopy(this, result, this.pRef);
			return result;
		}
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Meldepunkt result = new Meldepunkt();
			Meldepunkt.FastCopy(this, result, pRef);
			return result;
		}
		/// <summary>
		/// Returns the translation of the fixed key "Prefix_Meldepunkt", so the prefix follows the
		/// active language.
		/// </summary>
		public override string getPrefix()
		{
			return GerCoreObject.NlsTranslate("Prefix_Meldepunkt");
		}
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.Entprellzeit_100ms = 0;
			// New points start with the type MP_NICHT_VORHANDEN_0, a debounce value of 0 and the
			// flag cleared.
			this.MpArt = MeldepunktArt.MP_NICHT_VORHANDEN_0;
			this.NurInVaVerwendet = false;
		}
		public override void initialize()
		{
			base.initialize();
			// Both positions are created without calling initialize on them, unlike the areas in
			// Meld.
			this.Pos = new PointInt();
			this.GeoPos = new PointDouble();
		}
		
		/// <summary>
		/// Searches the lanes in list order, skips null entries and returns the first entry whose
		/// lane reference ID equals fsID. A later entry with the same ID is never found, and the
		/// method returns null when nothing matches. Reading FahrstreifenRefList here can create
		/// the list.
		/// </summary>
		public DetektorFsReferenz findDetFsRef(string fsID)
		{
			foreach (DetektorFsReferenz dfsr in FahrstreifenRefList)
			{
				if ((dfsr != null) && dfsr.FahrstreifenRef.ID.Equals(fsID))
					return dfsr;
			}
			return null;
		}
		
		/// <summary>
		/// Ermittelt die Detektornummer aus dem Detektor
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		public int DetNr
		{
			get
			{
				// The number comes from the detector that the parent node holds, not from this
				// object. The result is 0 when DetektorRef or pRef is null, when the parent's
				// HardReference is not a KnotenGv, or when no detector has DetektorRef.ID. For
				// example, a point whose parent node holds a detector with that ID and Nr 7
				// returns 7, while the same point without a parent returns 0. A result of 0
				// therefore looks the same as a detector whose Nr is 0.
				if ((DetektorRef != null) && (pRef != null))
				{
					KnotenGv knoten = pRef.HardReference as KnotenGv;
					if (knoten != null)
					{
						Detektor det = knoten.DetektorList.find(DetektorRef.ID);
						if (det != null)
							return det.Nr;
					}
				}
				return 0;
			}
		}
	}
}
