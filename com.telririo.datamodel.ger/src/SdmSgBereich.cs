namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    /// Grüne Wellen speziell für einen SG: Statt Freigabezeitpunkten können früheste und späteste Freigabe für eine Signalgruppe bestimmt werden. (im Rahmen der Verkehrsabläufe).
	/// 
    /// </summary>
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmSgBereich : GerBasicObject
	{
		private BeginnEnde      fruehestField;		
		/// <summary>
		/// Gets or sets the value of the field fruehestField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  BeginnEnde    Fruehest {
			get { return fruehestField;   }
			set {
				object obj = fruehestField;
				fruehestField = value;
				change("Fruehest", obj, value);			
			}
		}
		
		private BeginnEnde      spaetestField;		
		/// <summary>
		/// Gets or sets the value of the field spaetestField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  BeginnEnde    Spaetest {
			get { return spaetestField;   }
			set {
				object obj = spaetestField;
				spaetestField = value;
				change("Spaetest", obj, value);			
			}
		}
		
		private String      beschreibungField;		
		/// <summary>
		/// Gets or sets the value of the field beschreibungField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  String    Beschreibung {
			get { return beschreibungField;   }
			set {
				object obj = beschreibungField;
				beschreibungField = value;
				change("Beschreibung", obj, value);			
			}
		}
		
		private GerConfigObjectReference      sgRefField;		
		/// <summary>
		/// Gets or sets the value of the field sgRefField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
		public  GerConfigObjectReference    SgRef {
			get { return sgRefField;   }
			set {
				object obj = sgRefField;
				sgRefField = value;
				change("SgRef", obj, value);			
			}
		}
		
		/// <seealso cref="IGerConfigElement" />
		public static void FastCopy(SdmSgBereich source, SdmSgBereich target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
			// Fruehest and Spaetest are copied independently; either may be null and stays unset
			// on the target.
			if (source.Fruehest != null) {
				target.Fruehest =     (BeginnEnde)source.Fruehest.FastCopy(pRef);
			}
			if (source.Spaetest != null) {
				target.Spaetest =     (BeginnEnde)source.Spaetest.FastCopy(pRef);
			}
			target.Beschreibung =    source.Beschreibung;
			if (source.SgRef != null)
			{
				// The signal group reference is copied without pRef, so it keeps pointing at the
				// same signal group.
				target.SgRef =     (GerConfigObjectReference)source.SgRef.FastCopy();
			}
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmSgBereich target = new SdmSgBereich();
			SdmSgBereich.FastCopy(this, target, this.pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmSgBereich target = new SdmSgBereich();
			SdmSgBereich.FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			
			// Only Beschreibung has a default; Fruehest and Spaetest stay null because
			// initialize() creates neither.
			this.Beschreibung =    @"";
		}
		
		public override void initialize() {
			// Unlike SdmRpBereich, no BeginnEnde children are created here.
			base.initialize();
		}

        
    }
}
