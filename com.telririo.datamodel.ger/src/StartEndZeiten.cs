/*
 * Pairs two FruehestSpaetest children, Beginn and Ende, behind setters that pass the name, old
 * value and new value to base.change. initialize gives a new instance both children, each one
 * itself initialized. FastCopy clones each child with the caller's pRef, so the copy shares no
 * child object with the source.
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
	public class StartEndZeiten : GerBasicObject {
		
		private FruehestSpaetest beginnField;
		
		private FruehestSpaetest endeField;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FruehestSpaetest Beginn {
			get {
				return this.beginnField;
			}
			set {
				FruehestSpaetest tOldValue = this.beginnField;
				this.beginnField = value;
				base.change("Beginn",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public FruehestSpaetest Ende {
			get {
				return this.endeField;
			}
			set {
				FruehestSpaetest tOldValue = this.endeField;
				this.endeField = value;
				base.change("Ende",tOldValue,value);
			}
		}
		
		/// <summary>
		/// Both children are cloned with FastCopy(pRef), so the caller's reference flows down to
		/// them. The target's own pRef is set only if the caller passed one and the source has one,
		/// and then as a clone of the source's pRef.
		/// </summary>
		public new static void FastCopy(StartEndZeiten source,StartEndZeiten target,GerConfigElementReference pRef) {
			GerBasicObject.FastCopy(source, target, pRef);
			if ((source.Beginn != null)) {
				target.Beginn = ((FruehestSpaetest)(source.Beginn.FastCopy(pRef)));
			}
			if ((source.Ende != null)) {
				target.Ende = ((FruehestSpaetest)(source.Ende.FastCopy(pRef)));
			}
			if (((pRef != null) 
						&& (source.pRef != null))) {
				target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
			}
		}
		
		public override object FastCopy() {
			StartEndZeiten target = new StartEndZeiten();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			StartEndZeiten target = new StartEndZeiten();
			FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// Only the base defaults apply; Beginn and Ende are set up in initialize instead.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
		}
		
		/// <summary>
		/// Replaces any existing Beginn and Ende with new instances, so calling initialize after a
		/// FastCopy would discard the copied children.
		/// </summary>
		public override void initialize() {
			base.initialize();
			this.Beginn = new FruehestSpaetest();
			this.Beginn.initialize();
			this.Ende = new FruehestSpaetest();
			this.Ende.initialize();
		}
	}
}
