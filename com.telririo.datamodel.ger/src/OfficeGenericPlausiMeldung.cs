/*
 * Holds one plausibility message with an editor name, a timestamp and a text, serialized as XML in
 * the ger namespace. Each setter reports the old and new value through change, and FastCopy builds
 * a separate copy by copying the base state first and then the three values.
 */
namespace com.telririo.datamodel.ger {
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System;
	using com.telririo.configfwk.datamodel;
	
	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class OfficeGenericPlausiMeldung : GerCoreObject {
		
		private string bearbeiterField;
		
		private System.DateTime datumField;
		
		private string plausiTextField;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Bearbeiter {
			get {
				return this.bearbeiterField;
			}
			set {
                // The old value is captured before assignment so change receives both; the setter
                // calls change even when the new value equals the old one.
                object orgVal = this.bearbeiterField;
				this.bearbeiterField = value;
				this.change("Bearbeiter", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime Datum {
			get {
				return this.datumField;
			}
			set {
                object orgVal = this.datumField;
				this.datumField = value;
				this.change("Datum", orgVal, value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string PlausiText {
			get {
				return this.plausiTextField;
			}
			set {
                object orgVal = this.plausiTextField;
				this.plausiTextField = value;
				this.change("PlausiText", orgVal, value);
			}
		}

		/// <summary>
		/// Values go through the target's setters, so the target raises change for each. pRef is
		/// passed to the base copy and otherwise only acts as a switch: when it and source.pRef are
		/// both set, the target gets a copy of the source's own reference, not of pRef.
		/// </summary>
		public static void FastCopy(OfficeGenericPlausiMeldung source, OfficeGenericPlausiMeldung target, GerConfigElementReference pRef) {
			GerCoreObject.FastCopy(source, target, pRef);
			target.Bearbeiter = source.Bearbeiter;
			target.Datum = source.Datum;
			target.PlausiText = source.PlausiText;
			if ((pRef!=null&&source.pRef!=null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}
		
		public override object FastCopy() {
			OfficeGenericPlausiMeldung target = new OfficeGenericPlausiMeldung();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			OfficeGenericPlausiMeldung target = new OfficeGenericPlausiMeldung();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.Bearbeiter = "";
			// Uses the local clock at the moment of the call, so two defaulted messages generally
			// get different timestamps.
			this.Datum = System.DateTime.Now;
			this.PlausiText = "";
		}
		
		public override void initialize() {
			base.initialize();
		}
	}
}
