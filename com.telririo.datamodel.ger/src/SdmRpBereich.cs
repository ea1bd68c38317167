/*
 * Describes a range tied to one SgRef reference: a nested BeginnEnde interval, a description and
 * an interval condition of type SdmIntervallBedingung. Each property setter stores the value and
 * then passes the old and new values to change. FastCopy deep-copies the interval with the given
 * pRef, copies SgRef through its own parameterless FastCopy, and takes the description and
 * condition by value. Erlaubnis_1 is the default condition in three places: the field initializer,
 * the deserialization hook and setDefaultAttributeValues.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    ///  Rahmenplan definiert einen Wunschfahrzeitplan in BZE. - siehe 5.20.3.6 - RP_Bereich
	/// 
    /// </summary>
	[Identifier("SgRef")]
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmRpBereich : GerBasicObject
	{
		private BeginnEnde      intervallField;		
		/// <summary>
		/// Gets or sets the value of the field intervallField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  BeginnEnde    Intervall {
			get { return intervallField;   }
			set {
				object obj = intervallField;
				intervallField = value;
				change("Intervall", obj, value);			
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
		
		/// <summary>
		/// This initializer applies whenever an instance is built through its constructor, as
		/// XmlSerializer does.
		/// </summary>
		private SdmIntervallBedingung      intervallBedField = SdmIntervallBedingung.Erlaubnis_1;		
		/// <summary>
		/// Gets or sets the value of the field intervallBedField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  SdmIntervallBedingung    IntervallBed {
			get { return intervallBedField;   }
			set {
				object obj = intervallBedField;
				intervallBedField = value;
				change("IntervallBed", obj, value);			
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
		public static void FastCopy(SdmRpBereich source, SdmRpBereich target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
			if (source.Intervall != null) {
				target.Intervall =     (BeginnEnde)source.Intervall.FastCopy(pRef);
			}
			target.Beschreibung =    source.Beschreibung;
			if (source.SgRef != null)
			{
				// SgRef is copied with its parameterless FastCopy, so, unlike the Intervall copy
				// above, the pRef argument is not passed on to it.
				target.SgRef =     (GerConfigObjectReference)source.SgRef.FastCopy();
			}
			target.IntervallBed =    source.IntervallBed;
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmRpBereich target = new SdmRpBereich();
			SdmRpBereich.FastCopy(this, target, this.pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmRpBereich target = new SdmRpBereich();
			SdmRpBereich.FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// Runtime serialization formatters create the object without running field initializers,
		/// so this hook runs before the stored fields are read and sets Erlaubnis_1 for streams
		/// that carry no value for it; the assignment goes through the setter and so also calls
		/// change.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		void OnDeserializing (System.Runtime.Serialization.StreamingContext c) {
			this.IntervallBed =    SdmIntervallBedingung.Erlaubnis_1;
		}

        
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			
			this.Beschreibung =    @"";
			this.IntervallBed =    SdmIntervallBedingung.Erlaubnis_1;
		}
		
		public override void initialize() {
			base.initialize();
			InitializeIntervall();
		}

		/// <summary>
		/// Replaces any existing Intervall with a new BeginnEnde that has its own copy of this
		/// object's pRef, then initializes it; pRef must not be null here.
		/// </summary>
		private void InitializeIntervall() {
			this.Intervall =  new BeginnEnde();
			this.Intervall.pRef = this.pRef.Copy();
			this.Intervall.initialize();
		}
    }
}
