namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    /// Zuordnung von SGs zu Mast-SGs (im Rahmen der Verkehrsabläufe). Ein SG kann nur zu einem Mast-SG zugeordnet werden.
	/// 
    /// </summary>
	[Identifier("Nr")]
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmSgZuordnung : GerBasicObject
	{
		/// <summary>
		/// SgRef is not the identifier here; the class is keyed by Nr, so two entries may reference
		/// the same signal group unless checked elsewhere.
		/// </summary>
		private GerConfigObjectReference      sgRefField;		
		/// <summary>
		/// Gets or sets the value of the field sgRefField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
		public  GerConfigObjectReference    SgRef {
			get { return sgRefField;   }
			set {
				object obj = sgRefField;
				sgRefField = value;
				change("SgRef", obj, value);			
			}
		}
		
		private int      nrField;		
		/// <summary>
		/// Gets or sets the value of the field nrField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  int    Nr {
			get { return nrField;   }
			set {
				object obj = nrField;
				nrField = value;
				change("Nr", obj, value);			
			}
		}
		
		/// <seealso cref="IGerConfigElement" />
		public static void FastCopy(SdmSgZuordnung source, SdmSgZuordnung target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
			if (source.SgRef != null)
			{
				// The reference object is duplicated so that editing the copy's reference leaves
				// the source untouched.
				target.SgRef =     (GerConfigObjectReference)source.SgRef.FastCopy();
			}
			target.Nr =    source.Nr;
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmSgZuordnung target = new SdmSgZuordnung();
			SdmSgZuordnung.FastCopy(this, target, this.pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmSgZuordnung target = new SdmSgZuordnung();
			SdmSgZuordnung.FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			
			// New entries start at Nr 1; assigning unique numbers is left to the caller.
			this.Nr =    1;
		}
		
		public override void initialize() {
			base.initialize();
		}

        
    }
}
