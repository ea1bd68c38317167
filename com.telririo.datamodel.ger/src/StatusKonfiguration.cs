/*
 * Root configuration element that holds four lists of StatusKonfigurationsElement entries. The
 * list getters create an empty list on first read and pass it to base.change, so reads never
 * return null, while the setters can still store null. FastCopy fills a target by cloning every
 * entry of each list in order. initialize gives a fresh root its own GerConfigElementReference.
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
	[ParentTargetType(ElementTypeName="VirtualRoot")]
	[System.Serializable()]
	public class StatusKonfiguration : GerConfigRootElement {
		
		private GerCoreList<StatusKonfigurationsElement> konfigurationKnotenListField;
		
		private GerCoreList<StatusKonfigurationsElement> konfigurationZenKnoListField;
		
		private GerCoreList<StatusKonfigurationsElement> konfigurationNetzListField;
		
		private GerCoreList<StatusKonfigurationsElement> konfigurationMotionListField;
		
		/// <summary>
		/// Creation happens on read, so even reading an unset list changes the object and calls
		/// base.change with null as the old value; the other three lists work the same way.
		/// </summary>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<StatusKonfigurationsElement> KonfigurationKnotenList {
			get {
				if ((this.konfigurationKnotenListField == null)) {
					this.konfigurationKnotenListField = new GerCoreList<StatusKonfigurationsElement>();
					base.change("KonfigurationKnotenList",null,this.konfigurationKnotenListField);
				}
				return this.konfigurationKnotenListField;
			}
			// Assigning null is allowed; the next read then builds a new empty list in its place.
			set {
				GerCoreList<StatusKonfigurationsElement> tOldValue = this.konfigurationKnotenListField;
				this.konfigurationKnotenListField = value;
				base.change("KonfigurationKnotenList",tOldValue,value);
			}
		}
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<StatusKonfigurationsElement> KonfigurationZenKnoList {
			get {
				if ((this.konfigurationZenKnoListField == null)) {
					this.konfigurationZenKnoListField = new GerCoreList<StatusKonfigurationsElement>();
					base.change("KonfigurationZenKnoList",null,this.konfigurationZenKnoListField);
				}
				return this.konfigurationZenKnoListField;
			}
			set {
				GerCoreList<StatusKonfigurationsElement> tOldValue = this.konfigurationZenKnoListField;
				this.konfigurationZenKnoListField = value;
				base.change("KonfigurationZenKnoList",tOldValue,value);
			}
		}
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<StatusKonfigurationsElement> KonfigurationNetzList {
			get {
				if ((this.konfigurationNetzListField == null)) {
					this.konfigurationNetzListField = new GerCoreList<StatusKonfigurationsElement>();
					base.change("KonfigurationNetzList",null,this.konfigurationNetzListField);
				}
				return this.konfigurationNetzListField;
			}
			set {
				GerCoreList<StatusKonfigurationsElement> tOldValue = this.konfigurationNetzListField;
				this.konfigurationNetzListField = value;
				base.change("KonfigurationNetzList",tOldValue,value);
			}
		}
		
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<StatusKonfigurationsElement> KonfigurationMotionList {
			get {
				if ((this.konfigurationMotionListField == null)) {
					this.konfigurationMotionListField = new GerCoreList<StatusKonfigurationsElement>();
					base.change("KonfigurationMotionList",null,this.konfigurationMotionListField);
				}
				return this.konfigurationMotionListField;
			}
			set {
				GerCoreList<StatusKonfigurationsElement> tOldValue = this.konfigurationMotionListField;
				this.konfigurationMotionListField = value;
				base.change("KonfigurationMotionList",tOldValue,value);
			}
		}
		
		/// <summary>
		/// When a reference is passed, it is replaced by the source's own pRef, so the base copy,
		/// every child copy and the final check all see the source's reference. A null argument
		/// stays null. If the source's pRef is null, the argument also becomes null, and no child
		/// receives a reference.
		/// </summary>
		public new static void FastCopy(StatusKonfiguration source,StatusKonfiguration target,GerConfigElementReference pRef) {
			if ((pRef != null)) {
				pRef = source.pRef;
			}
			GerConfigRootElement.FastCopy(source, target, pRef);
			// Reading source lists through the getters creates any missing list on the source, so
			// copying can itself pass a change to base.change there. Target lists come from the
			// same getters and are appended to, so entries already in the target stay ahead of the
			// copies.
			if ((source.KonfigurationKnotenList != null)) {
				foreach (StatusKonfigurationsElement element in source.KonfigurationKnotenList) {
					// Each entry is cloned with FastCopy(pRef), so the two roots share no list
					// elements; a null entry makes this call throw NullReferenceException.
					target.KonfigurationKnotenList.Add(((StatusKonfigurationsElement)(element.FastCopy(pRef))));
				}
			}
			if ((source.KonfigurationZenKnoList != null)) {
				foreach (StatusKonfigurationsElement element in source.KonfigurationZenKnoList) {
					target.KonfigurationZenKnoList.Add(((StatusKonfigurationsElement)(element.FastCopy(pRef))));
				}
			}
			if ((source.KonfigurationNetzList != null)) {
				foreach (StatusKonfigurationsElement element in source.KonfigurationNetzList) {
					target.KonfigurationNetzList.Add(((StatusKonfigurationsElement)(element.FastCopy(pRef))));
				}
			}
			if ((source.KonfigurationMotionList != null)) {
				foreach (StatusKonfigurationsElement element in source.KonfigurationMotionList) {
					target.KonfigurationMotionList.Add(((StatusKonfigurationsElement)(element.FastCopy(pRef))));
				}
			}
			// Because pRef was swapped to source.pRef above, this holds exactly when the caller
			// passed a reference and the source has one.
			if (((pRef != null) 
						&& (source.pRef != null))) {
				target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
			}
		}
		
		public override object FastCopy() {
			StatusKonfiguration target = new StatusKonfiguration();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			StatusKonfiguration target = new StatusKonfiguration();
			FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// Returns whatever NlsTranslate yields for this fixed key.
		/// </summary>
		public override string getPrefix() {
			return NlsTranslate("Prefix_StatusKonfiguration");
		}
		
		/// <summary>
		/// A fresh root gets a new reference whose ID is Guid.Empty as a string and whose Type is
		/// GerConfigElement, replacing any pRef set earlier.
		/// </summary>
		public override void initialize() {
			base.initialize();
			this.pRef = new GerConfigElementReference();
			this.pRef.ID = Guid.Empty.ToString();
			this.pRef.Type = typeof(GerConfigElement);
		}
	}
}
