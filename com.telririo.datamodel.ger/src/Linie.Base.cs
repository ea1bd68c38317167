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
	public partial class Linie : BaseLine
{

		#region Fields

	#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public Linie() : base()
		{
		}

		#region Methods

		/// <summary>
		/// Linie adds no fields of its own; everything comes from BaseLine.FastCopy.
		/// </summary>
		public static void FastCopy (Linie source, 
						Linie target,
						GerConfigElementReference pRef)
		{
			BaseLine.FastCopy(source as BaseLine,
					target as BaseLine,
					pRef);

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
			Linie newobject = new Linie();
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Linie newobject = new Linie();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		public override void initialize()
		{
			// Creates the Line only when there is none, then initializes it. That call resets its
			// Start and End to new points.
			if ( Line == null )	Line = new Line();
			Line.initialize();
			setDefaultAttributeValues();
		}

	#endregion //Bindable graphical methods
    }
}
