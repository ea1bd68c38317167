/*
 * Describes one plan entry: three PointInt positions, a Polygon, an enum value and two references
 * to other configuration objects. Every setter passes the property name, old value and new value
 * to change. FastCopy deep-copies the PointInt and Polygon values with pRef and copies the two
 * references through their parameterless FastCopy. initialize creates all four geometric objects.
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
	public class LageplanObjekt:GerBasicObject
	{
		private PointInt anfangField;
		private PointInt endeField;
		private PointInt labelField;
		private GerConfigObjectReference objektRefField;
		private Polygon polygonField;
		private RelevanzLpObjekt relevanzField;
		private GerConfigObjectReference subObjektRefField;
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt Anfang
		{
			get { return this.anfangField; }
			set { var old = this.anfangField; this.anfangField = value; this.change("Anfang", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt Ende
		{
			get { return this.endeField; }
			set { var old = this.endeField; this.endeField = value; this.change("Ende", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public PointInt Label
		{
			get { return this.labelField; }
			set { var old = this.labelField; this.labelField = value; this.change("Label", (object) old, value); }
		}
		
		/// <summary>
		/// The eight ReferenceTargetType attributes each pair an ObjectTypeName with a TypeName:
		/// seven name KnotenGv, and Haltestelle names KnotenVv. IsNullable is not given, so a null
		/// reference is left out of the XML.
		/// </summary>
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(ObjectTypeName="Arm",TypeName="KnotenGv")][ReferenceTargetType(ObjectTypeName="Detektor",TypeName="KnotenGv")][ReferenceTargetType(ObjectTypeName="Meldepunkt",TypeName="KnotenGv")][ReferenceTargetType(ObjectTypeName="Signalgruppe",TypeName="KnotenGv")][ReferenceTargetType(ObjectTypeName="Furt",TypeName="KnotenGv")][ReferenceTargetType(ObjectTypeName="Haltestelle",TypeName="KnotenVv")][ReferenceTargetType(ObjectTypeName="Fahrstreifen",TypeName="KnotenGv")][ReferenceTargetType(ObjectTypeName="FahrstreifenZufahrt",TypeName="KnotenGv")]
		public GerConfigObjectReference ObjektRef
		{
			get { return this.objektRefField; }
			set { var old = this.objektRefField; this.objektRefField = value; this.change("ObjektRef", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public Polygon Polygon
		{
			get { return this.polygonField; }
			set { var old = this.polygonField; this.polygonField = value; this.change("Polygon", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public RelevanzLpObjekt Relevanz
		{
			get { return this.relevanzField; }
			set { var old = this.relevanzField; this.relevanzField = value; this.change("Relevanz", (object) old, value); }
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public GerConfigObjectReference SubObjektRef
		{
			get { return this.subObjektRefField; }
			set { var old = this.subObjektRefField; this.subObjektRefField = value; this.change("SubObjektRef", (object) old, value); }
		}
		
		/// <summary>
		/// Follows the order used by the other FastCopy methods: base copy first, then each
		/// non-null property, then pRef.
		/// </summary>
		public static void FastCopy(LageplanObjekt source, LageplanObjekt target, GerConfigElementReference pRef){


			
			GerBasicObject.FastCopy(source, target, pRef);
			

			if(source.Anfang != null)
				target.Anfang = (PointInt)source.Anfang.FastCopy(pRef);

			if(source.Ende != null)
				target.Ende = (PointInt)source.Ende.FastCopy(pRef);

			if(source.Label != null)
				target.Label = (PointInt)source.Label.FastCopy(pRef);

			// References are copied with FastCopy() and no pRef, unlike the PointInt and Polygon
			// values, so they do not receive the caller's reference.
			if(source.ObjektRef != null)
				target.ObjektRef = (GerConfigObjectReference)source.ObjektRef.FastCopy();

			// Polygon is cast to GerCoreObject before FastCopy(pRef), and again before initialize,
			// so both calls are bound through GerCoreObject's members.
			if(source.Polygon != null)
				target.Polygon = (Polygon)((GerCoreObject)source.Polygon).FastCopy(pRef);
			target.Relevanz = source.Relevanz;

			if(source.SubObjektRef != null)
				target.SubObjektRef = (GerConfigObjectReference)source.SubObjektRef.FastCopy();

		    // pRef is replaced only when both the argument and source.pRef are set, and then with
		    // a copy of source.pRef.
		    if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

		}
		
		/// <summary>
		/// Copies into a new object, passing this object's own pRef to the nested copies.
		/// </summary>
		public override object FastCopy()
		{
			LageplanObjekt my = new LageplanObjekt();
			FastCopy(this, my, this.pRef);	
			return my;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LageplanObjekt my = new LageplanObjekt();
			FastCopy(this, my, pRef);	
			return my;
		} 
		
		/// <summary>
		/// Sets Relevanz to VissimUndOffice_3 after the base defaults. The other properties are
		/// objects or references, which are handled by initialize or left null.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.Relevanz = RelevanzLpObjekt.VissimUndOffice_3;
		}
		
		/// <summary>
		/// Creates Anfang, Ende, Label and Polygon and initializes each one; ObjektRef and
		/// SubObjektRef stay null until they are set.
		/// </summary>
		public override void initialize()
		{
			base.initialize();
			this.Anfang = new PointInt();
			this.Anfang.initialize();
			
			this.Ende = new PointInt();
			this.Ende.initialize();
			
			this.Label = new PointInt();
			this.Label.initialize();
			
			this.Polygon = new Polygon();
			((GerCoreObject)this.Polygon).initialize();
		}		
		
		public LageplanObjekt()
		{
		}
		
	}
}
