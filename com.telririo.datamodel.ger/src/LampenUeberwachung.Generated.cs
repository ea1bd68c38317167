/*
 * Holds one numbered entry with two enum values. FastCopy assigns the three value-type properties
 * directly after the base copy and copies pRef only when both the argument and the source have
 * one.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;
using Telririo.Common.Logging;

namespace com.telririo.datamodel.ger
{
	[System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[System.Serializable()][System.ComponentModel.DesignerCategory("code")]
	public class LampenUeberwachungPrimaer:GerCoreObject
	{
		/// <summary>
		/// Objects built by the constructor start with No at 1; OnDeserializing supplies the same
		/// starting value where no constructor runs.
		/// </summary>
		private int noField = 1;
		private LampmonitoringPrimary valueField;
		private LampmonitoringRedLampDeactivation lampAlarmField;
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public int No
		{
			get { return this.noField; }
			set { var old = this.noField; this.noField = value; this.change("No", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public LampmonitoringPrimary Value
		{
			get { return this.valueField; }
			set { var old = this.valueField; this.valueField = value; this.change("Value", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public LampmonitoringRedLampDeactivation LampAlarm
		{
			get { return this.lampAlarmField; }
			set { var old = this.lampAlarmField; this.lampAlarmField = value; this.change("LampAlarm", (object) old, value); }
		}
		
		public static void FastCopy(LampenUeberwachungPrimaer source, LampenUeberwachungPrimaer target, GerConfigElementReference pRef){


			
			GerCoreObject.FastCopy(source, target, pRef);
			
			target.No = source.No;
			target.Value = source.Value;
			target.LampAlarm = source.LampAlarm;

		    if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

		}
		
		/// <summary>
		/// Uses this object's own pRef for the copy.
		/// </summary>
		public override object FastCopy()
		{
			LampenUeberwachungPrimaer my = new LampenUeberwachungPrimaer();
			FastCopy(this, my, pRef);	
			return my;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LampenUeberwachungPrimaer my = new LampenUeberwachungPrimaer();
			FastCopy(this, my, pRef);	
			return my;
		} 
		
		/// <summary>
		/// Serializers that honor this attribute, such as BinaryFormatter, create the object
		/// without running the constructor or field initializers, so this is where the starting
		/// values come from. The assignments go through the setters and so also call change, and
		/// values read from the stream then replace them. XmlSerializer does not call this method.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing()] 
		void OnDeserializing(System.Runtime.Serialization.StreamingContext c) 
		{
			this.No = 1;
			this.Value = LampmonitoringPrimary.NOT_MONITORED_0;
			this.LampAlarm = LampmonitoringRedLampDeactivation.INSTANTLY_0;
		}
		
	}
}
