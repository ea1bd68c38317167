/*
 * Wraps a lazily created list of LampFlagsElement entries. FastCopy appends a copy of each source
 * entry, made with pRef, to the target's list in the same order, then copies pRef when both the
 * argument and the source have one.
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
	public class LampFlags:GerCoreObject
	{
		private GerCoreList<LampFlagsElement> flagsField;
		
		/// <summary>
		/// XmlElement on a collection writes each entry directly as a Flags element, with no
		/// wrapper element around them.
		/// </summary>
		[XmlElement("Flags", Form=XmlSchemaForm.Unqualified)]
		public GerCoreList<LampFlagsElement> Flags
		{
			// Never returns null: a missing list is created empty and reported as a change from
			// null, so even the read in FastCopy can create one on the source.
			get { 
				if(null == this.flagsField) {
					flagsField = new GerCoreList<LampFlagsElement>();
					change("Flags", null, flagsField);
				}			
				return this.flagsField; 
			}
			set { var old = this.flagsField; this.flagsField = value; this.change("Flags", (object) old, value); }
		}
		
		public static void FastCopy(LampFlags source, LampFlags target, GerConfigElementReference pRef){


			
			GerCoreObject.FastCopy(source, target, pRef);
			if(source.Flags != null) {
				foreach (LampFlagsElement current in source.Flags) {
					target.Flags.Add((LampFlagsElement)current.FastCopy(pRef));
				}
			}

		    if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

		}
		
		/// <summary>
		/// The unqualified pRef here is this object's own reference.
		/// </summary>
		public override object FastCopy()
		{
			LampFlags my = new LampFlags();
			FastCopy(this, my, pRef);	
			return my;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LampFlags my = new LampFlags();
			FastCopy(this, my, pRef);	
			return my;
		} 
		
		public LampFlags()
		{
		}
		
	}
}
