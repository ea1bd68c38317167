/*
 * Holds one table-structure entry made of a number and an identifier text, built on GerCoreObject
 * rather than GerBasicObject. Setters store the value and then pass the old and new values to
 * change. FastCopy copies both values and, when a reference is given and the source has one, a
 * copy of the source's pRef.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

    /// <summary>
    /// In der Matrix wird eine Zelle ausgeblendet.
	/// 
    /// </summary>
	[Serializable]
	[DesignerCategory(@"code")]
	[XmlType(Namespace=@"http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace=@"http://telririo.com/datamodel/ger", IsNullable=true)]
	public partial class SdmTabellenStruktur : GerCoreObject
	{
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
		
		private String      kennungField;		
		/// <summary>
		/// Gets or sets the value of the field kennungField.
		/// </summary>
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public  String    Kennung {
			get { return kennungField;   }
			set {
				object obj = kennungField;
				kennungField = value;
				change("Kennung", obj, value);			
			}
		}
		
		/// <seealso cref="IGerConfigElement" />
		public static void FastCopy(SdmTabellenStruktur source, SdmTabellenStruktur target, GerConfigElementReference pRef) {
			com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
			target.Nr =    source.Nr;
			// Kennung is assigned directly; strings are immutable, so changing one object's
			// Kennung later cannot alter the other's.
			target.Kennung =    source.Kennung;
			if (pRef != null && source.pRef != null) {
				target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
		    }
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy() {
			SdmTabellenStruktur target = new SdmTabellenStruktur();
			// This pRef is the object's own member, because this overload has no parameter of that
			// name, so it behaves like the other parameterless FastCopy overloads.
			SdmTabellenStruktur.FastCopy(this, target, pRef);
			return target;
		}
		
		/// <seealso cref="IGerConfigElement" />
		public override object FastCopy(GerConfigElementReference pRef) {
			SdmTabellenStruktur target = new SdmTabellenStruktur();
			SdmTabellenStruktur.FastCopy(this, target, pRef);
			return target;
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			
			// New entries start with number 1 and an empty identifier; both assignments call
			// change through the setters.
			this.Nr =    1;
			this.Kennung =    @"";
		}
		
		public override void initialize() {
			base.initialize();
		}

        
    }
}
