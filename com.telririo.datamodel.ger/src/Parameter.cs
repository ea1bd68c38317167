/*
 * Holds a named integer value, Name and Wert, with change-reporting setters. FastCopy copies both
 * values and, when asked, the parent reference, and the defaults are an empty name and 255.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Xml.Schema;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[Serializable()]
	[DesignerCategory("code")]
	public class Parameter : GerCoreObject {
				
		private string nameField;
		private int wertField;
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				var oldValue = this.nameField;
				this.nameField = value;
				
				change("Name", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public int Wert {
			get {
				return this.wertField;
			}
			set {
				var oldValue = this.wertField;
				this.wertField = value;
				
				change("Wert", oldValue, value);
			}
		}
		
		public static void FastCopy (Parameter source, Parameter target, GerConfigElementReference pRef) {
			GerCoreObject.FastCopy(source, target, pRef);
			// Strings are immutable, so copying the Name reference is enough for an independent
			// copy.
			target.Name = source.Name;
			target.Wert = source.Wert;
			
			if ( pRef != null ) {
				if ( source.pRef != null ) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		public override Object FastCopy () {
			Parameter target = new Parameter();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override Object FastCopy (GerConfigElementReference pRef) {
			Parameter target = new Parameter();
			FastCopy(this, target, pRef);
			return target;
		}

		/// <summary>
		/// Runs the base defaults first, then sets Name to an empty string and Wert to 255; both
		/// assignments go through the setters and are reported.
		/// </summary>
		public override void setDefaultAttributeValues()
        {
			base.setDefaultAttributeValues();
			
			Name = string.Empty;
			Wert = 255;
		}

        /// <summary>
        /// Only forwards to the base; Parameter sets no extra state during initialization.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
	}
}
