/*
 * A FeiertagBasic subtype that adds a Beginn and an Ende DateTime, each reported to change() when
 * set. It also provides copying, default values and a numbered default name built on the base
 * class.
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
	public class Zeitbereich_V2 : com.telririo.datamodel.ger.FeiertagBasic {
		
		private System.DateTime beginnField;
		
		private System.DateTime endeField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime Beginn {
			get {
				return this.beginnField;
			}
			set {
				object old = this.beginnField;
				this.beginnField = value;
				change("Beginn", old, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime Ende {
			get {
				return this.endeField;
			}
			set {
				object old = this.endeField;
				this.endeField = value;
				change("Ende", old, value);
			}
		}

		 
		public static void FastCopy(Zeitbereich_V2 source, Zeitbereich_V2 target, GerConfigElementReference pRef)
		{
			// Casting source to FeiertagBasic makes overload resolution pick the inherited static
			// FastCopy. Without the cast, the call would bind to this method and recurse without
			// end.
			FastCopy((FeiertagBasic)source, target, pRef);
			target.Beginn = source.Beginn;
			target.Ende = source.Ende;

			// Only a non-null pRef argument triggers copying source.pRef onto the target.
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
			Zeitbereich_V2 target = new Zeitbereich_V2();
			FastCopy(this, target, pRef);
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			Zeitbereich_V2 target = new Zeitbereich_V2();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			// MinValue.Date equals DateTime.MinValue itself, the same value that initialize sets
			// through default(DateTime).
			this.Beginn = DateTime.MinValue.Date;
			this.Ende = DateTime.MinValue.Date;
		}
		
		public override void initialize() {
			base.initialize();
			// Both fields go back to default(DateTime) after base initialization, matching the
			// values from setDefaultAttributeValues.
			Beginn = default(System.DateTime);
			Ende = default(System.DateTime);
		}
		
		public override string getDefaultName(int nr) {
			// returns name of an object if its name is not set manually. 
			return GetDefaultName() + " " + nr;
		}
		
		public static string GetDefaultName() {
			// Being static, the name is available without an instance; it is the text NlsTranslate
			// returns for the key.
			return GerCoreObject.NlsTranslate("JAUT_NeuerZeitbereich");
		}
		
	}
}
