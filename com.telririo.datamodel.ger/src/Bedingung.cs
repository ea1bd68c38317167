/*
 * Describes one condition. A Kenngroesse selects a kind of object: a Messstelle, a
 * VerkehrsSituation or a StramoVariable. The object is referenced by Objekt and compared to a
 * value with an operator. The value is stored either as WertInt or as WertString, and WertTypeName
 * selects which of the two Wert exposes. The XmlIgnore'd properties ObjektText and VglOperator
 * convert between display text and the stored reference or enum. ObjektText resolves names inside
 * the MotionVersion that pRef points to. Setters report changes through change, and FastCopy
 * builds a new condition field by field.
 */
using com.telririo.datamodel.ger;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;


	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class Bedingung : GerBasicObject
	{
		/// <summary>
		/// Read-only through Bezeichner. FastCopy does not copy it, so a copy keeps the initial
		/// value.
		/// </summary>
		private String bezeichner = "BED";
		private int bedNrField;
		private KenngroessenType kennGroesseField;
		private GerBasicReference objektField;
		private int wertIntField;
		private string wertStringField;
		private string wertTypeNameField;
		private VglOperatorenType vglOperatorTypeField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int BedNr {
			get {
				return this.bedNrField;
			}
			set {
				var before_value = this.bedNrField;
				this.bedNrField = value; change("BedNr", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public KenngroessenType KennGroesse {
			get {
				return this.kennGroesseField;
			}
			set {
				var before_value = this.kennGroesseField;
				this.kennGroesseField = value; change("KennGroesse", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Messstelle")]
        [ReferenceTargetType(TypeName = "StramoVariable")]
        [ReferenceTargetType(TypeName = "VerkehrsSituation")]
        public GerBasicReference Objekt {
			get {
				return this.objektField;
			}
			set {
				var before_value = this.objektField;
				this.objektField = value; change("Objekt", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int WertInt {
			get {
				return this.wertIntField;
			}
			set {
				var before_value = this.wertIntField;
				this.wertIntField = value; change("WertInt", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string WertString {
			get {
				return this.wertStringField;
			}
			set {
				var before_value = this.wertStringField;
				this.wertStringField = value; change("WertString", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string WertTypeName {
			get {
				return this.wertTypeNameField;
			}
			set {
				var before_value = this.wertTypeNameField;
				this.wertTypeNameField = value; change("WertTypeName", before_value, value);
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public VglOperatorenType VglOperatorType {
			get {
				return this.vglOperatorTypeField;
			}
			set {
				var before_value = this.vglOperatorTypeField;
				this.vglOperatorTypeField = value; change("VglOperatorType", before_value, value);
			}
		}

		/// <summary>
		/// Value fields are assigned directly, and strings can be shared because they are
		/// immutable. Objekt is copied through its own FastCopy. The parent reference is copied
		/// only when both pRef and source.pRef are set.
		/// </summary>
		public static void FastCopy(Bedingung source, Bedingung target, GerConfigElementReference pRef)
		{
			GerBasicObject.FastCopy(source, target,pRef);
			target.BedNr = source.BedNr;
			target.KennGroesse = source.KennGroesse;
			if( source.Objekt!=null )
				target.Objekt = (GerBasicReference)source.Objekt.FastCopy( );
			target.WertInt = source.WertInt;
			target.WertString = source.WertString;
			target.WertTypeName = source.WertTypeName;
			target.VglOperatorType = source.VglOperatorType;
			if( pRef!=null && source.pRef!=null)
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy( );
		}

		public override object FastCopy()
		{
			Bedingung o = new Bedingung();
			FastCopy(this,o,pRef);
			return o;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Bedingung o = new Bedingung();
			FastCopy(this,o,pRef);
			return o;
		}


		/// <summary>
		/// With Verkehrsstaerke_3 as the default Kenngroesse, setting ObjektText on a fresh
		/// condition searches the Messstelle list.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
            this.BedNr = 1;
            this.KennGroesse = KenngroessenType.Verkehrsstaerke_3;
			this.VglOperatorType = VglOperatorenType.Groesser_3;
            this.bezeichner = "BED";
		}

		public override void initialize()
		{
			base.initialize();
		}

		[System.Xml.Serialization.XmlIgnore]
		public virtual String Bezeichner {
			get 
			{
				return bezeichner;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public Type WertType
		{
			get 
			{
				// A null or empty name is written back as the string type name. Reading WertType
				// can therefore raise a change, and a fresh condition counts as string-valued.
				if(WertTypeName == null || WertTypeName == "")
					WertTypeName = typeof(string).FullName; // default value
				return Type.GetType(WertTypeName);
			}
			set {WertTypeName = value.FullName;}
		}

		[System.Xml.Serialization.XmlIgnore]
		public object Wert
		{
			// Both value fields are kept, and WertType picks one. After setting 5 and then "a",
			// WertInt is still 5, but Wert returns "a".
			get 
			{
				if(WertType.Equals(typeof(int)))
					return WertInt;
				if(WertType.Equals(typeof(string)))
					return WertString;
				return null;
			}
			// Values other than int, decimal or string, including null, are ignored and leave both
			// fields and the type unchanged.
			set 
			{
				if(value is int)
				{
					WertInt = (int)value;
					WertType = typeof(int);
				}
				else if(value is decimal)
				{
					// Decimal.ToInt32 truncates toward zero, so 7.9m gives 7 and -7.9m gives -7.
					// Values outside the int range throw OverflowException.
					WertInt = Decimal.ToInt32((decimal)value);
					WertType = typeof(int);
				}
				else if(value is string)
				{
					WertString = (string) value;
					WertType = typeof(string);
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public string ObjektText
		{
			// Looks up Objekt.ID in the list matching the reference's type within the
			// MotionVersion held by pRef.HardReference. Returns null when the reference, its type,
			// the version or the match is missing.
			get
			{
				if(Objekt != null && Objekt.Type != null)
				{
					if(Objekt.Type.Equals(typeof(Messstelle)))
					{
						MotionVersion mv = (MotionVersion)base.pRef.HardReference;
						if(mv == null)
							return null;
						Messstelle m = mv.MessstelleList.find(Objekt.ID);
						if (m == null)
							return null;
						return m.Name;
					}
					if(Objekt.Type.Equals(typeof(StramoVariable)))
					{
						MotionVersion mv = (MotionVersion)base.pRef.HardReference;
						if(mv == null)
							return null;
						StramoVariable m = mv.StramoVariableList.find(Objekt.ID);
						if (m == null)
							return null;
						return m.Name;
					}
					if(Objekt.Type.Equals(typeof(VerkehrsSituation)))
					{
						MotionVersion mv = (MotionVersion)base.pRef.HardReference;
						if(mv == null)
							return null;
						VerkehrsSituation m = mv.VerkehrsSituationList.find(Objekt.ID);
						if (m == null)
							return null;
						return m.Name;
					}
				}
				return null;
			}
			set
			{
				// KennGroesse decides which list is searched by name. The values 0 to 3 use
				// Messstelle, 4 uses VerkehrsSituation and 5 uses StramoVariable. Any other value
				// returns without touching Objekt.
				MotionVersion mv = (MotionVersion)base.pRef.HardReference;
				String convertToType = null;
				switch(KennGroesse)
				{
					case KenngroessenType.Staulaenge_0:
					case KenngroessenType.Stoerung_1:
					case KenngroessenType.Auslastung_2:
					case KenngroessenType.Verkehrsstaerke_3:
						convertToType = "messstelleType";
						break;
					case KenngroessenType.SituationAktiv_4:
						convertToType = "situationType";
						break;
					case KenngroessenType.StramoVariable_5:
						convertToType = "stramoType";
						break;
					default:
						return;
				}
				
				switch(convertToType)
				{
					case "messstelleType":	
							Messstelle m = null;
							// The loop does not stop at the first hit, so when several entries
							// share the name, the last one is referenced. When nothing matches,
							// Objekt is set to null.
							foreach(Messstelle mst in mv.MessstelleList)
							{
								if(mst.Name.Equals(value))
									m = mst;
							}
							if(m != null)
								Objekt = m.CreateGerBasicReference();
							else
								Objekt = null;
						break;
					case "situationType":
							VerkehrsSituation vs = null;
							foreach(VerkehrsSituation v in mv.VerkehrsSituationList)
							{
								if(v.Name.Equals(value))
									vs = v;
							}
							if(vs != null)
								Objekt = vs.CreateGerBasicReference();
							else
								Objekt = null;
						break;
					case "stramoType":
													StramoVariable s = null;
							foreach(StramoVariable sv in mv.StramoVariableList)
							{
								if(sv.Name.Equals(value))
									s = sv;
							}
							if(s != null)
								Objekt = s.CreateGerBasicReference();
							else
								Objekt = null;
						break;
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public string VglOperator
		{
			get 
			{
				// Enum values outside these six are shown by their enum name.
				switch(VglOperatorType)
				{
					case VglOperatorenType.Gleich_2:								return "=";
					case VglOperatorenType.Groesser_3:								return ">";
					case VglOperatorenType.Groesser_Gleich_4:						return ">=";
					case VglOperatorenType.Kleiner_0:								return "<";
					case VglOperatorenType.Kleiner_Gleich_1:						return "<=";
					case VglOperatorenType.Ungleich_5:								return "<>";
					default:														return VglOperatorType.ToString();
				}
			}
			set 
			{
				// A string without a case falls to the default. For example, "!=" or null sets
				// Groesser_3, the same operator that setDefaultAttributeValues uses.
				switch(value)
				{
					case "=":														VglOperatorType = VglOperatorenType.Gleich_2; break;
					case ">":														VglOperatorType = VglOperatorenType.Groesser_3; break;
					case ">=":														VglOperatorType = VglOperatorenType.Groesser_Gleich_4; break;
					case "<":														VglOperatorType = VglOperatorenType.Kleiner_0; break;
					case "<=":														VglOperatorType = VglOperatorenType.Kleiner_Gleich_1; break;
					case "<>":														VglOperatorType = VglOperatorenType.Ungleich_5; break;
					default:														VglOperatorType = VglOperatorenType.Groesser_3; break;
				}
			}
		}
	}
}
