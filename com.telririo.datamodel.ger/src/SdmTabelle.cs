/*
 * Models a configuration object for a table view. It holds an SdmRahmenplan reference, an active
 * flag, a channel-view setting, and two lists of SdmTabellenStruktur and SdmBemerkung items.
 * Scalar setters store the value and then pass the old and new values to change. The list getters
 * create an empty list on first read and report that as well, so the lists never read as null.
 * FastCopy copies the reference through its own FastCopy, takes the flag and the enum by value,
 * and appends a FastCopy of each list item, in order, to the target's lists.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    /// Anzeige der Tabelle für Wunschzeiten ab V3.5
	/// 
    /// </summary>
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmTabelle : GerConfigObject
	{
		private GerBasicReference      sdmRpRefField;		
		/// <summary>
		/// Tatsächliche Angabe des Rahmenplans
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="SdmRahmenplan")]
		public  GerBasicReference    SdmRpRef {
			get { return sdmRpRefField;   }
			set {
				object obj = sdmRpRefField;
				sdmRpRefField = value;
				change("SdmRpRef", obj, value);			
			}
		}
		
		private bool      vaAktivField = false;		
		/// <summary>
		/// Gets or sets the value of the field vaAktivField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  bool    VaAktiv {
			get { return vaAktivField;   }
			set {
				object obj = vaAktivField;
				vaAktivField = value;
				change("VaAktiv", obj, value);			
			}
		}
		
		private SdmKanalsicht      kanalsichtField;		
		/// <summary>
		/// Gets or sets the value of the field kanalsichtField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  SdmKanalsicht    Kanalsicht {
			get { return kanalsichtField;   }
			set {
				object obj = kanalsichtField;
				kanalsichtField = value;
				change("Kanalsicht", obj, value);			
			}
		}
		
		private GerCoreList<SdmTabellenStruktur>      strukturListField;		
		/// <summary>
		/// Gets or sets the value of the field strukturListField.
		/// </summary>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  GerCoreList<SdmTabellenStruktur>    StrukturList {
			get {
				// Because reading the list creates it, even a read-only access changes state and
				// calls change with null as the old value.
				if (strukturListField == null) {
					strukturListField = new GerCoreList<SdmTabellenStruktur>();
					this.change(@"StrukturList", null, strukturListField);
				}
				return strukturListField;   
			}
			set {
				object obj = strukturListField;
				strukturListField = value;
				change("StrukturList", obj, value);			
			}
		}
		
		private GerCoreList<SdmBemerkung>      bemerkungListField;		
		/// <summary>
		/// Gets or sets the value of the field bemerkungListField.
		/// </summary>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  GerCoreList<SdmBemerkung>    BemerkungList {
			get {
				if (bemerkungListField == null) {
					bemerkungListField = new GerCoreList<SdmBemerkung>();
					this.change(@"BemerkungList", null, bemerkungListField);
				}
				return bemerkungListField;   
			}
			set {
				object obj = bemerkungListField;
				bemerkungListField = value;
				change("BemerkungList", obj, value);			
			}
		}
		
		/// <seealso cref="IGerConfigElement" />
		public static void FastCopy(SdmTabelle source, SdmTabelle target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
			if (source.SdmRpRef != null)
			{
				target.SdmRpRef =     (GerBasicReference)source.SdmRpRef.FastCopy();
			}
			target.VaAktiv =    source.VaAktiv;
			target.Kanalsicht =    source.Kanalsicht;
			// The getter never returns null, so this check always passes; reading it creates an
			// empty list on the source if the source had none.
			if (source.StrukturList != null) {
				foreach(SdmTabellenStruktur sourceStruktur in source.StrukturList) {
					// Items are appended to whatever the target's list holds, which is empty on
					// the new instance built by the instance FastCopy overloads; each item is
					// copied with the given pRef.
					target.StrukturList.Add((SdmTabellenStruktur)sourceStruktur.FastCopy(pRef));
				}
			}
			if (source.BemerkungList != null) {
				foreach(SdmBemerkung sourceBemerkung in source.BemerkungList) {
					target.BemerkungList.Add((SdmBemerkung)sourceBemerkung.FastCopy(pRef));
				}
			}
			// As in the other copy methods, pRef only controls this step: the target gets a copy
			// of the source's own pRef.
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmTabelle target = new SdmTabelle();
			SdmTabelle.FastCopy(this, target, this.pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmTabelle target = new SdmTabelle();
			SdmTabelle.FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// The prefix is the text NlsTranslate returns for the key Prefix_SdmTabelle.
		/// </summary>
		public override string getPrefix() {
			return NlsTranslate("Prefix_SdmTabelle");
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			
			// Both defaults go through the setters, so each one calls change.
			VaAktiv =    false;
			Kanalsicht =    SdmKanalsicht.SG_Sicht_0;
		}
		
		public override void initialize() {
			base.initialize();
		}

        
    }
}
