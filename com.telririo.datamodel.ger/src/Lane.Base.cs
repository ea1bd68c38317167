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
	public partial class Lane : Line
{

		#region Fields

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public int Width
	{
			get
	{
				return this.widthField;
			}
			set
			{
		object oldValue = this.widthField;
				this.widthField = value;
		this.change("Width", oldValue, value);
						}
					}

		private int widthField;

	#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public Lane() : base()
		{
		}

		#region Methods

		public static void FastCopy (Lane source, 
						Lane target,
						GerConfigElementReference pRef)
		{
			// The Line part, Start and End, is deep-copied first, and then Width, which is a plain
			// int.
			Line.FastCopy(source as Line,
					target as Line,
					pRef);

			target.Width = source.Width;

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
			Lane newobject = new Lane();
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			Lane newobject = new Lane();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		/// Get the displayText for the popup
		public string GetDisplayText ()
		{
							// Start and End are read without a null check. A Lane whose points
							// were never set, for example one not passed through initialize,
							// throws here.
							return string.Format( NlsTranslate( "LanePopupDisplayText_Width_StartX_Y_Z_EndX_Y_Z" ), 
				this.Width,
				this.Start.X,
				this.Start.Y,
				this.Start.Z,
				this.End.X,
				this.End.Y,
				this.End.Z );
					}

	#endregion //Bindable graphical methods
    }
}
