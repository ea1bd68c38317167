/*
 * Holds a data-model element with a nested BeginnEnde value, a description text and a number, each
 * behind a property whose setter stores the new value and then passes the old and new values to
 * change under the property name. FastCopy builds a new instance with a deep copy of the nested
 * BeginnEnde and the plain values. setDefaultAttributeValues fills in the plain values, and
 * initialize creates the nested BeginnEnde, so pRef must already be set when initialize runs.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    /// Wunschzeit in BZE bei den Kanalsichten für SG.
	/// 
    /// </summary>
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmRahmenZusatz : GerBasicObject
	{
		private BeginnEnde      zusatzField;		
		/// <summary>
		/// Gets or sets the value of the field zusatzField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  BeginnEnde    Zusatz {
			get { return zusatzField;   }
			set {
				// The old value is kept so that change gets both values, and by then the field
				// already holds the new one.
				object obj = zusatzField;
				zusatzField = value;
				change("Zusatz", obj, value);			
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
		
		private int      nrField;		
		/// <summary>
		/// Gets or sets the value of the field nrField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  int    Nr {
			get { return nrField;   }
			set {
				object obj = nrField;
				nrField = value;
				change("Nr", obj, value);			
			}
		}
		
		/// <seealso cref="IGerConfigElement" />
		public static void FastCopy(SdmRahmenZusatz source, SdmRahmenZusatz target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
			// A null Zusatz is skipped, which leaves the target's property as it is; the nested
			// copy gets the same pRef argument as this call.
			if (source.Zusatz != null) {
				target.Zusatz =     (BeginnEnde)source.Zusatz.FastCopy(pRef);
			}
			target.Beschreibung =    source.Beschreibung;
			target.Nr =    source.Nr;
			// The passed pRef only decides whether a reference is copied at all; the target gets a
			// copy of the source's own pRef, not the passed one.
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmRahmenZusatz target = new SdmRahmenZusatz();
			SdmRahmenZusatz.FastCopy(this, target, this.pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmRahmenZusatz target = new SdmRahmenZusatz();
			SdmRahmenZusatz.FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			
			this.Beschreibung =    @"";
			this.Nr =    1;
		}
		
		public override void initialize() {
			base.initialize();
			InitializeZusatz();
		}

		public void InitializeZusatz() {
			this.Zusatz =  new BeginnEnde();
			// The child gets its own copy of this object's pRef before its initialize runs; a null
			// pRef here throws NullReferenceException.
			this.Zusatz.pRef = this.pRef.Copy();
			this.Zusatz.initialize();
		}

        
    }
}
