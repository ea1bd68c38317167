/*
 * Holds an optional line number and an optional route number. Each is a nullable int written as an
 * unqualified XML element that can be nil, and LinieRoute may appear in XML wherever this type is
 * declared. FastCopy copies the base part and then both numbers by value.
 * setDefaultAttributeValues sets both numbers to 0.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[Serializable]
	[DesignerCategory( "code" )]
	[XmlType( Namespace = GerNameSpace.NAMESPACE )]
	[XmlRoot( Namespace = GerNameSpace.NAMESPACE, IsNullable = true )]
	[XmlInclude(typeof(LinieRoute))]
	public partial class LinieRouteBase : GerCoreObject
{

		#region Fields

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true )]
		public System.Nullable<int> LinienNummer
	{
			get
	{
				return this.linienNummerField;
			}
			set
			{
		object oldValue = this.linienNummerField;
				this.linienNummerField = value;
		this.change("LinienNummer", oldValue, value);
						}
					}

		/// <summary>
		/// Null means no number is set. Because of IsNullable, the XML serializer writes a null as
		/// an element marked nil rather than leaving the element out.
		/// </summary>
		private System.Nullable<int> linienNummerField;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true )]
		public System.Nullable<int> RouteNummer
	{
			get
	{
				return this.routeNummerField;
			}
			set
			{
		object oldValue = this.routeNummerField;
				this.routeNummerField = value;
		this.change("RouteNummer", oldValue, value);
						}
					}

		private System.Nullable<int> routeNummerField;

		#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public LinieRouteBase() : base()
		{
		}

		#region Methods

		/// <summary>
		/// LinieRoute's FastCopy calls this as its first step, so anything copied here is copied
		/// for both types.
		/// </summary>
		public static void FastCopy (LinieRouteBase source, 
						LinieRouteBase target,
						GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source as GerCoreObject,
					target as GerCoreObject,
					pRef);

			// Nullable<int> is a value type, so the assignment copies the number, including a
			// null.
			target.LinienNummer = source.LinienNummer;

			target.RouteNummer = source.RouteNummer;

		if ( pRef != null && source.pRef != null)
				{
		target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy()
		{
			LinieRouteBase newobject = new LinieRouteBase();
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LinieRouteBase newobject = new LinieRouteBase();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// The defaults are 0, not null, so an object reset to defaults has both numbers set.
			LinienNummer = 0;
			RouteNummer = 0;
		}

		public override void initialize()
		{
			base.initialize();
		}

	#endregion //Bindable graphical methods
    }
}
