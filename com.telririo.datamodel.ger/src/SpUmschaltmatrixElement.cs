/*
 * Describes one entry of a switching matrix: two optional integers, a Kennung value, a message
 * text and two references whose targets are typed Signalprogramm by attribute. Each setter stores
 * the value and then passes the name, old value and new value to base.change. FastCopy builds a
 * clone that copies the reference objects themselves rather than sharing them. Kennung starts as
 * Bildfehler_1 in three places: the field initializer, setDefaultAttributeValues and the
 * deserializing callback.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger {
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[DesignerCategory("code")]
	[System.Serializable()]
	public class SpUmschaltmatrixElement : GerBasicObject {
		
		private System.Nullable<int> ezp_100msField;
		
		private System.Nullable<int> gsp_100msField;
		
		/// <summary>
		/// This initializer supplies the default for normally constructed objects; formatter-based
		/// deserialization skips it, which is why OnDeserializing sets the same value.
		/// </summary>
		private SPUmschaltElementKennung kennungField = SPUmschaltElementKennung.Bildfehler_1;
		
		private string meldungField;
		
		private GerBasicReference vonSpRefField;
		
		private GerBasicReference nachSpRefField;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Ezp_100ms {
			get {
				return this.ezp_100msField;
			}
			set {
				System.Nullable<int> tOldValue = this.ezp_100msField;
				this.ezp_100msField = value;
				base.change("Ezp_100ms",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Gsp_100ms {
			get {
				return this.gsp_100msField;
			}
			set {
				System.Nullable<int> tOldValue = this.gsp_100msField;
				this.gsp_100msField = value;
				base.change("Gsp_100ms",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SPUmschaltElementKennung Kennung {
			get {
				return this.kennungField;
			}
			set {
				SPUmschaltElementKennung tOldValue = this.kennungField;
				this.kennungField = value;
				base.change("Kennung",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Meldung {
			get {
				return this.meldungField;
			}
			set {
				string tOldValue = this.meldungField;
				this.meldungField = value;
				base.change("Meldung",tOldValue,value);
			}
		}
		
		/// <summary>
		/// The attribute names Signalprogramm as the type this reference is meant to point to; the
		/// setter itself does not check it.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="Signalprogramm")]
		public GerBasicReference VonSpRef {
			get {
				return this.vonSpRefField;
			}
			set {
				GerBasicReference tOldValue = this.vonSpRefField;
				this.vonSpRefField = value;
				base.change("VonSpRef",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="Signalprogramm")]
		public GerBasicReference NachSpRef {
			get {
				return this.nachSpRefField;
			}
			set {
				GerBasicReference tOldValue = this.nachSpRefField;
				this.nachSpRefField = value;
				base.change("NachSpRef",tOldValue,value);
			}
		}
		
		/// <summary>
		/// Both references are cloned through their own FastCopy, so later edits to the clone's
		/// references leave the source's untouched. A null source reference leaves the target's
		/// reference unassigned here, and the scalar and text values are copied as they are.
		/// </summary>
		public new static void FastCopy(SpUmschaltmatrixElement source,SpUmschaltmatrixElement target,GerConfigElementReference pRef) {
			GerBasicObject.FastCopy(source, target, pRef);
			target.Ezp_100ms = source.Ezp_100ms;
			target.Gsp_100ms = source.Gsp_100ms;
			target.Kennung = source.Kennung;
			target.Meldung = source.Meldung;
			if ((source.VonSpRef != null)) {
				target.VonSpRef = ((GerBasicReference)(source.VonSpRef.FastCopy()));
			}
			if ((source.NachSpRef != null)) {
				target.NachSpRef = ((GerBasicReference)(source.NachSpRef.FastCopy()));
			}
			// Only when the caller supplies a reference and the source carries one does the target
			// get a pRef, and it is a clone of the source's pRef, not of the argument.
			if (((pRef != null) 
						&& (source.pRef != null))) {
				target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
			}
		}
		
		public override object FastCopy() {
			SpUmschaltmatrixElement target = new SpUmschaltmatrixElement();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			SpUmschaltmatrixElement target = new SpUmschaltmatrixElement();
			FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// Formatter-based deserialization creates the object without running constructors or field
		/// initializers, so this callback restores the Bildfehler_1 default before stored values
		/// are applied. It assigns through the setter, so the change is passed to base.change.
		/// </summary>
		[OnDeserializing]
		private void OnDeserializing(StreamingContext c) {
			this.Kennung = SPUmschaltElementKennung.Bildfehler_1;
		}
		
		/// <summary>
		/// Both optional numbers go back to null and Kennung to Bildfehler_1, while the two
		/// references are left as they are.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.Ezp_100ms = null;
			this.Gsp_100ms = null;
			this.Kennung = SPUmschaltElementKennung.Bildfehler_1;
			this.Meldung = "";
		}
		
		public override void initialize() {
			base.initialize();
		}
	}
}
