/*
 * Holds one marker record made of a number, a text and an optional integer, serialized as
 * unqualified XML elements in the ger namespace. Every setter stores the new value and then passes
 * the property name, old value and new value to base.change. The copy and default methods assign
 * through those same setters, so each of their assignments is passed to base.change as well.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger {
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[DesignerCategory("code")]
	[System.Serializable()]
	public class SPZusatzmarkierung : GerCoreObject {
		
		private int nrField;
		
		private string beschreibungField;
		
		private System.Nullable<int> zeit_msField;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Nr {
			get {
				return this.nrField;
			}
			set {
				int tOldValue = this.nrField;
				this.nrField = value;
				base.change("Nr",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Beschreibung {
			get {
				return this.beschreibungField;
			}
			set {
				string tOldValue = this.beschreibungField;
				this.beschreibungField = value;
				base.change("Beschreibung",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> Zeit_ms {
			get {
				return this.zeit_msField;
			}
			set {
				System.Nullable<int> tOldValue = this.zeit_msField;
				this.zeit_msField = value;
				base.change("Zeit_ms",tOldValue,value);
			}
		}
		
		/// <summary>
		/// Copies the base-class state first, then the three values; Zeit_ms stays null on the
		/// target when the source has none. The target gets its own clone of the source's pRef only
		/// when the caller passes a reference and the source carries one. In every other case this
		/// method does not assign pRef.
		/// </summary>
		public static void FastCopy(SPZusatzmarkierung source,SPZusatzmarkierung target,GerConfigElementReference pRef) {
			GerCoreObject.FastCopy(source, target, pRef);
			target.Nr = source.Nr;
			target.Beschreibung = source.Beschreibung;
			target.Zeit_ms = source.Zeit_ms;
			if (((pRef != null) 
						&& (source.pRef != null))) {
				target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
			}
		}
		
		/// <summary>
		/// Passing this object's own pRef means the clone receives a copy of that reference
		/// whenever this object has one.
		/// </summary>
		public override object FastCopy() {
			SPZusatzmarkierung target = new SPZusatzmarkierung();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			SPZusatzmarkierung target = new SPZusatzmarkierung();
			FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// The base defaults are applied first, then Nr becomes 1 and Zeit_ms null, each through
		/// the reporting setters.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.Nr = 1;
			this.Beschreibung = "";
			this.Zeit_ms = null;
		}
		
		public override void initialize() {
			base.initialize();
		}
	}
}
