/*
 * Describes one logic input: a number, a logic operator, a sensor type and an optional sensor
 * number, each written as an unqualified XML element. Every setter reports the name, the old value
 * and the new value to change. The static FastCopy copies the base part and then all four values
 * by assignment. OnDeserializing sets defaults for the operator and the sensor type before
 * formatter-based deserialization reads the stream.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[Serializable]
	[DesignerCategory( "code" )]
	[XmlType( Namespace = GerNameSpace.NAMESPACE )]
	[XmlRoot( Namespace = GerNameSpace.NAMESPACE, IsNullable = true )]
	public partial class LogInput : GerCoreObject
{

		#region Fields

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public int No
	{
			get
	{
				return this.noField;
			}
			set
			{
		object oldValue = this.noField;
				this.noField = value;
		this.change("No", oldValue, value);
						}
					}

		private int noField;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public Logic Operator
	{
			get
	{
				return this.operatorField;
			}
			set
			{
		object oldValue = this.operatorField;
				this.operatorField = value;
		this.change("Operator", oldValue, value);
						}
					}

		private Logic operatorField;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public SensorExtConflict Sensortype
	{
			get
	{
				return this.sensortypeField;
			}
			set
			{
		object oldValue = this.sensortypeField;
				this.sensortypeField = value;
		this.change("Sensortype", oldValue, value);
						}
					}

		private SensorExtConflict sensortypeField;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true )]
		public System.Nullable<byte> Sensornumber
	{
			get
	{
				return this.sensornumberField;
			}
			set
			{
		object oldValue = this.sensornumberField;
				this.sensornumberField = value;
		this.change("Sensornumber", oldValue, value);
						}
					}

		/// <summary>
		/// A nullable byte, so a sensor number is either 0 to 255 or null when none is given.
		/// Because of IsNullable, a null is written as a nil element.
		/// </summary>
		private System.Nullable<byte> sensornumberField;

	#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public LogInput() : base()
		{
		}

		#region Methods

		public static void FastCopy (LogInput source, 
						LogInput target,
						GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source as GerCoreObject,
					target as GerCoreObject,
					pRef);

			target.No = source.No;

			target.Operator = source.Operator;

			target.Sensortype = source.Sensortype;

			// Copied as a nullable value, so a missing sensor number stays null on the target.
			target.Sensornumber = source.Sensornumber;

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
			LogInput newobject = new LogInput();
			// Uses the source's own reference, so the copy receives a copy of it when the source
			// has one.
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LogInput newobject = new LogInput();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		[OnDeserializing]
		private void OnDeserializing(StreamingContext c)
		{
			// Formatter-based deserialization runs no constructors or field initializers. Only
			// Operator and Sensortype get explicit defaults here, so No starts at 0 and
			// Sensornumber at null until the stream supplies values.
			this.Operator = Logic.LOGICAL_YES_0;
			this.Sensortype = SensorExtConflict.NOT_RESERVED_0;
		}

	#endregion //Bindable graphical methods
    }
}
