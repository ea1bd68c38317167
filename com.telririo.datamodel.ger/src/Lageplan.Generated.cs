/*
 * Keeps a plan's layout data: many PointInt positions, flags, optional numbers, an enum and a
 * lazily created list of LageplanObjekt entries. Every setter passes the property name, old value
 * and new value to change, so copying and defaulting both produce change calls. FastCopy copies
 * PointInt values and list entries through their own FastCopy and assigns value types directly.
 * setDefaultAttributeValues sets the scalar values, initialize creates most PointInt values, and
 * findLageplanObjekt searches the list by referenced object id.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;
using Telririo.Common.Logging;

namespace com.telririo.datamodel.ger
{
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[System.Serializable()][System.ComponentModel.DesignerCategory("code")]
	public class Lageplan:GerConfigObject
	{
		private bool bearbeitetDurchOffice5_0Field;
		private PointInt einmessungKoordinateField;
		private PointInt einmessungLageField;
		private System.Nullable<int> emfAusLtField;
		private PointInt emfOriginField;
		private bool fahrbeziehungFestField;
		private KoordinatenSystemType koordinatenSystemField;
		private PointInt lpExtentField;
		private PointInt leftTopField;
		private PointInt massstabAnfangField;
		private PointInt massstabEndeField;
		private System.Nullable<int> massstabReal_mmField;
		private System.Nullable<int> massstabGraphikField;
		private PointInt nordpfeilAnfangField;
		private PointInt nordpfeilEndeField;
		private GerBasicList<LageplanObjekt> objektLageListField;
		private System.Nullable<double> radiusKreisverkehr_mField;
		private PointInt rightButtomField;
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public bool BearbeitetDurchOffice5_0
		{
			get { return this.bearbeitetDurchOffice5_0Field; }
			set { var old = this.bearbeitetDurchOffice5_0Field; this.bearbeitetDurchOffice5_0Field = value; this.change("BearbeitetDurchOffice5_0", (object) old, value); }
		}
		
		/// <summary>
		/// With IsNullable=false, XmlSerializer leaves a null PointInt out of the XML; a new
		/// Lageplan holds null PointInt values until initialize runs.
		/// </summary>
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt EinmessungKoordinate
		{
			get { return this.einmessungKoordinateField; }
			set { var old = this.einmessungKoordinateField; this.einmessungKoordinateField = value; this.change("EinmessungKoordinate", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt EinmessungLage
		{
			get { return this.einmessungLageField; }
			set { var old = this.einmessungLageField; this.einmessungLageField = value; this.change("EinmessungLage", (object) old, value); }
		}
		
		/// <summary>
		/// Because IsNullable is true here, XmlSerializer writes a null value as an element marked
		/// xsi:nil instead of leaving it out; the other Nullable properties behave the same way.
		/// </summary>
		[XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified)]
		public System.Nullable<int> EmfAusLt
		{
			get { return this.emfAusLtField; }
			set { var old = this.emfAusLtField; this.emfAusLtField = value; this.change("EmfAusLt", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt EmfOrigin
		{
			get { return this.emfOriginField; }
			set { var old = this.emfOriginField; this.emfOriginField = value; this.change("EmfOrigin", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public bool FahrbeziehungFest
		{
			get { return this.fahrbeziehungFestField; }
			set { var old = this.fahrbeziehungFestField; this.fahrbeziehungFestField = value; this.change("FahrbeziehungFest", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public KoordinatenSystemType KoordinatenSystem
		{
			get { return this.koordinatenSystemField; }
			set { var old = this.koordinatenSystemField; this.koordinatenSystemField = value; this.change("KoordinatenSystem", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt LpExtent
		{
			get { return this.lpExtentField; }
			set { var old = this.lpExtentField; this.lpExtentField = value; this.change("LpExtent", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt LeftTop
		{
			get { return this.leftTopField; }
			set { var old = this.leftTopField; this.leftTopField = value; this.change("LeftTop", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt MassstabAnfang
		{
			get { return this.massstabAnfangField; }
			set { var old = this.massstabAnfangField; this.massstabAnfangField = value; this.change("MassstabAnfang", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt MassstabEnde
		{
			get { return this.massstabEndeField; }
			set { var old = this.massstabEndeField; this.massstabEndeField = value; this.change("MassstabEnde", (object) old, value); }
		}
		
		[XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified)]
		public System.Nullable<int> MassstabReal_mm
		{
			get { return this.massstabReal_mmField; }
			set { var old = this.massstabReal_mmField; this.massstabReal_mmField = value; this.change("MassstabReal_mm", (object) old, value); }
		}
		
		[XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified)]
		public System.Nullable<int> MassstabGraphik
		{
			get { return this.massstabGraphikField; }
			set { var old = this.massstabGraphikField; this.massstabGraphikField = value; this.change("MassstabGraphik", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt NordpfeilAnfang
		{
			get { return this.nordpfeilAnfangField; }
			set { var old = this.nordpfeilAnfangField; this.nordpfeilAnfangField = value; this.change("NordpfeilAnfang", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt NordpfeilEnde
		{
			get { return this.nordpfeilEndeField; }
			set { var old = this.nordpfeilEndeField; this.nordpfeilEndeField = value; this.change("NordpfeilEnde", (object) old, value); }
		}
		
		/// <summary>
		/// XmlArray writes all entries inside one ObjektLageList wrapper element, with each entry
		/// as a child element.
		/// </summary>
		[XmlArray(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
		[MergeAtomicAttribute]
		public GerBasicList<LageplanObjekt> ObjektLageList
		{
			// The getter never returns null. On the first read, or after the property was set to
			// null, it creates an empty list and reports it as a change from null. A read such as
			// FastCopy or findLageplanObjekt can therefore create a list and call change.
			get { 
				if(null == this.objektLageListField) {
					objektLageListField = new GerBasicList<LageplanObjekt>();
					change("ObjektLageList", null, objektLageListField);
				}			
				return this.objektLageListField; 
			}
			set { var old = this.objektLageListField; this.objektLageListField = value; this.change("ObjektLageList", (object) old, value); }
		}
		
		[XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified)]
		public System.Nullable<double> RadiusKreisverkehr_m
		{
			get { return this.radiusKreisverkehr_mField; }
			set { var old = this.radiusKreisverkehr_mField; this.radiusKreisverkehr_mField = value; this.change("RadiusKreisverkehr_m", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt RightButtom
		{
			get { return this.rightButtomField; }
			set { var old = this.rightButtomField; this.rightButtomField = value; this.change("RightButtom", (object) old, value); }
		}
		
		/// <summary>
		/// Deep-copies source into target, and nested objects receive the given pRef, which may
		/// differ from source.pRef. The base-class copy runs first, and then each own property is
		/// copied in declaration order.
		/// </summary>
		public static void FastCopy(Lageplan source, Lageplan target, GerConfigElementReference pRef){


			
			GerConfigObject.FastCopy(source, target, pRef);
			
			target.BearbeitetDurchOffice5_0 = source.BearbeitetDurchOffice5_0;

			// A null PointInt on the source leaves the target's value as it was instead of writing
			// null; for a new Lageplan that value is null.
			if(source.EinmessungKoordinate != null)
				target.EinmessungKoordinate = (PointInt)source.EinmessungKoordinate.FastCopy(pRef);
			if(source.EinmessungLage != null)
				target.EinmessungLage = (PointInt)source.EinmessungLage.FastCopy(pRef);
			// Nullable, bool and enum values are assigned directly, because assigning a value type
			// yields an independent value.
			target.EmfAusLt = source.EmfAusLt;

			if(source.EmfOrigin != null)
				target.EmfOrigin = (PointInt)source.EmfOrigin.FastCopy(pRef);
			target.FahrbeziehungFest = source.FahrbeziehungFest;
			target.KoordinatenSystem = source.KoordinatenSystem;

			if(source.LpExtent != null)
				target.LpExtent = (PointInt)source.LpExtent.FastCopy(pRef);

			if(source.LeftTop != null)
				target.LeftTop = (PointInt)source.LeftTop.FastCopy(pRef);

			if(source.MassstabAnfang != null)
				target.MassstabAnfang = (PointInt)source.MassstabAnfang.FastCopy(pRef);

			if(source.MassstabEnde != null)
				target.MassstabEnde = (PointInt)source.MassstabEnde.FastCopy(pRef);
			target.MassstabReal_mm = source.MassstabReal_mm;
			target.MassstabGraphik = source.MassstabGraphik;

			if(source.NordpfeilAnfang != null)
				target.NordpfeilAnfang = (PointInt)source.NordpfeilAnfang.FastCopy(pRef);

			if(source.NordpfeilEnde != null)
				target.NordpfeilEnde = (PointInt)source.NordpfeilEnde.FastCopy(pRef);
			// Entries are appended to the target's list, not replacing it, so a target that
			// already holds entries keeps them and gets the copies after them. Each entry is
			// copied with pRef, so three source entries yield three new LageplanObjekt objects in
			// the same order.
			if(source.ObjektLageList != null) {
				foreach (LageplanObjekt current in source.ObjektLageList) {
					target.ObjektLageList.Add((LageplanObjekt)current.FastCopy(pRef));
				}
			}

			target.RadiusKreisverkehr_m = source.RadiusKreisverkehr_m;

			if(source.RightButtom != null)
				target.RightButtom = (PointInt)source.RightButtom.FastCopy(pRef);

		    // target.pRef is replaced only when both the argument and source.pRef are set, and it
		    // then gets a copy of source.pRef. Otherwise it stays as the base copy left it.
		    if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

		}
		
		/// <summary>
		/// Copies into a new Lageplan, using this object's own pRef for the nested copies.
		/// </summary>
		public override object FastCopy()
		{
			Lageplan my = new Lageplan();
			FastCopy(this, my, this.pRef);	
			return my;
		}
		
		/// <summary>
		/// Makes the same copy, but nested objects and the pRef condition use the supplied
		/// reference.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Lageplan my = new Lageplan();
			FastCopy(this, my, pRef);	
			return my;
		} 
		
		public override string getPrefix() {
			// Returns the text NlsTranslate gives for the key Prefix_Lageplan.
			return NlsTranslate("Prefix_Lageplan");
		}		
		
		/// <summary>
		/// Resets the scalar properties after the base defaults. The PointInt values and the list
		/// are left to initialize and to the lazy getter.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.BearbeitetDurchOffice5_0 = false;
			// The default of a Nullable type is null, so EmfAusLt, RadiusKreisverkehr_m,
			// MassstabReal_mm and MassstabGraphik end up with no value.
			this.EmfAusLt = default(System.Nullable<int>);
			this.RadiusKreisverkehr_m = default(System.Nullable<double>);
			this.FahrbeziehungFest = false;
			this.KoordinatenSystem = KoordinatenSystemType.KOORDSYS_OHNE_0;
			this.MassstabReal_mm = default(System.Nullable<int>);
			this.MassstabGraphik = default(System.Nullable<int>);
		}
		
		/// <summary>
		/// After the base initialization, gives eight of the ten PointInt properties a new,
		/// initialized object. LeftTop and RightButtom are not touched, so on a fresh object they
		/// stay null and are skipped by FastCopy and left out of the XML.
		/// </summary>
		public override void initialize()
		{
			base.initialize();
			this.EinmessungKoordinate = new PointInt();
			this.EinmessungKoordinate.initialize();
			
			this.EinmessungLage = new PointInt();
			this.EinmessungLage.initialize();
			
			this.EmfOrigin = new PointInt();
			this.EmfOrigin.initialize();
			
			this.LpExtent = new PointInt();
			this.LpExtent.initialize();
			
			this.MassstabAnfang = new PointInt();
			this.MassstabAnfang.initialize();
			
			this.MassstabEnde = new PointInt();
			this.MassstabEnde.initialize();
			
			this.NordpfeilAnfang = new PointInt();
			this.NordpfeilAnfang.initialize();
			
			this.NordpfeilEnde = new PointInt();
			this.NordpfeilEnde.initialize();
		}		
		
		/// <summary>
		/// Does a linear search that returns the first entry whose ObjektRef.objID equals id, or
		/// null when none matches, and skips entries without ObjektRef. Example: with entries
		/// referencing ids A, B and B, searching for B returns the second entry.
		/// </summary>
		public LageplanObjekt findLageplanObjekt(String id){
			foreach(LageplanObjekt obj  in this.ObjektLageList)
			{
				if(obj.ObjektRef != null && obj.ObjektRef.objID.Equals(id))
				{
					return obj;
				}
			}
			return null;
		}			
		
		public Lageplan()
		{
		}
		
	}
}
