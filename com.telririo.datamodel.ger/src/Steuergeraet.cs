/*
 * Configuration object that holds a version number and a reference typed StgFamilie by attribute.
 * Each setter passes the name, old value and new value to base.change. FastCopy copies the base
 * GerConfigObject state, then clones the reference so that source and copy do not share it.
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
	public class Steuergeraet : GerConfigObject {
		
		private GerBasicReference stgFamilieRefField;
		
		private int versionField;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="StgFamilie")]
		public GerBasicReference StgFamilieRef {
			get {
				return this.stgFamilieRefField;
			}
			set {
				GerBasicReference tOldValue = this.stgFamilieRefField;
				this.stgFamilieRefField = value;
				base.change("StgFamilieRef",tOldValue,value);
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Version {
			get {
				return this.versionField;
			}
			set {
				int tOldValue = this.versionField;
				this.versionField = value;
				base.change("Version",tOldValue,value);
			}
		}
		
		/// <summary>
		/// A null StgFamilieRef is left unassigned on the target, while Version is copied even when
		/// it is 0. The target's pRef becomes a clone of the source's only if a reference was
		/// passed and the source has one.
		/// </summary>
		public new static void FastCopy(Steuergeraet source,Steuergeraet target,GerConfigElementReference pRef) {
			GerConfigObject.FastCopy(source, target, pRef);
			if ((source.StgFamilieRef != null)) {
				target.StgFamilieRef = ((GerBasicReference)(source.StgFamilieRef.FastCopy()));
			}
			target.Version = source.Version;
			if (((pRef != null) 
						&& (source.pRef != null))) {
				target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
			}
		}
		
		public override object FastCopy() {
			Steuergeraet target = new Steuergeraet();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef) {
			Steuergeraet target = new Steuergeraet();
			FastCopy(this, target, pRef);
			return target;
		}
	}
}
