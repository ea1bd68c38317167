/*
 * Holds an enum value and a nested Winkel object as an XML-serializable data-model node. Every
 * setter stores the new value and then passes the property name, old value and new value to
 * change. FastCopy makes a deep copy: the enum is assigned, the Winkel is copied through its own
 * FastCopy, and pRef is handled last.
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
	public class LaengenGrad:GerBasicObject
	{
		private OstWestType richtungField;
		private Winkel gradField;
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public OstWestType Richtung
		{
			get { return this.richtungField; }
			set { var old = this.richtungField; this.richtungField = value; this.change("Richtung", (object) old, value); }
		}
		
		[XmlElement(IsNullable=false, Form=XmlSchemaForm.Unqualified)]
		public Winkel Grad
		{
			get { return this.gradField; }
			set { var old = this.gradField; this.gradField = value; this.change("Grad", (object) old, value); }
		}
		
		public static void FastCopy(LaengenGrad source, LaengenGrad target, GerConfigElementReference pRef){


			
			GerBasicObject.FastCopy(source, target, pRef);
			
			target.Richtung = source.Richtung;

			// When the source has no Grad, the target keeps its own value, which is null for a
			// freshly constructed copy.
			if(source.Grad != null)
				target.Grad = (Winkel)source.Grad.FastCopy(pRef);

		    // The reference is copied only when the caller passes one and the source has one, and
		    // the copy is made from source.pRef, not from the pRef argument.
		    if (pRef != null && source.pRef != null) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

		}
		
		public override object FastCopy()
		{
			LaengenGrad my = new LaengenGrad();
			FastCopy(this, my, this.pRef);	
			return my;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			LaengenGrad my = new LaengenGrad();
			FastCopy(this, my, pRef);	
			return my;
		} 
		
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.Richtung = OstWestType.Ost_0;
		}
		
		public override void initialize()
		{
			base.initialize();
			this.Grad = new Winkel();
			this.Grad.initialize();
		}		
		
		public LaengenGrad()
		{
		}
		
	}
}
