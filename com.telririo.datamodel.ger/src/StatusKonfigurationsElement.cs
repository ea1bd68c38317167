/*
 * One status configuration entry: a start ItsWorkflowState, two flags, a count and a list of
 * nullable target states. Each setter passes the name, old value and new value to base.change, and
 * the list getter builds an empty list on first read. FastCopy copies the single values and the
 * list entries into the target. The entries are nullable value types, so they are copied by value
 * and the two lists never share element state.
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
	public class StatusKonfigurationsElement : GerCoreObject {
		
		private com.telririo.configfwk.datamodel.ItsWorkflowState startStatusField;
		
		private bool vorhandenField;
		
		private bool readOnlyField;
		
		private int anzahlField;
		
		private CoreList<System.Nullable<com.telririo.configfwk.datamodel.ItsWorkflowState>> zielStatusListField;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public com.telririo.configfwk.datamodel.ItsWorkflowState StartStatus {
			get {
				return this.startStatusField;
			}
			set {
				com.telririo.configfwk.datamodel.ItsWorkflowState tOldValue = this.startStatusField;
				this.startStatusField = value;
				base.change("StartStatus",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool Vorhanden {
			get {
				return this.vorhandenField;
			}
			set {
				bool tOldValue = this.vorhandenField;
				this.vorhandenField = value;
				base.change("Vorhanden",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool ReadOnly {
			get {
				return this.readOnlyField;
			}
			set {
				bool tOldValue = this.readOnlyField;
				this.readOnlyField = value;
				base.change("ReadOnly",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Anzahl {
			get {
				return this.anzahlField;
			}
			set {
				int tOldValue = this.anzahlField;
				this.anzahlField = value;
				base.change("Anzahl",tOldValue,value);
			}
		}
		
		/// <summary>
		/// Entries may be null because the element type is Nullable; FastCopy keeps such null
		/// entries as they are.
		/// </summary>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CoreList<System.Nullable<com.telririo.configfwk.datamodel.ItsWorkflowState>> ZielStatusList {
			get {
				if ((this.zielStatusListField == null)) {
					this.zielStatusListField = new CoreList<System.Nullable<com.telririo.configfwk.datamodel.ItsWorkflowState>>();
					base.change("ZielStatusList",null,this.zielStatusListField);
				}
				return this.zielStatusListField;
			}
			set {
				CoreList<System.Nullable<com.telririo.configfwk.datamodel.ItsWorkflowState>> tOldValue = this.zielStatusListField;
				this.zielStatusListField = value;
				base.change("ZielStatusList",tOldValue,value);
			}
		}
		
		/// <summary>
		/// The single values are assigned directly. The list is rebuilt by appending each source
		/// entry to the target's list, so a target that already holds entries keeps them ahead of
		/// the copies. Reading source.ZielStatusList creates an empty list on the source if it had
		/// none.
		/// </summary>
		public new static void FastCopy(StatusKonfigurationsElement source,StatusKonfigurationsElement target,GerConfigElementReference pRef) {
			GerCoreObject.FastCopy(source, target, pRef);
			target.StartStatus = source.StartStatus;
			target.Vorhanden = source.Vorhanden;
			target.ReadOnly = source.ReadOnly;
			target.Anzahl = source.Anzahl;
			if ((source.ZielStatusList != null)) {
				foreach (System.Nullable<com.telririo.configfwk.datamodel.ItsWorkflowState> element in source.ZielStatusList) {
					target.ZielStatusList.Add(element);
				}
			}
			// The target gets a pRef only if the caller passed a reference and the source has one,
			// and then as a clone of the source's pRef rather than the argument.
			if (((pRef != null) 
						&& (source.pRef != null))) {
				target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
			}
		}
		
		/// <summary>
		/// Clones with this object's own pRef, so the copy gets a cloned reference whenever this
		/// object has one.
		/// </summary>
		public override object FastCopy() {
			StatusKonfigurationsElement target = new StatusKonfigurationsElement();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			StatusKonfigurationsElement target = new StatusKonfigurationsElement();
			FastCopy(this, target, pRef);
			return target;
		}
	}
}
