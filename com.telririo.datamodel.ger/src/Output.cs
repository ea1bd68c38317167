/*
 * Describes one configured output: its connection type, channel and module address, low-active
 * flag, usage type, an SgRef object reference, an optional signal indication, a dependency
 * operator and a list of system events. Every setter reports old and new values through change.
 * FastCopy copies all of these onto a new Output, deep-copying the SgRef and parent references but
 * adding system events as they are. OnDeserializing restores the default enum values before
 * runtime deserialization fills in data.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Xml.Schema;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[Serializable()]
	[DesignerCategory("code")]
	public class Output : GerConfigObject {
				
		private OutputConnectionType connectionTypeField;
		private int channelNumberField;
		private int moduleAdressField;
		private bool lowActiveField;
		/// <summary>
		/// USER_1 is the starting usage type for newly constructed outputs; OnDeserializing sets
		/// the same value.
		/// </summary>
		private OutputUsageType outputTypeField = OutputUsageType.USER_1;
		private GerConfigObjectReference sgRefField;
		/// <summary>
		/// Nullable, so an absent signal indication is kept apart from a value of zero;
		/// SignalIndicationSpecified is a separate flag that is not written to XML.
		/// </summary>
		private System.Nullable<int> signalIndicationField;
		private Boolean signalIndicationFieldSpecified;
		private DependencyOperatorType dependencyOperatorField;
		private CoreList<SystemEventType> systemEventField;
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public OutputConnectionType ConnectionType {
			get {
				return this.connectionTypeField;
			}
			set {
				var oldValue = this.connectionTypeField;
				this.connectionTypeField = value;
				
				change("ConnectionType", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public int ChannelNumber {
			get {
				return this.channelNumberField;
			}
			set {
				var oldValue = this.channelNumberField;
				this.channelNumberField = value;
				
				change("ChannelNumber", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public int ModuleAdress {
			get {
				return this.moduleAdressField;
			}
			set {
				var oldValue = this.moduleAdressField;
				this.moduleAdressField = value;
				
				change("ModuleAdress", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public bool LowActive {
			get {
				return this.lowActiveField;
			}
			set {
				var oldValue = this.lowActiveField;
				this.lowActiveField = value;
				
				change("LowActive", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public OutputUsageType OutputType {
			get {
				return this.outputTypeField;
			}
			set {
				var oldValue = this.outputTypeField;
				this.outputTypeField = value;
				
				change("OutputType", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public GerConfigObjectReference SgRef {
			get {
				return this.sgRefField;
			}
			set {
				var oldValue = this.sgRefField;
				this.sgRefField = value;
				
				change("SgRef", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
		public System.Nullable<int> SignalIndication {
			get {
				return this.signalIndicationField;
			}
			set {
				var oldValue = this.signalIndicationField;
				this.signalIndicationField = value;
				
				change("SignalIndication", oldValue, value);
			}
		}
		
		[XmlIgnore()]
		public Boolean SignalIndicationSpecified {
			get {
				return this.signalIndicationFieldSpecified;
			}
			set {
				var oldValue = this.signalIndicationFieldSpecified;
				this.signalIndicationFieldSpecified = value;
				
				change("SignalIndicationSpecified", oldValue, value);
			}
		}
		
		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public DependencyOperatorType DependencyOperator {
			get {
				return this.dependencyOperatorField;
			}
			set {
				var oldValue = this.dependencyOperatorField;
				this.dependencyOperatorField = value;
				
				change("DependencyOperator", oldValue, value);
			}
		}
		 										
		[XmlElement("SystemEvent", Form=XmlSchemaForm.Unqualified)]
		public CoreList<SystemEventType> SystemEvent {
			get 
			{
				// Created on first read, and the creation is reported through change with a null
				// old value.
				if ( (this.systemEventField == null ) )
				{
					this.systemEventField = new CoreList<SystemEventType>();
					this.change("SystemEvent", null, this.systemEventField);
				}
				return this.systemEventField;
			}
			set 
			{
				var oldValue = this.systemEventField;
				this.systemEventField = value;
				
				this.change("SystemEvent", oldValue, value);
			}
		}
		
		public static void FastCopy (Output source, Output target, GerConfigElementReference pRef) {
			GerConfigObject.FastCopy(source, target, pRef);
			target.ConnectionType = source.ConnectionType;
			target.ChannelNumber = source.ChannelNumber;
			target.ModuleAdress = source.ModuleAdress;
			target.LowActive = source.LowActive;
			target.OutputType = source.OutputType;
			// A null SgRef is not copied, so the target keeps its own value, which is null for a
			// freshly constructed Output.
			if ( source.SgRef != null ) {
				target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
			}
			target.SignalIndication = source.SignalIndication;
			target.SignalIndicationSpecified = source.SignalIndicationSpecified;
			target.DependencyOperator = source.DependencyOperator;
			// Events are added as they are, without FastCopy, to the target's lazily created list.
			if ( source.SystemEvent != null ) {
				foreach(SystemEventType aSystemEvent in source.SystemEvent) {
					target.SystemEvent.Add(aSystemEvent);
				}
			}
			
			// The pRef argument only decides whether the source's parent reference is copied; it
			// is never assigned itself.
			if ( pRef != null ) {
				if ( source.pRef != null ) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		public override Object FastCopy () {
			Output target = new Output();
			// Passing this.pRef copies the parent reference whenever the source has one.
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override Object FastCopy (GerConfigElementReference pRef) {
			Output target = new Output();
			FastCopy(this, target, pRef);
			return target;
		}

        /// <summary>
        /// Runtime serialization formatters call this before member data is read, and objects they
        /// create may skip constructors and field initializers. The enum defaults, including
        /// USER_1, are therefore set here explicitly. The setters run, so each default is also
        /// reported through change.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            ConnectionType = OutputConnectionType.ONBOARD_0;
            OutputType = OutputUsageType.USER_1;
            DependencyOperator = DependencyOperatorType.DOT_OR_0;
        }
	}
}
