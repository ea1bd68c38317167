/*
 * Extends the line and route numbers of LinieRouteBase with a Filter setting, serialized as an
 * unqualified XML element. The static FastCopy runs the base copy and then copies Filter by
 * assignment. setDefaultAttributeValues applies the base defaults first and then sets
 * einschliessen_0 as the filter.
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
	public partial class LinieRoute : LinieRouteBase
{

		#region Fields

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public LRFilterTyp Filter
	{
			get
	{
				return this.filterField;
			}
			set
			{
		object oldValue = this.filterField;
				this.filterField = value;
		this.change("Filter", oldValue, value);
						}
					}

		private LRFilterTyp filterField;

	#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public LinieRoute() : base()
		{
		}

		#region Methods

		public static void FastCopy (LinieRoute source, 
						LinieRoute target,
						GerConfigElementReference pRef)
		{
			LinieRouteBase.FastCopy(source as LinieRouteBase,
					target as LinieRouteBase,
					pRef);

			// Filter is assigned directly rather than copied through a FastCopy call.
			target.Filter = source.Filter;

		// The base FastCopy already performs this step, so the reference the target keeps is the
		// copy made here, the later of the two.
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
			LinieRoute newobject = new LinieRoute();
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LinieRoute newobject = new LinieRoute();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// Set after the base call, so once defaults are applied both numbers are 0 and the
			// filter is einschliessen_0.
			Filter = LRFilterTyp.einschliessen_0;
		}


		public override void initialize()
		{
			base.initialize();
		}

	#endregion //Bindable graphical methods
    }
}
