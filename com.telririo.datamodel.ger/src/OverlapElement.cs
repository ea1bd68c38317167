/*
 * Models one numbered overlap entry: a clearing and an entering object reference with an optional
 * duration, built on GerBasicObject. Setters report each assignment through change. FastCopy
 * produces an independent copy by deep-copying both references and, when asked, the parent
 * reference.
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
	public class OverlapElement : GerBasicObject {
				
		private int noField;
		private GerConfigObjectReference clearingSgField;
		private GerConfigObjectReference enteringSgField;
		/// <summary>
		/// Nullable so that an unset duration can be stored and written as an explicit nil element
		/// rather than as zero.
		/// </summary>
		private System.Nullable<ushort> durationField;
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public int No {
			get {
				return this.noField;
			}
			set {
				var oldValue = this.noField;
				this.noField = value;
				
				change("No", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public GerConfigObjectReference ClearingSg {
			get {
				return this.clearingSgField;
			}
			set {
				var oldValue = this.clearingSgField;
				this.clearingSgField = value;
				
				change("ClearingSg", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public GerConfigObjectReference EnteringSg {
			get {
				return this.enteringSgField;
			}
			set {
				var oldValue = this.enteringSgField;
				this.enteringSgField = value;
				
				change("EnteringSg", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<ushort> Duration {
			get {
				return this.durationField;
			}
			set {
				var oldValue = this.durationField;
				this.durationField = value;
				
				change("Duration", oldValue, value);
			}
		}
		
		public static void FastCopy (OverlapElement source, OverlapElement target, GerConfigElementReference pRef) {
			GerBasicObject.FastCopy(source, target, pRef);
			target.No = source.No;
			// Null references are skipped, leaving the target's own field, which is null on a new
			// OverlapElement; non-null ones are deep-copied so the source and the copy do not
			// share reference objects.
			if ( source.ClearingSg != null ) {
				target.ClearingSg = (GerConfigObjectReference)source.ClearingSg.FastCopy();
			}
			if ( source.EnteringSg != null ) {
				target.EnteringSg = (GerConfigObjectReference)source.EnteringSg.FastCopy();
			}
			target.Duration = source.Duration;
			
			// The source's parent reference is copied only when a pRef argument is given and the
			// source has one.
			if ( pRef != null ) {
				if ( source.pRef != null ) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		public override Object FastCopy () {
			OverlapElement target = new OverlapElement();
			// Uses this object's own pRef as the switch for copying the parent reference.
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override Object FastCopy (GerConfigElementReference pRef) {
			OverlapElement target = new OverlapElement();
			FastCopy(this, target, pRef);
			return target;
		}

	}
}
