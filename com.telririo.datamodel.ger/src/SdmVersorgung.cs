/*
 * Models a configuration object that links two ZZMatrix references in KnotenGv, GvZZRef and
 * SdmZZRef, and holds a list of SdmPseudoSG items. Setters store the value and then pass the old
 * and new values to change, and the list getter creates an empty list on first read. FastCopy
 * copies each reference through its own parameterless FastCopy and appends a copy of each
 * SdmPseudoSG item made with the given pRef. setDefaultAttributeValues and initialize add nothing
 * beyond the base class.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    /// Zuordnung von Signalgruppen zu VA im SDM (ab V3.5)
	/// 
    /// </summary>
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmVersorgung : GerConfigObject
	{
		private GerConfigObjectReference      gvZZRefField;		
		/// <summary>
		/// Gets or sets the value of the field gvZZRefField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="ZZMatrix")]
		public  GerConfigObjectReference    GvZZRef {
			get { return gvZZRefField;   }
			set {
				object obj = gvZZRefField;
				gvZZRefField = value;
				change("GvZZRef", obj, value);			
			}
		}
		
        /// <summary>
        /// Has the same target type as GvZZRef; the two are stored and copied independently of each
        /// other.
        /// </summary>
        private GerConfigObjectReference      sdmZZRefField;		
		/// <summary>
		/// Gets or sets the value of the field sdmZZRefField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="ZZMatrix")]
		public  GerConfigObjectReference    SdmZZRef {
			get { return sdmZZRefField;   }
			set {
				object obj = sdmZZRefField;
				sdmZZRefField = value;
				change("SdmZZRef", obj, value);			
			}
		}
		
		private GerConfigObjectList<SdmPseudoSG>      sdmPseudoSgListField;		
		/// <summary>
		/// Gets or sets the value of the field sdmPseudoSgListField.
		/// </summary>
		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  GerConfigObjectList<SdmPseudoSG>    SdmPseudoSgList {
			get {
				// Since the list is created on first read, callers can add items without a null
				// check; the creation is reported to change with null as the old value.
				if (sdmPseudoSgListField == null) {
					sdmPseudoSgListField = new GerConfigObjectList<SdmPseudoSG>();
					this.change(@"SdmPseudoSgList", null, sdmPseudoSgListField);
				}
				return sdmPseudoSgListField;   
			}
			set {
				object obj = sdmPseudoSgListField;
				sdmPseudoSgListField = value;
				change("SdmPseudoSgList", obj, value);			
			}
		}
		
		/// <seealso cref="IGerConfigElement" />
		public static void FastCopy(SdmVersorgung source, SdmVersorgung target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
			if (source.GvZZRef != null)
			{
				target.GvZZRef =     (GerConfigObjectReference)source.GvZZRef.FastCopy();
			}
			if (source.SdmZZRef != null)
			{
				target.SdmZZRef =     (GerConfigObjectReference)source.SdmZZRef.FastCopy();
			}
			// This check always passes, since the getter creates the list; the target list on a
			// new instance starts empty, so it ends with one copy per source item in the same
			// order.
			if (source.SdmPseudoSgList != null) {
				foreach(SdmPseudoSG sourceSdmPseudoSG in source.SdmPseudoSgList) {
					target.SdmPseudoSgList.Add((SdmPseudoSG)sourceSdmPseudoSG.FastCopy(pRef));
				}
			}
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmVersorgung target = new SdmVersorgung();
			SdmVersorgung.FastCopy(this, target, this.pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmVersorgung target = new SdmVersorgung();
			SdmVersorgung.FastCopy(this, target, pRef);
			return target;
		}
		
		/// <summary>
		/// Returns the text NlsTranslate gives for the key Prefix_SdmVersorgung.
		/// </summary>
		public override string getPrefix() {
			return NlsTranslate("Prefix_SdmVersorgung");
		}
		
		/// <summary>
		/// There are no defaults of its own: the references stay null and the list is created
		/// lazily.
		/// </summary>
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
		}
		
		public override void initialize() {
			base.initialize();
		}

        
    }
}
