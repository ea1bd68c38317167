/*
 * Holds the lamp monitoring settings of a configuration object: three single-value settings and a
 * list of primary monitoring entries, each written as an unqualified XML element. Every setter
 * passes the property name, the old value and the new value to change, and the list is created on
 * first read. The instance FastCopy methods build a new object and fill it through the static
 * FastCopy. That method copies the base part first, then the three settings, then a copy of each
 * list entry. OnDeserializing puts back the documented defaults before formatter-based
 * deserialization fills in stored values.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
	/// <summary>
	/// Defines parameters relevant for the lamp monitoring
	/// 
	/// - Nachrangige Lampen: Die Defaulteinstellung ist keine Meldung.
	/// - Fehlende Lampen: Die Defaulteinstellung ist grüner Zustand.
	/// - Rote Lampenüberwachung deaktivieren: Die Defaulteinstellung ist sofortige Deaktivierung.
	/// - Primäre Lampenüberwachung: Liste der primären Lampenüberwachungen.
	/// </summary>
	[Serializable]
	[DesignerCategory( "code" )]
	[XmlType( Namespace = GerNameSpace.NAMESPACE )]
	[XmlRoot( Namespace = GerNameSpace.NAMESPACE, IsNullable = true )]
	public partial class LampMonitoring : GerBasicObject
{

		#region Fields

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public LampmonitoringSecondaryLamp Secondary
	{
			get
	{
				return this.secondaryField;
			}
			set
			{
		object oldValue = this.secondaryField;
				this.secondaryField = value;
		this.change("Secondary", oldValue, value);
						}
					}

		private LampmonitoringSecondaryLamp secondaryField;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public LampmonitoringLastLamp MissingLamp
	{
			get
	{
				return this.missingLampField;
			}
			set
			{
		object oldValue = this.missingLampField;
				this.missingLampField = value;
		this.change("MissingLamp", oldValue, value);
						}
					}

		/// <summary>
		/// Starts at GREEN_STATE_1, the default for missing lamps. Secondary and LampAlarm have no
		/// initializer here, so they start at their type's default.
		/// </summary>
		private LampmonitoringLastLamp missingLampField = LampmonitoringLastLamp.GREEN_STATE_1;

		/// <remarks/>
	[System.Xml.Serialization.XmlElement( Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public LampmonitoringRedLampDeactivation LampAlarm
	{
			get
	{
				return this.lampAlarmField;
			}
			set
			{
		object oldValue = this.lampAlarmField;
				this.lampAlarmField = value;
		this.change("LampAlarm", oldValue, value);
						}
					}

		private LampmonitoringRedLampDeactivation lampAlarmField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElement( "Primary", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public GerCoreList<LampenUeberwachungPrimaer> Primary
		{
			get
			{
				// Reading an object that has no list creates an empty one and reports it through
				// change with old value null. Even a plain read, such as the one in FastCopy,
				// therefore changes the object.
				if ( this.primaryField == null )
				{
					this.primaryField = new GerCoreList<LampenUeberwachungPrimaer>();
					this.change("Primary", null, this.primaryField);
				}
				return this.primaryField;
			}
			set
			{
				object oldValue = this.primaryField;
				this.primaryField = value;
				this.change("Primary", oldValue, value);
			}
		}

		private GerCoreList<LampenUeberwachungPrimaer> primaryField;

		#endregion Fields

		/// <summary>
		/// Default constructor
		/// </summary>
		public LampMonitoring() : base()
		{
		}

		#region Methods

		public static void FastCopy (LampMonitoring source, 
						LampMonitoring target,
						GerConfigElementReference pRef)
		{
		// The base part is copied first, and the steps below then overwrite or extend the target.
		GerBasicObject.FastCopy(source as GerBasicObject,
					target as GerBasicObject,
					pRef);

		target.Secondary = source.Secondary;

		target.MissingLamp = source.MissingLamp;

		target.LampAlarm = source.LampAlarm;

			if (source.Primary != null)
			{
				foreach( LampenUeberwachungPrimaer i in source.Primary)
				{
					// Each entry is copied with its own FastCopy(pRef) and appended. A target that
					// already holds entries keeps them, and the copies follow after them.
					target.Primary.Add((LampenUeberwachungPrimaer)i.FastCopy(pRef));
}
				}

		// The pRef argument is only tested for null. What the target receives is a copy of the
		// source's own reference.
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
		LampMonitoring newobject = new LampMonitoring();
			// Passes the source's own reference, so the copy gets a copy of it whenever the source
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
		LampMonitoring newobject = new LampMonitoring();
			FastCopy(this, newobject, pRef);
			return newobject;
		}

		#endregion Methods

		#region  Bindable graphical methods

		[OnDeserializing]
		private void OnDeserializing(StreamingContext c)
		{
			// Formatter-based deserialization runs no constructors or field initializers. These
			// setters therefore put back the defaults from the class summary: no message, green
			// state and instant deactivation. Values present in the stream are written afterwards
			// and replace them.
			this.Secondary = LampmonitoringSecondaryLamp.NO_MESSAGE_0;
			this.MissingLamp = LampmonitoringLastLamp.GREEN_STATE_1;
			this.LampAlarm = LampmonitoringRedLampDeactivation.INSTANTLY_0;
		}

	#endregion //Bindable graphical methods
    }
}
