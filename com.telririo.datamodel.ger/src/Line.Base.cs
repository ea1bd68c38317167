/*
 * Models a line between two integer points, Start and End, each written as an unqualified XML
 * element. Lane is allowed in place of Line when serialized. The static FastCopy copies the base
 * part and then deep-copies each point that is set. initialize replaces both points with new ones
 * and then applies the default attribute values.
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
	[XmlInclude(typeof(Lane))]
	public partial class Line : GerBasicObject
{

		#region Fields

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public PointInt Start
	{
			get
	{
				return this.startField;
			}
			set
			{
		object oldValue = this.startField;
				this.startField = value;
		this.change("Start", oldValue, value);
						}
					}

		private PointInt startField;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public PointInt End
	{
			get
	{
				return this.endField;
			}
			set
			{
		object oldValue = this.endField;
				this.endField = value;
		this.change("End", oldValue, value);
						}
					}

		private PointInt endField;

		#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public Line() : base()
		{
		}

		#region Methods

		public static void FastCopy (Line source, 
						Line target,
						GerConfigElementReference pRef)
		{
		GerBasicObject.FastCopy(source as GerBasicObject,
					target as GerBasicObject,
					pRef);	
			// A null point on the source is skipped, so the target keeps whatever point it already
			// had instead of being set to null.
			if (source.Start != null)
				{
		target.Start = (PointInt)source.Start.FastCopy(pRef);
				}

			if (source.End != null)
				{
		target.End = (PointInt)source.End.FastCopy(pRef);
				}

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
			Line newobject = new Line();
			// Uses the source's own reference as pRef, so each point is copied with it as well.
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Line newobject = new Line();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		public void length ()
		{
		}

		public override void initialize()
		{
			// New points replace any existing ones, so calling initialize on a populated line
			// discards its coordinates. The defaults are applied only after both points exist.
			Start = new PointInt();
			End = new PointInt();
			setDefaultAttributeValues();
		}

	#endregion //Bindable graphical methods
    }
}
