/*
 * Holds general project data under a Projekt: Anwenderdaten, lists of Hersteller, ReportStrategie
 * and Wartungsteam, and an obsolete SteuergeraeteUndVerfahren object. Setters report each change
 * through change, and the three list getters create their list on first read. initialize fills a
 * new element with default children that each carry a reference to this element as pRef. FastCopy
 * copies every child through that child's own FastCopy(pRef).
 */
using com.telririo.configfwk.datamodel;
// ReSharper disable InconsistentNaming ConvertPropertyToExpressionBody
namespace com.telririo.datamodel.ger
{
	[System.Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType (Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRoot (Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[ParentTargetType(ElementTypeName = "Projekt")]
	public class ProjektAllgemeines : GerConfigElement
	{
		#region Fields
		#region  notify changes infra

		#endregion // Fields
		
		
			
		private com.telririo.configfwk.datamodel.Anwenderdaten anwenderdatenField;
		
		
		
			
		private GerConfigObjectList<Hersteller> herstellerListField;
		
		
		
			
		private GerConfigObjectList<ReportStrategie> reportStrategieListField;
		
		
		
			
		private SteuergeraeteUndVerfahren steuergeraeteStgVerfahrenField;
		
		
		
			
		private GerConfigObjectList<Wartungsteam> wartungsteamListField;

		#endregion // Fields
		#region Properties
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public com.telririo.configfwk.datamodel.Anwenderdaten Anwenderdaten
		{
			get { return anwenderdatenField; }
			
			set
			{
				var __oldValue = this.anwenderdatenField;
				this.anwenderdatenField = value;
				this.change(nameof(Anwenderdaten), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlArray (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItem (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Hersteller> HerstellerList
		{
			// Same lazy pattern as the other two lists: the getter never returns null, and the
			// first read reports the new empty list through change with null as the old value.
			get { 
				if (herstellerListField == null)
				{
					herstellerListField = new GerConfigObjectList<Hersteller>();
					change(nameof(HerstellerList), null, herstellerListField);
				}
				return herstellerListField; 
			}
			
			set
			{
				var __oldValue = this.herstellerListField;
				this.herstellerListField = value;
				this.change(nameof(HerstellerList), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlArray (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItem (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<ReportStrategie> ReportStrategieList
		{
			get { 
				if (reportStrategieListField == null)
				{
					reportStrategieListField = new GerConfigObjectList<ReportStrategie>();
					change(nameof(ReportStrategieList), null, reportStrategieListField);
				}
				return reportStrategieListField; 
			}
			
			set
			{
				var __oldValue = this.reportStrategieListField;
				this.reportStrategieListField = value;
				this.change(nameof(ReportStrategieList), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Obsolete]
		public SteuergeraeteUndVerfahren SteuergeraeteStgVerfahren
		{
			get { return steuergeraeteStgVerfahrenField; }
			
			set
			{
				var __oldValue = this.steuergeraeteStgVerfahrenField;
				this.steuergeraeteStgVerfahrenField = value;
				this.change(nameof(SteuergeraeteStgVerfahren), __oldValue, value);
			}
		}
		
			[System.Xml.Serialization.XmlArray (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItem (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Wartungsteam> WartungsteamList
		{
			get { 
				if (wartungsteamListField == null)
				{
					wartungsteamListField = new GerConfigObjectList<Wartungsteam>();
					change(nameof(WartungsteamList), null, wartungsteamListField);
				}
				return wartungsteamListField; 
			}
			
			set
			{
				var __oldValue = this.wartungsteamListField;
				this.wartungsteamListField = value;
				this.change(nameof(WartungsteamList), __oldValue, value);
			}
		}

		#endregion // Properties
		#region Methods
		
		/// <summary>
		/// Handles pRef the same way as Projekt.FastCopy. A non-null pRef is swapped for
		/// source.pRef before the base copy, so children are copied with the source's own
		/// reference. A null pRef passes through as null, and then target.pRef is not set here. The
		/// list null checks always pass because the getters create the lists.
		/// </summary>
		public new static void FastCopy(ProjektAllgemeines source, ProjektAllgemeines target, GerConfigElementReference pRef)
		{
			if (pRef != null)				
				pRef = source.pRef;
				
			GerConfigElement.FastCopy(source, target, pRef);
		
			if (source.Anwenderdaten != null)
				target.Anwenderdaten = (com.telririo.configfwk.datamodel.Anwenderdaten)source.Anwenderdaten.FastCopy(pRef);
			if (source.HerstellerList != null)
			{
				foreach (var itemHerstellerList in source.HerstellerList)
				{
					// Items are appended to whatever target's list already holds; on a fresh
					// target this reproduces the source order.
					target.HerstellerList.Add((Hersteller)itemHerstellerList.FastCopy(pRef) );
				}
			}
			if (source.ReportStrategieList != null)
			{
				foreach (var itemReportStrategieList in source.ReportStrategieList)
				{
					target.ReportStrategieList.Add((ReportStrategie)itemReportStrategieList.FastCopy(pRef) );
				}
			}
			if (source.SteuergeraeteStgVerfahren != null)
				target.SteuergeraeteStgVerfahren = (SteuergeraeteUndVerfahren)source.SteuergeraeteStgVerfahren.FastCopy(pRef);
			if (source.WartungsteamList != null)
			{
				foreach (var itemWartungsteamList in source.WartungsteamList)
				{
					target.WartungsteamList.Add((Wartungsteam)itemWartungsteamList.FastCopy(pRef) );
				}
			}

			if ((pRef != null) && (source.pRef != null))				
			    target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy()
		{
			var target = new ProjektAllgemeines();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			var target = new ProjektAllgemeines();
			FastCopy(this, target, pRef);
			return target;
		}
		
		
			
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			
			
		}
		
		
		
		public override void initialize()
		{
			base.initialize();

			// Sets up a fresh element: one SteuergeraeteUndVerfahren with Nr and GuiNr 1,
			// initialized Anwenderdaten, one Hersteller and one Wartungsteam. Calling this on an
			// element whose lists already have items appends another Hersteller and Wartungsteam
			// rather than replacing them.
			SteuergeraeteStgVerfahren = new SteuergeraeteUndVerfahren();
			SteuergeraeteStgVerfahren.Nr = 1;
			SteuergeraeteStgVerfahren.GuiNr = 1;
			SteuergeraeteStgVerfahren.pRef = CreateGerConfigElementReference();

			Anwenderdaten = new com.telririo.configfwk.datamodel.Anwenderdaten();
			// pRef is assigned before the child's initialize() runs, here and for the Hersteller
			// and the Wartungsteam below.
			Anwenderdaten.pRef = CreateGerConfigElementReference();
			Anwenderdaten.initialize();

			var hersteller = new Hersteller {
				pRef = CreateGerConfigElementReference()
			};
			hersteller.initialize();
			// Name and ShortName are set after initialize(), so this fixed text overrides anything
			// initialize assigned to them; the chained assignment gives both the same value.
			hersteller.Name = hersteller.ShortName = "Siemens Mobility GmbH";

			HerstellerList.Add(hersteller);

			var wartungsteam = new Wartungsteam();
			wartungsteam.pRef = CreateGerConfigElementReference();
			wartungsteam.initialize();
			wartungsteam.Name = wartungsteam.ShortName = "Siemens Mobility GmbH";
			WartungsteamList.Add(wartungsteam);
		}
	    #endregion // Methods
	}
}
