/*
 * Holds one numbered entry with an enum value and an optional byte. FastCopy assigns all three
 * directly because they are value types, then copies pRef when both the argument and the source
 * have one.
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
	public class LampFlagsElement:GerCoreObject
	{
		/// <summary>
		/// Objects built by the constructor start with No at 1; serializers that skip the
		/// constructor get the same starting value from OnDeserializing.
		/// </summary>
		private int noField = 1;
		private LampmonitoringPrimary logicField;
		private System.Nullable<byte> flagNumberField;
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public int No
		{
			get { return this.noField; }
			set { var old = this.noField; this.noField = value; this.change("No", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public LampmonitoringPrimary Logic
		{
			get { return this.logicField; }
			set { var old = this.logicField; this.logicField = value; this.change("Logic", (object) old, value); }
		}
		
		/// <summary>
		/// Null is written as an xsi:nil element; otherwise the value lies between 0 and 255.
		/// </summary>
		[XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified)]
		public System.Nullable<byte> FlagNumber
		{
			get { return this.flagNumberField; }
			set { var old = this.flagNumberField; this.flagNumberField = value; this.change("FlagNumber", (object) old, value); }
		}
		
		public static void FastCopy(LampFlagsElement source, LampFlagsElement target, GerConfigElementReference pRef){


			
			GerCoreObject.FastCopy(source, target, pRef);
			
			target.No = source.No;
			target.Logic = source.Logic;
			target.FlagNumber = source.FlagNumber;

		    if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

		}
		
		public override object FastCopy()
		{
			LampFlagsElement my = new LampFlagsElement();
			FastCopy(this, my, pRef);	
			return my;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LampFlagsElement my = new LampFlagsElement();
			FastCopy(this, my, pRef);	
			return my;
		} 
		
		/// <summary>
		/// Serializers that honor this attribute, such as BinaryFormatter, call this before filling
		/// the fields and do not run field initializers, so No and Logic start at 1 and
		/// NOT_MONITORED_0 until values from the stream overwrite them. XmlSerializer does not call
		/// this method. FlagNumber gets no starting value here.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing()] 
		void OnDeserializing(System.Runtime.Serialization.StreamingContext c) 
		{
			this.No = 1;
			this.Logic = LampmonitoringPrimary.NOT_MONITORED_0;
		}
		
	}
}
