/*
 * Models a KnotenGv configuration element for XML serialization. It holds a few single child
 * objects and references to a ZZMatrix, an FMatrix and a Knotenplan, plus many lists: lanes, arms,
 * Zufahrt and Ausfahrt links, Abbiegebeziehung movements, signal groups and matrices. Every
 * property setter reports the old and new value through change, and every list getter creates an
 * empty list on first read. The static FastCopy duplicates the whole tree, and the instance
 * overloads only choose the parent reference passed down. The remaining methods search these lists
 * linearly, matching arms to links by reference ID and lanes to each other by SpurNr, and build
 * lane links, motion-extension elements and Teilknoten references.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Schema;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;
	using com.telririo.configfwk.datamodel.extensions;
	
	
	/// <summary>
	/// XmlSerializer writes this type in the ger namespace, and the XmlRoot IsNullable flag lets a
	/// null instance be written as a nil root element. ParentTargetType names KnotenVersion as the
	/// parent element type, which matches getParentKnotenVersion casting the element behind pRef to
	/// KnotenVersion.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategoryAttribute("code")]
	[ParentTargetType(ElementTypeName="KnotenVersion")]
	public class KnotenGv : GerConfigElement
	{
		
		/// <summary>
		/// Backing fields for the serialized properties below. Single objects and references stay
		/// null until assigned. Each list field stays null only until its getter first runs, and
		/// code in this class reaches the list fields only through the properties.
		/// </summary>
		private SchematischerLageplan schematischerLageplanField;
		
		private KonfliktflaechenParameter konfliktflaechenParameterField;
		
		private SignalgruppeMotionErweiterung signalgruppeMotionErweiterungField;
		
		private GerBasicReference relevanteZZMatrixRefField;
		
		private GerBasicReference relevanteFMatrixRefField;
		
		private Lageplan lageplanField;
		
		private GerConfigObjectList<PermissivSignalgruppe> permissivSignalListField;
		
		private GerConfigObjectList<Oev4PunktSignal> oev4PunktSignalListField;
		
		private GerConfigObjectList<PtTramwaySignal> ptTramwaySignalListField;
		
		private GerConfigObjectList<Signalgruppe> signalgruppeListField;
		
		private GerConfigObjectList<Detektor> detektorListField;
		
		private GerConfigObjectList<Meldepunkt> meldepunktListField;
		
		private GerConfigObjectList<Teilknoten> teilknotenListField;
		
		private GerConfigObjectList<ZZMatrix> zzMatrixListField;
		
		private GerConfigObjectList<VZMatrix> vzMatrixListField;
		
		private GerConfigObjectList<FMatrix> fMatrixListField;
		
		private GerConfigObjectList<Haltelinie> haltelinieListField;
		
		private GerConfigObjectList<Arm> armListField;
		
		private GerConfigObjectList<Abbiegebeziehung> abbiegebeziehungListField;
		
		private GerConfigObjectList<Teilstrecke> teilstreckeListField;
		
		private GerConfigObjectList<Ausfahrt> ausfahrtListField;
		
		private GerConfigObjectList<Zufahrt> zufahrtListField;
		
		private GerConfigObjectList<Bezugslinie> bezugslinieListField;
		
		private GerConfigObjectList<Furt> furtListField;
		
		private GerConfigObjectList<ZzBerechnung> zzBerechungListField;
		
		private GerConfigObjectList<ZzBerechnung_Ch> zzBerechungChListField;
		
		private GerConfigObjectList<ZzBerechnung_Pl> zzBerechnungPlListField;

        private GerConfigObjectList<FgProgressiv> fgProgressivListField;
        
		private GerConfigObjectList<Schnittpunkt> schnittpunktListField;
		
		/// <summary>
		/// Backing reference for the Knotenplan convenience property further down; what gets
		/// serialized is this reference, not the Knotenplan object.
		/// </summary>
		private GerConfigElementReference knotenplanRefField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SchematischerLageplan SchematischerLageplan
		{
			get
			{
				return this.schematischerLageplanField;
			}
			// Setter pattern shared by every property here: the previous value is captured first,
			// so change receives the property name, the old value and the new value in that order.
			// There is no equality check, so assigning the same instance again still calls change,
			// and null is accepted.
			set
			{
				object oldValue = this.schematischerLageplanField;
				this.schematischerLageplanField = value;
				change("SchematischerLageplan", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public KonfliktflaechenParameter KonfliktflaechenParameter
		{
			get
			{
				return this.konfliktflaechenParameterField;
			}
			set
			{
				object oldValue = this.konfliktflaechenParameterField;
				this.konfliktflaechenParameterField = value;
				change("KonfliktflaechenParameter", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SignalgruppeMotionErweiterung SignalgruppeMotionErweiterung
		{
			get
			{
				return this.signalgruppeMotionErweiterungField;
			}
			set
			{
				object oldValue = this.signalgruppeMotionErweiterungField;
				this.signalgruppeMotionErweiterungField = value;
				change("SignalgruppeMotionErweiterung", oldValue, value);
			}
		}

		/// <summary>
		/// Unlike the owned child objects above, this is only a reference to a ZZMatrix, so
		/// FastCopy duplicates it with the parameterless FastCopy instead of passing a parent
		/// reference down.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "ZZMatrix")]
		public GerBasicReference RelevanteZZMatrixRef
		{
			get
			{
				return this.relevanteZZMatrixRefField;
			}
			set
			{
				object oldValue = this.relevanteZZMatrixRefField;
				this.relevanteZZMatrixRefField = value;
				change("RelevanteZZMatrixRef", oldValue, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "FMatrix")]
		public GerBasicReference RelevanteFMatrixRef
		{
			get
			{
				return this.relevanteFMatrixRefField;
			}
			set
			{
				object oldValue = this.relevanteFMatrixRefField;
				this.relevanteFMatrixRefField = value;
				change("RelevanteFMatrixRef", oldValue, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Lageplan Lageplan
		{
			get
			{
				return this.lageplanField;
			}
			set
			{
				object oldValue = this.lageplanField;
				this.lageplanField = value;
				change("Lageplan", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<PermissivSignalgruppe> PermissivSignalList
		{
			get
			{
				// Lazy creation: the first read of a null list creates an empty one and reports it
				// through change with a null old value. The getter therefore never returns null.
				// Even a read-only access, such as FastCopy reading the source, can create a list
				// and raise a change on that object.
				if ((this.permissivSignalListField == null))
				{
					this.permissivSignalListField = new GerConfigObjectList<PermissivSignalgruppe>();
					change("PermissivSignalList", null, this.permissivSignalListField);
				}
				return this.permissivSignalListField;
			}
			set
			{
				object oldValue = this.permissivSignalListField;
				this.permissivSignalListField = value;
				change("PermissivSignalList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Oev4PunktSignal> Oev4PunktSignalList
		{
			get
			{
				if ((this.oev4PunktSignalListField == null))
				{
					this.oev4PunktSignalListField = new GerConfigObjectList<Oev4PunktSignal>();
					change("Oev4PunktSignalList", null, this.oev4PunktSignalListField);
				}
				return this.oev4PunktSignalListField;
			}
			set
			{
				object oldValue = this.oev4PunktSignalListField;
				this.oev4PunktSignalListField = value;
				change("Oev4PunktSignalList", oldValue, value);
			}
		}
		
		/// <summary>
		/// Unlike the other lists, this uses XmlElement without XmlArray, so XmlSerializer writes
		/// each entry as its own PtTramwaySignalList element directly under the node, with no
		/// wrapping array element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PtTramwaySignalList",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<PtTramwaySignal> PtTramwaySignalList
		{
			get
			{
				if ((this.ptTramwaySignalListField == null))
				{
					this.ptTramwaySignalListField = new GerConfigObjectList<PtTramwaySignal>();
					change("PtTramwaySignalList", null, this.ptTramwaySignalListField);
				}
				return this.ptTramwaySignalListField;
			}
			set
			{
				object oldValue = this.ptTramwaySignalListField;
				this.ptTramwaySignalListField = value;
				change("PtTramwaySignalList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Signalgruppe> SignalgruppeList
		{
			get
			{
				if ((this.signalgruppeListField == null))
				{
					this.signalgruppeListField = new GerConfigObjectList<Signalgruppe>();
					change("SignalgruppeList", null, this.signalgruppeListField);
				}
				return this.signalgruppeListField;
			}
			set
			{
				object oldValue = this.signalgruppeListField;
				this.signalgruppeListField = value;
				change("SignalgruppeList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Detektor> DetektorList
		{
			get
			{
				if ((this.detektorListField == null))
				{
					this.detektorListField = new GerConfigObjectList<Detektor>();
					change("DetektorList", null, this.detektorListField);
				}
				return this.detektorListField;
			}
			set
			{
				object oldValue = this.detektorListField;
				this.detektorListField = value;
				change("DetektorList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Meldepunkt> MeldepunktList
		{
			get
			{
				if ((this.meldepunktListField == null))
				{
					this.meldepunktListField = new GerConfigObjectList<Meldepunkt>();
					change("MeldepunktList", null, this.meldepunktListField);
				}
				return this.meldepunktListField;
			}
			set
			{
				object oldValue = this.meldepunktListField;
				this.meldepunktListField = value;
				change("MeldepunktList", oldValue, value);
			}
		}
		
		/// <summary>
		/// TeilknotenList is the first list here marked MergeAtomic. Haltelinie, Arm,
		/// Abbiegebeziehung, Teilstrecke, Ausfahrt, Zufahrt, Bezugslinie, Furt and Schnittpunkt
		/// lists carry it too. Inside this class all lists are otherwise handled the same way.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Teilknoten> TeilknotenList
		{
			get
			{
				if ((this.teilknotenListField == null))
				{
					this.teilknotenListField = new GerConfigObjectList<Teilknoten>();
					change("TeilknotenList", null, this.teilknotenListField);
				}
				return this.teilknotenListField;
			}
			set
			{
				object oldValue = this.teilknotenListField;
				this.teilknotenListField = value;
				change("TeilknotenList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ZZMatrix> ZzMatrixList
		{
			get
			{
				if ((this.zzMatrixListField == null))
				{
					this.zzMatrixListField = new GerConfigObjectList<ZZMatrix>();
					change("ZzMatrixList", null, this.zzMatrixListField);
				}
				return this.zzMatrixListField;
			}
			set
			{
				object oldValue = this.zzMatrixListField;
				this.zzMatrixListField = value;
				change("ZzMatrixList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<VZMatrix> VzMatrixList
		{
			get
			{
				if ((this.vzMatrixListField == null))
				{
					this.vzMatrixListField = new GerConfigObjectList<VZMatrix>();
					change("VzMatrixList", null, this.vzMatrixListField);
				}
				return this.vzMatrixListField;
			}
			set
			{
				object oldValue = this.vzMatrixListField;
				this.vzMatrixListField = value;
				change("VzMatrixList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<FMatrix> FMatrixList
		{
			get
			{
				if ((this.fMatrixListField == null))
				{
					this.fMatrixListField = new GerConfigObjectList<FMatrix>();
					change("FMatrixList", null, this.fMatrixListField);
				}
				return this.fMatrixListField;
			}
			set
			{
				object oldValue = this.fMatrixListField;
				this.fMatrixListField = value;
				change("FMatrixList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Haltelinie> HaltelinieList
		{
			get
			{
				if ((this.haltelinieListField == null))
				{
					this.haltelinieListField = new GerConfigObjectList<Haltelinie>();
					change("HaltelinieList", null, this.haltelinieListField);
				}
				return this.haltelinieListField;
			}
			set
			{
				object oldValue = this.haltelinieListField;
				this.haltelinieListField = value;
				change("HaltelinieList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Arm> ArmList
		{
			get
			{
				if ((this.armListField == null))
				{
					this.armListField = new GerConfigObjectList<Arm>();
					change("ArmList", null, this.armListField);
				}
				return this.armListField;
			}
			set
			{
				object oldValue = this.armListField;
				this.armListField = value;
				change("ArmList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Abbiegebeziehung> AbbiegebeziehungList
		{
			get
			{
				if ((this.abbiegebeziehungListField == null))
				{
					this.abbiegebeziehungListField = new GerConfigObjectList<Abbiegebeziehung>();
					change("AbbiegebeziehungList", null, this.abbiegebeziehungListField);
				}
				return this.abbiegebeziehungListField;
			}
			set
			{
				object oldValue = this.abbiegebeziehungListField;
				this.abbiegebeziehungListField = value;
				change("AbbiegebeziehungList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Teilstrecke> TeilstreckeList
		{
			get
			{
				if ((this.teilstreckeListField == null))
				{
					this.teilstreckeListField = new GerConfigObjectList<Teilstrecke>();
					change("TeilstreckeList", null, this.teilstreckeListField);
				}
				return this.teilstreckeListField;
			}
			set
			{
				object oldValue = this.teilstreckeListField;
				this.teilstreckeListField = value;
				change("TeilstreckeList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Ausfahrt> AusfahrtList
		{
			get
			{
				if ((this.ausfahrtListField == null))
				{
					this.ausfahrtListField = new GerConfigObjectList<Ausfahrt>();
					change("AusfahrtList", null, this.ausfahrtListField);
				}
				return this.ausfahrtListField;
			}
			set
			{
				object oldValue = this.ausfahrtListField;
				this.ausfahrtListField = value;
				change("AusfahrtList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Zufahrt> ZufahrtList
		{
			get
			{
				if ((this.zufahrtListField == null))
				{
					this.zufahrtListField = new GerConfigObjectList<Zufahrt>();
					change("ZufahrtList", null, this.zufahrtListField);
				}
				return this.zufahrtListField;
			}
			set
			{
				object oldValue = this.zufahrtListField;
				this.zufahrtListField = value;
				change("ZufahrtList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Bezugslinie> BezugslinieList
		{
			get
			{
				if ((this.bezugslinieListField == null))
				{
					this.bezugslinieListField = new GerConfigObjectList<Bezugslinie>();
					change("BezugslinieList", null, this.bezugslinieListField);
				}
				return this.bezugslinieListField;
			}
			set
			{
				object oldValue = this.bezugslinieListField;
				this.bezugslinieListField = value;
				change("BezugslinieList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Furt> FurtList
		{
			get
			{
				if ((this.furtListField == null))
				{
					this.furtListField = new GerConfigObjectList<Furt>();
					change("FurtList", null, this.furtListField);
				}
				return this.furtListField;
			}
			set
			{
				object oldValue = this.furtListField;
				this.furtListField = value;
				change("FurtList", oldValue, value);
			}
		}
		
		/// <summary>
		/// XmlArray sets no explicit name, so the property name as written becomes the XML element
		/// name; renaming any of these list properties changes the serialized document.
		/// </summary>
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ZzBerechnung> ZzBerechungList
		{
			get
			{
				if ((this.zzBerechungListField == null))
				{
					this.zzBerechungListField = new GerConfigObjectList<ZzBerechnung>();
					change("ZzBerechungList", null, this.zzBerechungListField);
				}
				return this.zzBerechungListField;
			}
			set
			{
				object oldValue = this.zzBerechungListField;
				this.zzBerechungListField = value;
				change("ZzBerechungList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ZzBerechnung_Ch> ZzBerechungChList
		{
			get
			{
				if ((this.zzBerechungChListField == null))
				{
					this.zzBerechungChListField = new GerConfigObjectList<ZzBerechnung_Ch>();
					change("ZzBerechungChList", null, this.zzBerechungChListField);
				}
				return this.zzBerechungChListField;
			}
			set
			{
				object oldValue = this.zzBerechungChListField;
				this.zzBerechungChListField = value;
				change("ZzBerechungChList", oldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ZzBerechnung_Pl> ZzBerechnungPlList
		{
			get
			{
				if ((this.zzBerechnungPlListField == null))
				{
					this.zzBerechnungPlListField = new GerConfigObjectList<ZzBerechnung_Pl>();
					change("ZzBerechnungPlList", null, this.zzBerechnungPlListField);
				}
				return this.zzBerechnungPlListField;
			}
			set
			{
				object oldValue = this.zzBerechnungPlListField;
				this.zzBerechnungPlListField = value;
				change("ZzBerechnungPlList", oldValue, value);
			}
		}

        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FgProgressiv> FgProgressivList
        {
            get
            {
                if ((this.fgProgressivListField == null))
                {
                    this.fgProgressivListField = new GerConfigObjectList<FgProgressiv>();
                    change("FgProgressivList", null, this.fgProgressivListField);
                }
                return this.fgProgressivListField;
            }
            set
            {
                object oldValue = this.fgProgressivListField;
                this.fgProgressivListField = value;
                change("FgProgressivList", oldValue, value);
            }
        }

		[System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[MergeAtomic()]
		public GerConfigObjectList<Schnittpunkt> SchnittpunktList
		{
			get
			{
				if ((this.schnittpunktListField == null))
				{
					this.schnittpunktListField = new GerConfigObjectList<Schnittpunkt>();
					change("SchnittpunktList", null, this.schnittpunktListField);
				}
				return this.schnittpunktListField;
			}
			set
			{
				object oldValue = this.schnittpunktListField;
				this.schnittpunktListField = value;
				change("SchnittpunktList", oldValue, value);
			}
		}

		/// <summary>
		/// The Knotenplan property below writes this reference from a Knotenplan object and
		/// resolves it back through HardReference.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="Knotenplan")]
		public GerConfigElementReference KnotenplanRef
		{
			get
			{
				return this.knotenplanRefField;
			}
			set
			{
				object oldValue = this.knotenplanRefField;
				this.knotenplanRefField = value;
				change("KnotenplanRef", oldValue, value);
			}
		}

        /// <summary>
        /// Copies source into target in a fixed order. The base-class state comes first. Then the
        /// owned child objects are copied with pRef passed down, while the two matrix references
        /// and KnotenplanRef use their parameterless FastCopy. Every list is then copied entry by
        /// entry. A null pRef reaches every nested FastCopy as null.
        /// </summary>
        public static void FastCopy(KnotenGv source, KnotenGv target, GerConfigElementReference pRef)
		{
			// From here on only whether the argument is null matters. A non-null argument is
			// swapped for the source's own pRef, so children see source.pRef. A null argument
			// passes null to the children and also skips the final pRef copy at the end.
			if (pRef != null)
				pRef = source.pRef;

			// The base class copies its own state before any property of target is set below, so
			// the assignments that follow overwrite whatever the base copy put there.
			GerConfigElement.FastCopy((GerConfigElement)source, (GerConfigElement)target, pRef);
			if (source.SchematischerLageplan != null)
			{
				target.SchematischerLageplan = (SchematischerLageplan)source.SchematischerLageplan.FastCopy(pRef);
			}
			if (source.KonfliktflaechenParameter != null)
			{
				target.KonfliktflaechenParameter = (KonfliktflaechenParameter)source.KonfliktflaechenParameter.FastCopy(pRef);
			}
			if (source.SignalgruppeMotionErweiterung != null)
			{
				target.SignalgruppeMotionErweiterung = (SignalgruppeMotionErweiterung)source.SignalgruppeMotionErweiterung.FastCopy(pRef);
			}
            // References are copied without pRef, unlike the owned child objects above, whose
            // copies receive the parent reference.
            if (source.RelevanteZZMatrixRef != null)
            {
                target.RelevanteZZMatrixRef = (GerBasicReference)source.RelevanteZZMatrixRef.FastCopy();
            }
            if (source.RelevanteFMatrixRef != null)
            {
                target.RelevanteFMatrixRef = (GerBasicReference)source.RelevanteFMatrixRef.FastCopy();
            }
            if (source.Lageplan != null)
			{
				target.Lageplan = (Lageplan)source.Lageplan.FastCopy(pRef);
			}
            // Because list getters never return null, these checks always pass. Entries are
            // appended to target's lists, so a freshly constructed target ends up with one copy
            // per source entry. A target that already holds entries keeps them and gains the
            // copies after them.
            if (source.PermissivSignalList != null)
            {
                foreach (var entry in source.PermissivSignalList)
                {
                    target.PermissivSignalList.Add((PermissivSignalgruppe)entry.FastCopy(pRef));
                }
            }
			if (source.Oev4PunktSignalList != null)
			{
				foreach (var entry in source.Oev4PunktSignalList)
				{
					target.Oev4PunktSignalList.Add((Oev4PunktSignal)entry.FastCopy(pRef));
				}
			}
			if (source.PtTramwaySignalList != null)
			{
				foreach (var entry in source.PtTramwaySignalList)
				{
					target.PtTramwaySignalList.Add((PtTramwaySignal)entry.FastCopy(pRef));
				}
			}
			if (source.SignalgruppeList != null)
			{
				foreach (var entry in source.SignalgruppeList)
				{
					target.SignalgruppeList.Add((Signalgruppe)entry.FastCopy(pRef));
				}
			}
			if (source.DetektorList != null)
			{
				foreach (var entry in source.DetektorList)
				{
					target.DetektorList.Add((Detektor)entry.FastCopy(pRef));
				}
			}
			if (source.MeldepunktList != null)
			{
				foreach (var entry in source.MeldepunktList)
				{
					target.MeldepunktList.Add((Meldepunkt)entry.FastCopy(pRef));
				}
			}
			if (source.TeilknotenList != null)
			{
				foreach (var entry in source.TeilknotenList)
				{
					target.TeilknotenList.Add((Teilknoten)entry.FastCopy(pRef));
				}
			}
			if (source.ZzMatrixList != null)
			{
				foreach (var entry in source.ZzMatrixList)
				{
					target.ZzMatrixList.Add((ZZMatrix)entry.FastCopy(pRef));
				}
			}
			if (source.VzMatrixList != null)
			{
				foreach (var entry in source.VzMatrixList)
				{
					target.VzMatrixList.Add((VZMatrix)entry.FastCopy(pRef));
				}
			}
			if (source.FMatrixList != null)
			{
				foreach (var entry in source.FMatrixList)
				{
					target.FMatrixList.Add((FMatrix)entry.FastCopy(pRef));
				}
			}
			if (source.HaltelinieList != null)
			{
				foreach (var entry in source.HaltelinieList)
				{
					target.HaltelinieList.Add((Haltelinie)entry.FastCopy(pRef));
				}
			}
			if (source.ArmList != null)
			{
				foreach (var entry in source.ArmList)
				{
					target.ArmList.Add((Arm)entry.FastCopy(pRef));
				}
			}
			if (source.AbbiegebeziehungList != null)
			{
				foreach (var entry in source.AbbiegebeziehungList)
				{
					target.AbbiegebeziehungList.Add((Abbiegebeziehung)entry.FastCopy(pRef));
				}
			}
			if (source.TeilstreckeList != null)
			{
				foreach (var entry in source.TeilstreckeList)
				{
					target.TeilstreckeList.Add((Teilstrecke)entry.FastCopy(pRef));
				}
			}
			if (source.AusfahrtList != null)
			{
				foreach (var entry in source.AusfahrtList)
				{
					target.AusfahrtList.Add((Ausfahrt)entry.FastCopy(pRef));
				}
			}
			if (source.ZufahrtList != null)
			{
				foreach (var entry in source.ZufahrtList)
				{
					target.ZufahrtList.Add((Zufahrt)entry.FastCopy(pRef));
				}
			}
			if (source.BezugslinieList != null)
			{
				foreach (var entry in source.BezugslinieList)
				{
					target.BezugslinieList.Add((Bezugslinie)entry.FastCopy(pRef));
				}
			}
			if (source.FurtList != null)
			{
				foreach (var entry in source.FurtList)
				{
					target.FurtList.Add((Furt)entry.FastCopy(pRef));
				}
			}
			if (source.ZzBerechungList != null)
            {
				foreach (var entry in source.ZzBerechungList)
				{
					target.ZzBerechungList.Add((ZzBerechnung)entry.FastCopy(pRef));
				}
			}
			if (source.ZzBerechungChList != null)
			{
				foreach (var entry in source.ZzBerechungChList)
				{
					target.ZzBerechungChList.Add((ZzBerechnung_Ch)entry.FastCopy(pRef));
				}
			}
			if (source.ZzBerechnungPlList != null)
			{
				foreach (var entry in source.ZzBerechnungPlList)
				{
					target.ZzBerechnungPlList.Add((ZzBerechnung_Pl)entry.FastCopy(pRef));
				}
			}
            if (source.FgProgressivList != null)
            {
                foreach (var entry in source.FgProgressivList)
                {
                    target.FgProgressivList.Add((FgProgressiv)entry.FastCopy(pRef));
                }
            }
            if (source.SchnittpunktList != null)
			{
				foreach (var entry in source.SchnittpunktList)
				{
					target.SchnittpunktList.Add((Schnittpunkt)entry.FastCopy(pRef));
				}
			}
			if (source.KnotenplanRef != null)
			{
				target.KnotenplanRef = (GerConfigElementReference)source.KnotenplanRef.FastCopy();
			}

			// Runs after the base copy. When both the argument and source.pRef are non-null,
			// target ends with its own copy of the source's parent reference. Otherwise
			// target.pRef is left as the base copy produced it.
			if ((pRef != null) && (source.pRef != null))
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
		}
        
		/// <summary>
		/// Clones into a new KnotenGv by passing this.pRef. The children therefore see this.pRef,
		/// or null when this element has no pRef.
		/// </summary>
		public override object FastCopy()
		{
			KnotenGv retVal = new KnotenGv();
			FastCopy(this, retVal, this.pRef);
			return retVal;
		}

		/// <summary>
		/// Clones with an explicit parent reference. Only whether pRef is null matters, because the
		/// static FastCopy swaps a non-null value for this.pRef.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			KnotenGv retVal = new KnotenGv();
			FastCopy(this, retVal, pRef);
			return retVal;
		}
		
		/// <summary>
		/// Resolves the parent reference and casts it. pRef must be set, for example by
		/// setParentKnotenVersion, and must point to a KnotenVersion; any other target type makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public KnotenVersion getParentKnotenVersion()
		{
			return (KnotenVersion)base.pRef.HardReference;
		}
		
		/// <summary>
		/// Replaces pRef with a new reference created from knotenVersion, so knotenVersion must not
		/// be null.
		/// </summary>
		public void setParentKnotenVersion(KnotenVersion knotenVersion)
		{
			base.pRef = knotenVersion.CreateGerConfigElementReference();
		}

		/// <summary>
		/// Convenience view of KnotenplanRef that XmlSerializer skips. Setting null is ignored and
		/// leaves the old reference in place. Reading returns null when no reference exists,
		/// otherwise the object behind HardReference cast to Knotenplan.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Knotenplan Knotenplan
		{
			set
			{
				if (value != null)
				{
					this.KnotenplanRef = value.CreateGerConfigElementReference();
				}
			}	
			get
			{
				if(this.KnotenplanRef != null)
				{
					return (Knotenplan)this.KnotenplanRef.HardReference;
				}
				return null;
			}
		}

		/// <summary>
		/// The prefix comes from the NlsTranslate lookup under the key Prefix_KnotenGv, not from a
		/// constant.
		/// </summary>
		public override string getPrefix()
		{
			return NlsTranslate("Prefix_KnotenGv");
		}

		/// <summary>
		/// Builds the default content of a new element after base initialization: one Teilknoten,
		/// two arms attached to it, and fresh SchematischerLageplan, SignalgruppeMotionErweiterung
		/// and Lageplan objects. KonfliktflaechenParameter, the references and the other lists stay
		/// null or empty. Calling it on an element that already has content appends another
		/// Teilknoten and two more arms.
		/// </summary>
		public override void initialize()
		{
			base.initialize();
			Teilknoten tk = new Teilknoten();
            // Each child gets its reference to this element before its own initialize runs, so it
            // is already attached when it initializes. The children created below keep the same
            // order.
            tk.pRef = this.CreateGerConfigElementReference();
			tk.initialize();
			tk.CreationDate = DateTime.Now;
			this.TeilknotenList.Add(tk);
			// Arms 1 and 2 both get angle 0 and reference the Teilknoten just added; createArm
			// appends them to ArmList in that order.
			this.createArm(1, tk, 0);
			this.createArm(2, tk, 0);
			
			this.SchematischerLageplan = new SchematischerLageplan();
            this.SchematischerLageplan.pRef = this.CreateGerConfigElementReference();
			this.SchematischerLageplan.initialize();

			this.SignalgruppeMotionErweiterung = new SignalgruppeMotionErweiterung();
            this.SignalgruppeMotionErweiterung.pRef = this.CreateGerConfigElementReference();
			this.SignalgruppeMotionErweiterung.initialize();

			this.Lageplan = new Lageplan();
            this.Lageplan.pRef = this.CreateGerConfigElementReference();
			this.Lageplan.initialize();
		}

		/// <summary>
		/// Creates one arm numbered i, using i for both Nr and GuiNr. It links the arm to tk by a
		/// basic reference and to this element by pRef, then appends it to ArmList. There is no
		/// uniqueness check, so an existing arm with the same number stays and a second one is
		/// added.
		/// </summary>
		public void createArm(int i, Teilknoten tk, int winkel)
		{
			Arm arm = new Arm();
            arm.pRef = this.CreateGerConfigElementReference();
			arm.initialize();
			arm.CreationDate = DateTime.Now;
			arm.Nr = i;
			arm.GuiNr = i;
			arm.TeilknotenRef = tk.CreateGerBasicReference();
			arm.Winkel = winkel;

			ArmList.Add(arm);
		}

		/// <summary>
		/// Linear search for the first arm whose ZufahrtRef ID equals the approach's ConfigID. Arms
		/// without a ZufahrtRef are skipped, and a null approach or no match returns null.
		/// </summary>
		public Arm findArm(Zufahrt zufahrt)
		{
			if (zufahrt != null)
			{
				foreach (Arm arm in ArmList)
				{
					if (arm.ZufahrtRef != null)
					{
						if (arm.ZufahrtRef.ID == zufahrt.ConfigID)
							return arm;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Same search as the Zufahrt overload, matched on AusfahrtRef instead.
		/// </summary>
		public Arm findArm(Ausfahrt ausfahrt)
		{
			if (ausfahrt != null)
			{
				foreach (Arm arm in ArmList)
				{
					if (arm.AusfahrtRef != null)
					{
						if (arm.AusfahrtRef.ID == ausfahrt.ConfigID)
							return arm;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the first Zufahrt whose sections hold a lane with the given lane's ConfigID,
		/// searching links and sections in list order, or null when none does. Only the lane's
		/// ConfigID is compared, not object identity.
		/// </summary>
		public Zufahrt findZufahrt(FahrstreifenZufahrt fsz)
		{
			Zufahrt result = null;
            foreach (Zufahrt z in ZufahrtList)
			{
                foreach (AbschnittZufahrt abs in z.AbschnittList)
				{
                    if (abs.FahrstreifenList.find(fsz.ConfigID) != null)
					{ 
                        result = z; 
						return result;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Ausfahrt counterpart of findZufahrt. The parameter is a plain Fahrstreifen and is
		/// matched by ConfigID across each exit's sections.
		/// </summary>
		public Ausfahrt findAusfahrt(Fahrstreifen fsa)
		{
			Ausfahrt result = null;
			foreach (Ausfahrt z in AusfahrtList)
			{
				foreach (AbschnittAusfahrt abs in z.AbschnittList)
				{
					if (abs.FahrstreifenList.find(fsa.ConfigID) != null)
					{
						result = z;
						return result;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the first VZ matrix of the given type whose Nr equals nr, or null. The result is
		/// typed as GerConfigObject, so callers cast it back to VZMatrix.
		/// </summary>
		public GerConfigObject findVzByNr(VZType type, int nr)
		{
			foreach (VZMatrix vz in VzMatrixList)
			{
				if ((vz.Type == type) && (vz.Nr == nr))
				{
					return vz;
				}
			}

			return null;	
		}

		/// <summary>
		/// Like findVzByNr but matched on the nullable NrGV, so matrices with no NrGV never match.
		/// Example: type T and nr 2 find the first T matrix with NrGV 2, even when its Nr differs.
		/// </summary>
		public GerConfigObject findVzByNrGV(VZType type, int nr)
		{
			foreach (VZMatrix vz in VzMatrixList)
			{
				if (vz.Type == type)
				{
					int? vznr = vz.NrGV;
					if ((vznr.HasValue) && (vznr == nr))
					{
						return vz;
					}
				}
			}

			return null;	
		}

		/// <summary>
		/// ZZ matrices carry three nullable numbers: NrGV, NrVA and NrSISI. This method and the
		/// next two each look up by one of them, return the first match in list order, and ignore
		/// matrices where that number is unset.
		/// </summary>
		public GerConfigObject findZzByNrGV(int nr)
		{
			foreach (ZZMatrix zz in ZzMatrixList)
			{
				int? zznr = zz.NrGV;
				if ((zznr.HasValue) && (zznr == nr))
				{
					return zz;
				}
			}

			return null;	
		} 

		public GerConfigObject findZzByNrVa(int nr) 
		{
			foreach (ZZMatrix zz in ZzMatrixList)
			{
				int? zznr = zz.NrVA;
				if ((zznr.HasValue) && (zznr == nr) )
				{
					return zz;
				}
			}

			return null;
		}

		public GerConfigObject findZzByNrSiSi(int nr)
		{
			foreach (ZZMatrix zz in ZzMatrixList)
			{
				int? zznr = zz.NrSISI;
				if ((zznr.HasValue) && (zznr == nr))
				{
					return zz;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns one more than the largest NrGV among matrices of this type, ignoring unset NrGV
		/// values and other types. Example: NrGV values 1 and 3 give 4, and no matching matrix
		/// gives 1. Gaps below the maximum are not reused.
		/// </summary>
		public int getNextFreeNrGvForVzType(VZType type)
		{
			int nr = 0;

			foreach (VZMatrix vz in VzMatrixList)
			{
				if (vz.Type == type)
				{
					if (vz.NrGV.HasValue)
					{
						nr = Math.Max(nr, vz.NrGV.Value);
					}
				}
			}

			return nr + 1;
		}
		
		/// <summary>
		/// Flattens the lanes of every movement, in movement order, into a new list. A lane
		/// returned by two movements appears twice, and an empty movement list gives an empty
		/// result.
		/// </summary>
		public IList<Fahrstreifen> getFahrstreifenAbb()
		{
			List<Fahrstreifen> fsAbbList = new List<Fahrstreifen>();
			foreach (Abbiegebeziehung ab in AbbiegebeziehungList)
			{
				fsAbbList.AddRange(ab.getFahrstreifenList());
			}
			return fsAbbList;
		}

		/// <summary>
		/// Returns the first Bezugslinie whose FurtRef ID equals the Furt's ConfigID, compared with
		/// Equals, or null when none matches. furt must not be null once a Bezugslinie with a
		/// FurtRef is reached.
		/// </summary>
		public Bezugslinie findBezugslinieZuFurt(Furt furt)
		{
			Bezugslinie result = null;
			foreach (Bezugslinie bz in BezugslinieList)
			{
				if ((bz.FurtRef != null) && (bz.FurtRef.ID.Equals(furt.ConfigID)))
				{
					result = bz;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the Bezugslinien for a movement lane in four steps. It finds the movement holding
		/// the lane, then the Zufahrt lane feeding it and the Ausfahrt lane it feeds. It keeps each
		/// Bezugslinie whose StartFsRef and ZielFsRef name exactly that pair. Example: SpurNrStart
		/// 2 and SpurNrZiel 1 pair with the Zufahrt lane whose SpurNrZiel is 2 and the Ausfahrt
		/// lane whose SpurNrStart is 1. If either lane is missing, the result is empty.
		/// </summary>
		public List<Bezugslinie> findBezugslinieZuFahrstreifenAbb(FahrstreifenAbb fahrstreifenAbb)
		{
			Abbiegebeziehung abb = null;
			List<Bezugslinie> linien = new List<Bezugslinie>();
			foreach (Abbiegebeziehung ab in AbbiegebeziehungList)
			{
                // The break leaves only the section loop and the movement loop keeps going, so if
                // several movements contain the lane, abb ends up as the last one. abb is
                // dereferenced below, so the lane must belong to one of this element's movements.
                foreach (AbschnittAbb item in ab.AbschnittList)
                {
                    if (item.getFahrstreifenList().FindById(fahrstreifenAbb.ConfigID) != null)
                    {
                        abb = ab;
                        break;
                    }
                }
			}

			Fahrstreifen fsEin = null;
			Fahrstreifen fsAus = null;
			// Both arm lookups read abb.StartArmRef.ID and abb.ZielArmRef.ID, so the movement must
			// have both arm references set.
			Arm armStart = ArmList.find(abb.StartArmRef.ID);
			if ((armStart != null) && (armStart.ZufahrtRef != null))
			{
				Zufahrt zufahrt = this.ZufahrtList.find(armStart.ZufahrtRef.ID);
				if((zufahrt != null) && (zufahrt.AbschnittList.Count > 0))
				{
					// Only the master section chosen by EditorFahrstreifenZufahrtConverter is
					// searched, not every section of the Zufahrt. The first lane whose SpurNrZiel
					// equals the movement lane's SpurNrStart is taken.
					foreach (Fahrstreifen fs in EditorFahrstreifenZufahrtConverter.Instance.GetMasterAbschnitt<AbschnittZufahrt>(zufahrt.AbschnittList).FahrstreifenList)
					{
                        if((fs.SpurNrZiel.Equals(fahrstreifenAbb.SpurNrStart)) && (fs != null)) 
                        {
							fsEin = fs;
							break;
						}
					}
				}	
			}
			Arm armZiel = ArmList.find(abb.ZielArmRef.ID);
			if ((armZiel != null) && (armZiel.AusfahrtRef != null))
			{
				Ausfahrt ausfahrt = this.AusfahrtList.find(armZiel.AusfahrtRef.ID);
				if ((ausfahrt != null) && (ausfahrt.AbschnittList.Count > 0))
				{
					foreach (Fahrstreifen fs in EditorFahrstreifenAusfahrtConverter.Instance.GetMasterAbschnitt<AbschnittAusfahrt>(ausfahrt.AbschnittList).FahrstreifenList)
					{
                        if (fs.SpurNrStart.Equals(fahrstreifenAbb.SpurNrZiel) && (fs != null))
						{
							fsAus = fs;
							break;
						}
					}
				}
			}

			// A Bezugslinie is kept only when both its refs are set and both lanes were found. Its
			// StartFsRef ID must equal fsEin's ConfigID and its ZielFsRef ID fsAus's ConfigID.
			foreach (Bezugslinie bz in BezugslinieList)
			{
				if((bz.StartFsRef != null) && (bz.ZielFsRef != null) && (fsEin != null) && (fsAus != null))
				{
					if (((bz.StartFsRef.ID).Equals(fsEin.ConfigID)))
					{					
						if(((bz.ZielFsRef == null) && (fsAus == null)) || 
							((fsAus != null) && ((bz.ZielFsRef.ID).Equals(fsAus.ConfigID))))
						{
							linien.Add(bz);
						}
					}
				}
			}

			return linien;
		}

		/// <summary>
		/// True when findFSSuccessor finds at least one lane; the full list is built only to test
		/// its count.
		/// </summary>
		public bool hasFSSuccessor(FahrstreifenAbb fsAbb)
		{
			if (findFSSuccessor(fsAbb).Count == 0)
			{
				return false;
			}
			return true;
			
		}

		/// <summary>
		/// Successors of a movement lane. For each Ausfahrt whose arm is the movement's ZielArm, it
		/// takes that Ausfahrt's section-0 lanes whose SpurNrStart equals the lane's SpurNrZiel.
		/// The lane's parent section must have an Abbiegebeziehung as its parent link. Example:
		/// SpurNrZiel 2 matches Ausfahrt lanes with SpurNrStart 2.
		/// </summary>
		public IList<Fahrstreifen> findFSSuccessor(FahrstreifenAbb fsAbb)
		{
			IList<Fahrstreifen> result = new List<Fahrstreifen>();
			Abbiegebeziehung ab = fsAbb.ParentAbschnitt.ParentLink as Abbiegebeziehung;
			foreach (Ausfahrt ausf in AusfahrtList)
			{
				Arm arm = this.findArm(ausf);
				if ((arm != null) &&
					(ab.ZielArmRef != null) && (ab.ZielArmRef.ID == arm.ConfigID))
				{
                    // Index 0 is the first entry of the Ausfahrt's section list as stored, whereas
                    // findFSPredecessor picks sections through GetIndizesSortedByNr.
                    foreach (Fahrstreifen fsZiel in ausf.getFahrstreifenList(0))
					{
						if (fsZiel.SpurNrStart == fsAbb.SpurNrZiel)
						{
							result.Add(fsZiel);
						}
					}
				}	
			}

			return result;
		}

		public bool hasFSSuccessor(FahrstreifenZufahrt fsZufahrt)
		{
			if (findFSSuccessor(fsZufahrt).Count == 0)
			{
				return false;
			}
			return true;

		}

		/// <summary>
		/// Resolves the lane's Zufahrt from its parent section and delegates to the two-argument
		/// overload.
		/// </summary>
		public IList<FahrstreifenAbb> findFSSuccessor(FahrstreifenZufahrt fsZufahrt)
		{
			IList<FahrstreifenAbb> result = new List<FahrstreifenAbb>();
			Zufahrt parentZufahrt = fsZufahrt.ParentAbschnitt.ParentLink as Zufahrt;
			return findFSSuccessor(fsZufahrt, parentZufahrt);

		}
		
		/// <summary>
		/// Successors of a Zufahrt lane. Movements starting at the Zufahrt's arm contribute their
		/// section-0 lanes whose SpurNrStart equals this lane's SpurNrZiel. With no arm found, the
		/// arm check fails for every movement and the list is empty. The zufahrt argument only
		/// selects the arm, so the lane need not belong to it.
		/// </summary>
		public IList<FahrstreifenAbb> findFSSuccessor(FahrstreifenZufahrt fsZufahrt, Zufahrt zufahrt)
		{
			IList<FahrstreifenAbb> result = new List<FahrstreifenAbb>();

			// einen der Abbiegeelemente finden, die den Arm als StartArm referenziert
			Arm arm = findArm(zufahrt);
			foreach (Abbiegebeziehung ab in AbbiegebeziehungList)
			{
				
				if((arm != null) && (ab.StartArmRef != null) &&  (ab.StartArmRef.ID == arm.ConfigID))
				{
                    foreach (FahrstreifenAbb fsAbb in ab.getFahrstreifenList(0))
					{
						if (fsZufahrt.SpurNrZiel == fsAbb.SpurNrStart)
						{
							result.Add(fsAbb);
						}
					}

				}
			}

			return result;
		}

		/// <summary>
		/// Same matching for a Teilstrecke lane, except the arm comes from the Teilstrecke's
		/// ZielArmRef, compared through its objID. A Teilstrecke without ZielArmRef yields an empty
		/// list.
		/// </summary>
		public IList<FahrstreifenAbb> findFSSuccessor(FahrstreifenTs fsTs)
		{
			IList<FahrstreifenAbb> result = new List<FahrstreifenAbb>();
			// einen der Abbiegeelemente finden, die den Arm als StartArm referenziert
			Teilstrecke ts = fsTs.ParentAbschnitt.ParentLink as Teilstrecke;
			if (ts.ZielArmRef != null)
			{
				foreach (Abbiegebeziehung ab in AbbiegebeziehungList)
				{
					if ((ab.StartArmRef != null) && (ab.StartArmRef.ID == ts.ZielArmRef.objID))
					{
                        foreach (FahrstreifenAbb fsAbb in ab.getFahrstreifenList(0))
						{
							if (fsTs.SpurNrZiel == fsAbb.SpurNrStart)
							{
								result.Add(fsAbb);
							}
						}

					}
				}
			}
			return result;
		}

        public bool hasFSPredecessor(Fahrstreifen fsAusfahrt)
        {
            if (findFSPredecessor(fsAusfahrt).Count == 0)
            {
                return false;
            }
            return true;
        }

		/// <summary>
		/// Predecessors of an Ausfahrt lane. Movements ending at the Ausfahrt's arm and having at
		/// least one section are considered. Each contributes lanes from the section at the last
		/// index returned by GetIndizesSortedByNr whose SpurNrZiel equals the Ausfahrt lane's
		/// SpurNrStart.
		/// </summary>
		public IList<FahrstreifenAbb> findFSPredecessor(Fahrstreifen fsAusfahrt)
		{
			IList<FahrstreifenAbb> result = new List<FahrstreifenAbb>();
			Ausfahrt ausf = fsAusfahrt.ParentAbschnitt.ParentLink as Ausfahrt;
			Arm arm = findArm(ausf);
			foreach (Abbiegebeziehung ab in AbbiegebeziehungList)
			{
				if ((arm != null) &&
					(ab.ZielArmRef != null) && (ab.ZielArmRef.ID == arm.ConfigID) &&
					(ab.AbschnittList.Count > 0))
				{
                    IList<int> abschnitteIdx = EditorFahrstreifenConverter.GetIndizesSortedByNr<AbschnittAbb>(ab.AbschnittList);
                    // Movements with no sections are skipped above, so abschnitteIdx is non-empty
                    // here.
                    foreach (FahrstreifenAbb fsAbb in ab.getFahrstreifenList(abschnitteIdx[abschnitteIdx.Count-1]))
                    {
                        if (fsAbb.SpurNrZiel == fsAusfahrt.SpurNrStart)
                        {
                            result.Add(fsAbb);
                        }
                    }
				}	
			}

			return result;
		}

		public bool hasFSPredecessor(FahrstreifenAbb fsAbb)
		{
			if (findFSPredecessor(fsAbb).Count == 0)
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Mirror of the Ausfahrt case. Zufahrt links whose arm is the movement's StartArm
        /// contribute lanes whose SpurNrZiel equals the movement lane's SpurNrStart. Those lanes
        /// come from the section at the last index of GetIndizesSortedByNr. Zufahrt links without
        /// sections are skipped, which keeps the index list non-empty.
        /// </summary>
        public IList<FahrstreifenZufahrt> findFSPredecessor(FahrstreifenAbb fsAbb)
        {
            IList<FahrstreifenZufahrt> result = new List<FahrstreifenZufahrt>();
            Abbiegebeziehung ab = fsAbb.ParentAbschnitt.ParentLink as Abbiegebeziehung;
            foreach (Zufahrt zuf in ZufahrtList)
            {
                Arm arm = this.findArm(zuf);
                if ((arm != null) &&
                    (ab.StartArmRef != null) && (ab.StartArmRef.ID == arm.ConfigID) && 
                    (zuf.AbschnittList.Count > 0))
                {
                    IList<int> abschnitteIdx = EditorFahrstreifenConverter.GetIndizesSortedByNr<AbschnittZufahrt>(zuf.AbschnittList);
                    foreach (FahrstreifenZufahrt fsZuf in zuf.getFahrstreifenList(abschnitteIdx[abschnitteIdx.Count - 1]))
                    {
                        if (fsZuf.SpurNrZiel == fsAbb.SpurNrStart)
                        {
                            result.Add(fsZuf);
                        }
                    }
                }
            }

            return result;
        }

		/// <summary>
		/// Looks up a lane by ConfigID across the link kinds in a fixed order: movements,
		/// Teilstrecken, Zufahrt, then Ausfahrt. It returns the first hit, so an ID present in two
		/// kinds resolves to the earlier one, and null when none matches.
		/// </summary>
		public Fahrstreifen findFahrstreifen(string fsId)
		{
			Fahrstreifen result = null;

			foreach (Abbiegebeziehung ab in this.AbbiegebeziehungList)
			{
                foreach (AbschnittAbb abschn in ab.AbschnittList)
				{
                    result = abschn.FahrstreifenList.find(fsId);
                    if (result != null)
                    {
                        return result;
                    }
				}
			}

			foreach (Teilstrecke ts in this.TeilstreckeList)
			{
                foreach (AbschnittTs abschn in ts.AbschnittList)
                {
                    result = abschn.FahrstreifenList.find(fsId);
                    if (result != null)
                    {
                        return result;
                    }
                }
			}

			foreach (Zufahrt zuf in this.ZufahrtList)
			{
                foreach (AbschnittZufahrt abschn in zuf.AbschnittList)
                {
                    result = abschn.FahrstreifenList.find(fsId);
                    if (result != null)
                    {
                        return result;
                    }
                }
			}

			foreach (Ausfahrt ausf in this.AusfahrtList)
			{
                foreach (AbschnittAusfahrt abschn in ausf.AbschnittList)
                {
                    result = abschn.FahrstreifenList.find(fsId);
                    if (result != null)
                    {
                        return result;
                    }
                }
			}
			return result;
		}

		/// <summary>
		/// Returns the largest lane Nr that getMaxNr reports over all Zufahrt and Ausfahrt
		/// sections, or 0 when there are none. Movement and Teilstrecke lanes are not counted, and
		/// the value returned is that maximum itself.
		/// </summary>
		public int getNextFreeFahrstreifenNumber()
		{
			int nextNr = 0;
			foreach (Zufahrt zufahrt in this.ZufahrtList)
			{
                foreach (AbschnittZufahrt abschn in zufahrt.AbschnittList)
				{
                    nextNr = Math.Max(nextNr, abschn.FahrstreifenList.getMaxNr());
				}
			}

			foreach (Ausfahrt ausfahrt in this.AusfahrtList)
			{
                foreach (AbschnittAusfahrt abschn in ausfahrt.AbschnittList)
				{
                    nextNr = Math.Max(nextNr, abschn.FahrstreifenList.getMaxNr());
				}
			}

			return nextNr;
		}

		/// <summary>
		/// Lane lookup by Nr within the movements only. The first section whose findByNr returns a
		/// lane wins, and null means no such Nr there. The same pattern repeats for Teilstrecken,
		/// Zufahrt and Ausfahrt below.
		/// </summary>
		public FahrstreifenAbb findFahrstreifenAbb(int nr)
		{
			FahrstreifenAbb result = null;

			foreach (Abbiegebeziehung ab in this.AbbiegebeziehungList)
			{
                foreach (AbschnittAbb abschn in ab.AbschnittList)
                {
                    result = abschn.FahrstreifenList.findByNr(nr);
                    if (result != null)
                    {
                        return result;
                    }
                }
			}
			return result;
		}

		public FahrstreifenTs findFahrstreifenTs(int nr)
		{
			FahrstreifenTs result = null;

			foreach (Teilstrecke ts in this.TeilstreckeList)
			{
                foreach (AbschnittTs abschn in ts.AbschnittList)
                {
                    result = abschn.FahrstreifenList.findByNr(nr);
                    if (result != null)
                    {
                        return result;
                    }
                }
			}
			return result;
		}

        public FahrstreifenZufahrt findFahrstreifenZufahrt(int nr)
        {
            FahrstreifenZufahrt result = null;

            foreach (Zufahrt zuf in this.ZufahrtList)
            {
                foreach (AbschnittZufahrt abschn in zuf.AbschnittList)
                {
                    result = abschn.FahrstreifenList.findByNr(nr);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return result;
        }

        public Fahrstreifen findFahrstreifenAusfahrt(int nr)
        {
            Fahrstreifen result = null;

            foreach (Ausfahrt ausf in this.AusfahrtList)
            {
                foreach (AbschnittAusfahrt abschn in ausf.AbschnittList)
                {
                    result = abschn.FahrstreifenList.findByNr(nr);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Searches Zufahrt first, then Ausfahrt, so a Nr used on both sides resolves to the
        /// Zufahrt lane.
        /// </summary>
        public Fahrstreifen findFahrstreifenP2(int nr)
        {
            Fahrstreifen result = null;

            foreach (Zufahrt zuf in this.ZufahrtList)
            {
                foreach (AbschnittZufahrt abschn in zuf.AbschnittList)
                {
                    result = abschn.FahrstreifenList.findByNr(nr);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            foreach (Ausfahrt ausf in this.AusfahrtList)
            {
                foreach (AbschnittAusfahrt abschn in ausf.AbschnittList)
                {
                    result = abschn.FahrstreifenList.findByNr(nr);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Scans kv.KnotenStg.ComponentList, looks each component up in KomponentenLexikon by
        /// ConfigID, and returns the version of the first entry whose KompType is Anwendung. It
        /// returns 0 when prj or kv is null, when no component is in the lexicon, or when none has
        /// that type. prj is only null-checked, and kv.KnotenStg must be set.
        /// </summary>
        public int getStgKomponentVersion(Projekt prj, KnotenVersion kv)
        {
            if ((prj != null) && (kv!= null))
            {
	            foreach (OfficeGenericComponent komp in kv.KnotenStg.ComponentList)
                {
                    com.telririo.datamodel.ger.lexikon.SteuergeraeteKomponente stgKomp = lexikon.KomponentenLexikon.FindStgKomponente(komp.ConfigID);
					if (stgKomp != null)
                    {
                        if (stgKomp.KompType == (int)StgKompType.Anwendung)
                        {
                            return stgKomp.getVersionAsInt();
                        }
                    }
            	}
			}
            
			return 0;
		}

		// ein Abbiegebeziehung finden
        // TSein und TSaus optional für die Bestimmung der Verknüpfungsart
		public Abbiegebeziehung findAbbiegebeziehung(Signalgruppe sg, Teilstrecke TSein, Teilstrecke TSaus)
		{
			Abbiegebeziehung result = null;

            List<FahrstreifenAbb> fsGerade = new List<FahrstreifenAbb>();
     	    foreach (Abbiegebeziehung ab in AbbiegebeziehungList)
			{
                // This check runs before the lane scan of each movement. It reads StartArmRef and
                // ZielArmRef on both Teilstrecken and on the movement, so all four must be set
                // when both Teilstrecken are passed.
                if (TSein != null && TSaus != null)
                {
                    if (TSaus.StartArmRef.objID.Equals(ab.ZielArmRef.ID) &&
                        TSein.ZielArmRef.objID.Equals(ab.StartArmRef.ID))
                    {
                        result = ab;
                        return result;
                    }
                }
				// The lane scan only produces candidates in the one-sided cases below. A lane
				// matches when one of its signal-group references has an objID equal to
				// sg.ConfigID, and a null sg matches nothing.
				if (ab.AbschnittList.Count > 0)
				{
					foreach(AbschnittAbb abschnitt in ab.AbschnittList)
					{
						foreach (FahrstreifenAbb fsAbb in abschnitt.getFahrstreifenList())
						{
							foreach (FahrstreifenSgReferenz sgRef in fsAbb.SignalgruppenRefList)
							{
								if ((sgRef.SignalgruppeRef != null) && (sg != null) && (sgRef.SignalgruppeRef.objID.Equals(sg.ConfigID)))
								{
                                    if ((TSein == null) &&
                                        (TSaus != null) && 
                                        (TSaus.StartArmRef != null) &&
                                        (ab.ZielArmRef != null) && 
                                        TSaus.StartArmRef.objID.Equals(ab.ZielArmRef.ID))
                                    {
                                        result = ab;
                                        fsGerade.Add(fsAbb); 
                                    }
                                    if ((TSein != null) &&
                                        (TSaus == null) &&
                                        (TSein.ZielArmRef != null) &&
                                        (ab.StartArmRef != null) &&
                                        TSein.ZielArmRef.objID.Equals(ab.StartArmRef.ID))
                                    {
                                        if (fsAbb.FahrstreifenMarkierung.Equals(Fahrtrichtung.Gerade_68))
                                        {
                                            result = ab;
                                            fsGerade.Add(fsAbb); 
                                        }
                                    }
								}
							}
						}
					}
			    }

                // fsGerade collects matching lanes across all movements seen so far and is never
                // cleared. Once it holds two or more, the first Gerade_68 lane collected that has
                // a parent section decides result after each later movement. Example: with TSaus
                // only, one lane from movement A then a straight lane from B give A after the
                // first pass and B after the second.
                if (fsGerade.Count > 1)
                {
                    foreach (FahrstreifenAbb fsAbb in fsGerade)
                    {
                       if (fsAbb.FahrstreifenMarkierung.Equals(Fahrtrichtung.Gerade_68))
                       {
                           if (fsAbb.ParentAbschnitt != null)
                           {
                               result = fsAbb.ParentAbschnitt.ParentLink as Abbiegebeziehung;
                               break;
                           }
                       }
                    }
 
                }
			}

			return result;
		}
        
        /// <summary>
        /// Returns the Nr of the Teilknoten referenced by the first signal group whose
        /// VerkehrstechnischeTeilknotennr equals nrSwTk and whose Teilknoten resolves. Groups with
        /// a missing or unresolved reference are skipped, and the result falls back to 1 when
        /// nothing matches.
        /// </summary>
        public int getNrHwTkToSwTk(int nrSwTk)
        {
            foreach (Signalgruppe sg in this.SignalgruppeList)
            {
                if (sg.VerkehrstechnischeTeilknotennr == nrSwTk)
                {
                    if (sg.TeilknotenRef != null)
                    {
                        Teilknoten htk = TeilknotenList.find(sg.TeilknotenRef.ID);
                        if (htk != null)
                        {
                            return htk.Nr;
                        }
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// For each signal group whose ConfigID is not in sgIDs, appends one PhasenElement to
        /// phNew, in signal-group order. The element is added to the phase before its Farbe and
        /// SignalgruppeRef are set, and Farbe gets Int32.MaxValue. Groups already listed add
        /// nothing.
        /// </summary>
        public void AddMissingSgElementsToNewPhase(Phase phNew, List<string> sgIDs)
        {
            foreach (Signalgruppe newSg in SignalgruppeList)
            {
                if (!sgIDs.Contains(newSg.ConfigID))
                { // es wurde eine neue SG angelegt, die nicht im StandardFolgeSatz vorkommt => Phasenelement hinzufügen
                    PhasenElement newElement = new PhasenElement();
                    newElement.initialize();
                    phNew.PhasenelementList.Add(newElement);
                    newElement.Farbe = Int32.MaxValue;
                    newElement.SignalgruppeRef = newSg.CreateGerConfigObjectReference();
                }
            }
        }

        /// <summary>
        /// Maps a signal group to a zero-based Teilknoten index by taking Nr minus one as a byte.
        /// Example: Teilknoten Nr 1 gives 0 and Nr 4 gives 3. A missing or unresolved reference
        /// keeps the initial 255.
        /// </summary>
        public byte GetSignalgruppenTkZuordnung(Signalgruppe sg)
        {
            // 255 entspricht 'KPA HW TK' im Lexikon
            byte output = 255;
            if (sg.TeilknotenRef != null)
            {
                Teilknoten tk = this.TeilknotenList.find(sg.TeilknotenRef.ID);
                if (tk != null)
                {
                    output = (byte)(tk.Nr - 1);
                }
            }
            return output;
        }

        /// <summary>
        /// String counterpart of GetSignalgruppenTkZuordnung: returns the Teilknoten's ShortName,
        /// or an empty string when the reference is missing or unresolved.
        /// </summary>
        public string GetSignalgruppenTkZuordnungAsString(Signalgruppe sg)
        {
            string output = "";
            if (sg.TeilknotenRef != null)
            {
                Teilknoten tk = this.TeilknotenList.find(sg.TeilknotenRef.ID);
                if (tk != null)
                {
                    output = tk.ShortName;
                }
            }
            return output;
        }

        /// <summary>
        /// Inverse of GetSignalgruppenTkZuordnung for indices 0 to 3. Index n finds Teilknoten Nr
        /// n+1, creates and adds it when absent, and returns a basic reference to it. Example: 2
        /// finds or creates Teilknoten Nr 3. Any index from 4 up returns null without touching
        /// TeilknotenList, and the byte type already rules out negatives.
        /// </summary>
        public GerBasicReference GetHwTkRef(byte nrHwTk)
        {
            if ((nrHwTk >= 0) && (nrHwTk < 4))
            {
                Teilknoten tk = this.TeilknotenList.findByNr(nrHwTk + 1);
                if (tk == null)
                { // Teilknoten neu anlegen (tritt auf beim Springen zwischen Projekten)
                    tk = new Teilknoten();
                    tk.pRef = CreateGerConfigElementReference();
                    tk.initialize();
                    tk.setBaseProperties(nrHwTk + 1);
                    this.TeilknotenList.Add(tk);
                }
                return tk.CreateGerBasicReference();
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Maps each signal group's ConfigID to the map its Signalisierung returns from
        /// GetDauerFreiUebergaengeForEachSigFolge. Groups without a Signalisierung are left out.
        /// Dictionary.Add throws ArgumentException if two included groups share a ConfigID.
        /// </summary>
        public Dictionary<string, Dictionary<string, int>> GetDauerFreiUebergaengeForEachSgAndSigFolge()
        {
            Dictionary<string, Dictionary<string, int>> result = new Dictionary<string, Dictionary<string, int>>();

            foreach (Signalgruppe sg in SignalgruppeList)
            {
                if (sg.Signalisierung != null)
                {
                    Dictionary<string, int> sgDauerFreiUebergaenge = sg.Signalisierung.GetDauerFreiUebergaengeForEachSigFolge();
                    result.Add(sg.ConfigID, sgDauerFreiUebergaenge);
                }
            }

            return result;
        }

		/// <summary>
		/// Delegates to every Zufahrt, Ausfahrt and movement, in that order.
		/// </summary>
		public void ClearFsVerknuepfungsList()
		{
			foreach (Zufahrt zuf in ZufahrtList)
			{
                zuf.ClearFsVerknuepfungsList();		
			}
			foreach (Ausfahrt ausf in AusfahrtList)
			{
                ausf.ClearFsVerknuepfungsList();		
			}
			foreach (Abbiegebeziehung abb in AbbiegebeziehungList)
			{
                abb.ClearFsVerknuepfungsList();		
			}
		}
		
		/// <summary>
		/// Each Zufahrt, Ausfahrt and movement first updates its own lane links. Then each movement
		/// with sections is linked to its neighbours: first-section lanes connect back to the
		/// Zufahrt, and last-section lanes forward to the Ausfahrt. With one section, its lanes
		/// serve both ends. The two helpers only append references and remove none.
		/// </summary>
		public void UpdateFsVerknuepfung()
		{
			foreach (Zufahrt zuf in ZufahrtList)
			{
                zuf.UpdateFsVerknuepfung();
			}

			foreach (Ausfahrt ausf in AusfahrtList)
			{
                ausf.UpdateFsVerknuepfung();
			}

			foreach (Abbiegebeziehung abb in AbbiegebeziehungList)
			{
                abb.UpdateFsVerknuepfung();

                if (abb.AbschnittList.Count > 0)
                {
                    // Starte Zufahrt updaten
                    IList<Fahrstreifen> fsAbbList = abb.AbschnittList[0].getFahrstreifenList();
                    UpdateFsVerknuepfungAbbStart(abb, fsAbbList);
                    // Ziel Ausfahrt updaten
                    if (abb.AbschnittList.Count > 1)
                    {
                        // Example: with three sections, index 0 feeds the start link and index 2
                        // the destination link, and the middle section takes part in neither.
                        fsAbbList = abb.AbschnittList[abb.AbschnittList.Count-1].getFahrstreifenList();
                    }
                    UpdateFsVerknuepfungAbbZiel(abb, fsAbbList);
                }
            }

		}

        /// <summary>
        /// Links movement lanes to the last section of the Zufahrt reached through the StartArm, in
        /// both directions. The movement lane gets a start reference and the Zufahrt lane a
        /// destination reference. Lanes match when the Zufahrt lane's SpurNrZiel equals the
        /// movement lane's SpurNrStart, so one movement lane can link to several Zufahrt lanes.
        /// Nothing happens without a Zufahrt or sections.
        /// </summary>
        private void UpdateFsVerknuepfungAbbStart(Abbiegebeziehung abb, IList<Fahrstreifen> fsAbbList)
        {
            Link parentElement = GetLinkStartToAbb(abb);
            if (parentElement != null)
            {
                IList<Abschnitt> abschnListParent = parentElement.getAbschnittList();

                if (abschnListParent.Count > 0)
                {
                    IList<Fahrstreifen> fsListParent = abschnListParent[abschnListParent.Count - 1].getFahrstreifenList();

                    foreach (Fahrstreifen fsAbb in fsAbbList)
                    {
                        // Lanes with a negative SpurNrStart are skipped and get no start link.
                        if (fsAbb.SpurNrStart >= 0)
                        { // laufender Fahrstreifen: Spur-Nr=0
                            foreach (Fahrstreifen fsParent in fsListParent)
                            {
                                if (fsParent.SpurNrZiel == fsAbb.SpurNrStart)
                                { // zueinander passende Fahrstreifen gefunden
                                    fsAbb.FahrstreifenStartRefList.Add(fsParent.CreateGerConfigObjectReference());
                                    fsParent.FahrstreifenZielRefList.Add(fsAbb.CreateGerConfigObjectReference());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Destination counterpart. Movement lanes with SpurNrZiel of 0 or more link to lanes of
        /// the Ausfahrt's first section with a matching SpurNrStart. The movement lane gains a
        /// destination reference and the Ausfahrt lane a start reference.
        /// </summary>
        private void UpdateFsVerknuepfungAbbZiel(Abbiegebeziehung abb, IList<Fahrstreifen> fsAbbList)
        {
            Link parentElement = GetLinkZielToAbb(abb);
            if (parentElement != null)
            {
                IList<Abschnitt> abschnListParent = parentElement.getAbschnittList();

                if (abschnListParent.Count > 0)
                {
                    IList<Fahrstreifen> fsListParent = abschnListParent[0].getFahrstreifenList();

                    foreach (Fahrstreifen fsAbb in fsAbbList)
                    {
                        if (fsAbb.SpurNrZiel >= 0)
                        { // laufender Fahrstreifen: Spur-Nr=0
                            foreach (Fahrstreifen fsParent in fsListParent)
                            {
                                if (fsParent.SpurNrStart == fsAbb.SpurNrZiel)
                                { // zueinander passende Fahrstreifen gefunden
                                    fsAbb.FahrstreifenZielRefList.Add(fsParent.CreateGerConfigObjectReference());
                                    fsParent.FahrstreifenStartRefList.Add(fsAbb.CreateGerConfigObjectReference());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the movement's StartArmRef, then that arm's ZufahrtRef, to a Zufahrt in
        /// ZufahrtList; any missing reference or failed lookup gives null. The result is returned
        /// as Link, the type UpdateFsVerknuepfungAbbStart works with.
        /// </summary>
        private Link GetLinkStartToAbb(Abbiegebeziehung abb)
        {
            if (abb.StartArmRef != null)
            {
                Arm arm = this.ArmList.find(abb.StartArmRef.ID);
                if (arm != null)
                {
                    if (arm.ZufahrtRef != null)
                    {
                        Zufahrt zufahrt = this.ZufahrtList.find(arm.ZufahrtRef.ID);
                        if (zufahrt != null)
                        {
                            return zufahrt;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same chain for the destination side: ZielArmRef, then the arm's AusfahrtRef, leading to
        /// an Ausfahrt in AusfahrtList.
        /// </summary>
        private Link GetLinkZielToAbb(Abbiegebeziehung abb)
        {
            if (abb.ZielArmRef != null)
            {
                Arm arm = this.ArmList.find(abb.ZielArmRef.ID);
                if (arm != null)
                {
                    if (arm.AusfahrtRef != null)
                    {
                        Ausfahrt ausfahrt = this.AusfahrtList.find(arm.AusfahrtRef.ID);
                        if (ausfahrt != null)
                        {
                            return ausfahrt;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Aligns the motion extension with the signal groups. It creates the extension if missing
        /// and removes elements whose Signalgruppe is null. It then adds one element for each
        /// signal group not yet present, with a Zielfunktion chosen from its SgTyp. Existing
        /// elements that still resolve are kept unchanged.
        /// </summary>
        public void CreateMotionErweiterungsElement()
        {
            if (this.SignalgruppeMotionErweiterung == null)
            { // bisher kein Erweiterungselement in Bestand => initialize
                this.SignalgruppeMotionErweiterung = new SignalgruppeMotionErweiterung();
                this.SignalgruppeMotionErweiterung.pRef = CreateGerConfigElementReference();
                this.SignalgruppeMotionErweiterung.initialize();
            }

            // Pruning must come before the matching loop, which reads Signalgruppe.ConfigID on
            // every element and would throw on an element whose Signalgruppe is null.
            RemoveMotionErweiterungsElementeWithBrokenSgRef();

            foreach (Signalgruppe sg in this.SignalgruppeList)
            {
                bool sgFound = false;
                foreach (SignalgruppeMotionElement sgMotionElement in this.SignalgruppeMotionErweiterung.SignalgruppeElementList)
                {
                    if (sgMotionElement.Signalgruppe.ConfigID.Equals(sg.ConfigID))
                    {
                        sgFound = true;
                        break;
                    }
                }
                if (!sgFound)
                { // SG nicht in Erweiterung gefunden => anlegen
                    SignalgruppeMotionElement sgMotionElement = new SignalgruppeMotionElement();
                    // The new element gets a copy of the extension's pRef, so it points where the
                    // extension's pRef points. SignalgruppeRef and the Signalgruppe object are
                    // both set, and later runs match on the latter.
                    sgMotionElement.pRef = this.SignalgruppeMotionErweiterung.pRef.Copy();
                    sgMotionElement.initialize();
                    sgMotionElement.SignalgruppeRef = sg.CreateGerBasicReference();
                    sgMotionElement.Signalgruppe = sg;
                    sgMotionElement.Zielfunktion = this.FindZfktType(sg.SgTyp);
                    this.SignalgruppeMotionErweiterung.SignalgruppeElementList.Add(sgMotionElement);
                }
            }
        }

        /// <summary>
        /// Walks the list backwards so RemoveAt does not shift elements that are still to be
        /// checked. Only elements with a null Signalgruppe are removed.
        /// </summary>
        private void RemoveMotionErweiterungsElementeWithBrokenSgRef()
        {
            // Falls SG zusammengelegt wurden müssen nun doppelte Erweiterungselemente und
            // Elemente mit kaputter SG Ref entfernt werden
            for (int i = this.SignalgruppeMotionErweiterung.SignalgruppeElementList.Count - 1; i >= 0; i--)
            {
                if (this.SignalgruppeMotionErweiterung.SignalgruppeElementList[i].Signalgruppe == null)
                {
                    this.SignalgruppeMotionErweiterung.SignalgruppeElementList.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// KFZ_10001, RECHTSAB_10002 and LINKSAB_10003 give KFZ_1. RAD_10006, FU_10007,
        /// BLINDE_10008, RAD_FU_10010 and FU_BLINDE_10011 give Fussgaenger_2. Every other value,
        /// listed or not, gives Nicht_beruecksichtigen_0.
        /// </summary>
        private ZielfunktionType FindZfktType(SignalgruppenTyp signalgruppenTyp)
        {
            switch (signalgruppenTyp)
            {
                case SignalgruppenTyp.KFZ_10001:
                case SignalgruppenTyp.RECHTSAB_10002:
                case SignalgruppenTyp.LINKSAB_10003:
                    return ZielfunktionType.KFZ_1;
                case SignalgruppenTyp.BUS_10004:
                case SignalgruppenTyp.STRABA_10005:
                case SignalgruppenTyp.BLINKER_10009:
                case SignalgruppenTyp.PERMISSIV_10012:
                case SignalgruppenTyp.SONDER_10013:
                case SignalgruppenTyp.OHNE_10255:
                    return ZielfunktionType.Nicht_beruecksichtigen_0;
                case SignalgruppenTyp.RAD_10006:
                case SignalgruppenTyp.FU_10007:
                case SignalgruppenTyp.BLINDE_10008:
                case SignalgruppenTyp.RAD_FU_10010:
                case SignalgruppenTyp.FU_BLINDE_10011:
                    return ZielfunktionType.Fussgaenger_2;
                default:
                    return ZielfunktionType.Nicht_beruecksichtigen_0;
            }
        }

        /// <summary>
        /// Maps each signal group's ConfigID to its Signalisierung's StdFolgeRef ID, so every group
        /// must have both set. The indexer overwrites, so a repeated ConfigID keeps the last
        /// group's value instead of throwing.
        /// </summary>
        public Dictionary<string, string> GetDictionaryWithSgIdsAndStandardSequenceIds()
        {
            Dictionary<string, string> mapSgIdsWithFolgenIds = new Dictionary<string, string>();
            foreach (Signalgruppe sg in this.SignalgruppeList)
            {
                mapSgIdsWithFolgenIds[sg.ConfigID] = sg.Signalisierung.StdFolgeRef.ID;
            }
            return mapSgIdsWithFolgenIds;
        }

        /// <summary>
        /// Returns the first VZ matrix of the type whose NrGV equals 1, or null when none matches.
        /// A null NrGV compares unequal and never matches.
        /// </summary>
        public VZMatrix GetVzMatrixNrGv1(VZType vzType)
        {
            return this.VzMatrixList.FirstOrDefault(matrix => matrix.Type == vzType && matrix.NrGV == 1);
        }

        /// <summary>
        /// True when some matrix of the type with NrGV 1 has at least one entry. If several
        /// matrices qualify, that matrix may differ from the one GetVzMatrixNrGv1 returns.
        /// </summary>
        public bool CheckEntriesExistNrGv1(VZType vzType)
        {
            return this.VzMatrixList.FirstOrDefault(matrix => matrix.Type == vzType && matrix.NrGV == 1 && matrix.Entries.Count > 0) != null;
        }

		/// <summary>
		/// Counts Teilknoten whose Nr does not exceed the integer value of
		/// PartialIntersectionNumber.FourthPartialIntersection; higher-numbered ones are excluded.
		/// </summary>
		public int GetCountOfHwPartialIntersections()
		{
			return this.TeilknotenList.Count(tk => tk.Nr <= ((int)PartialIntersectionNumber.FourthPartialIntersection));
		}
    }
}
