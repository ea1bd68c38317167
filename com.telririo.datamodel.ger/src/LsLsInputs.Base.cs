/*
 * Groups the digital and analog inputs of one object in two lists. Each list is created empty on
 * first read and serialized as repeated unqualified DigitalInput or AnalogInput elements. The
 * static FastCopy copies the base part and then appends a FastCopy of every input to the target's
 * lists.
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
	public partial class LsLsInputs : GerBasicObject
{

		#region Fields

		/// <remarks/>
		[System.Xml.Serialization.XmlElement( "DigitalInput", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public GerConfigObjectList<DigInp> DigitalInput
		{
			get
			{
				// The first read creates the list and reports it through change with old value
				// null, so reading an unset property changes the object.
				if ( this.digitalInputField == null )
				{
					this.digitalInputField = new GerConfigObjectList<DigInp>();
					this.change("DigitalInput", null, this.digitalInputField);
				}
				return this.digitalInputField;
			}
			set
			{
				object oldValue = this.digitalInputField;
				this.digitalInputField = value;
				this.change("DigitalInput", oldValue, value);
			}
		}

		private GerConfigObjectList<DigInp> digitalInputField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElement( "AnalogInput", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public GerConfigObjectList<AnaInp> AnalogInput
		{
			get
			{
				if ( this.analogInputField == null )
				{
					this.analogInputField = new GerConfigObjectList<AnaInp>();
					this.change("AnalogInput", null, this.analogInputField);
				}
				return this.analogInputField;
			}
			set
			{
				object oldValue = this.analogInputField;
				this.analogInputField = value;
				this.change("AnalogInput", oldValue, value);
			}
		}

		private GerConfigObjectList<AnaInp> analogInputField;

	#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public LsLsInputs() : base()
		{
		}

		#region Methods

		public static void FastCopy (LsLsInputs source, 
						LsLsInputs target,
						GerConfigElementReference pRef)
		{
			GerBasicObject.FastCopy(source as GerBasicObject,
					target as GerBasicObject,
					pRef);
			// Reading source.DigitalInput here creates the source's list if it had none. Copying
			// can therefore leave the source with new empty lists.
			if (source.DigitalInput != null)
				{
				foreach( DigInp i in source.DigitalInput)
				{
					// Each input is copied with FastCopy(pRef) and appended, so inputs already on
					// the target stay in front of the copies.
					target.DigitalInput.Add((DigInp)i.FastCopy(pRef));
}
				}
			if (source.AnalogInput != null)
				{
				foreach( AnaInp i in source.AnalogInput)
				{
					target.AnalogInput.Add((AnaInp)i.FastCopy(pRef));
}
				}

		// Runs last, after the base copy, so when both references are set the copy taken from the
		// source replaces any reference the base step gave the target.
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
			LsLsInputs newobject = new LsLsInputs();
			FastCopy(this, newobject, this.pRef);
			return newobject;
		}

		/// <summary>
		/// Make a deep copy of this object.
		/// This includes deep copies of all children.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LsLsInputs newobject = new LsLsInputs();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

	#endregion //Bindable graphical methods
    }
}
