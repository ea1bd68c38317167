/*
 * Keeps two strings, Baugruppe and Version, on a GerCoreObject, and each setter passes the old and
 * new value to change. FastCopy copies the base state and then both strings. The source's
 * reference is cloned only when a reference is also passed in. setDefaultAttributeValues resets
 * both strings to empty.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace com.telririo.datamodel.ger
{
	[DesignerCategory("code")]
	[Serializable]
	[XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[XmlType(Namespace = "http://telririo.com/datamodel/ger")]
	public class OfficeGenericHardwareVersion : GerCoreObject
	{
		private string baugruppeField;

		private string versionField;

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string Baugruppe
		{
			get
			{
				return baugruppeField;
			}
			set
			{
				// The old value is read before the assignment so that change receives both the
				// previous and the new value.
				object old = baugruppeField;
				baugruppeField = value;
				change("Baugruppe", old, value);
			}
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified)]
		public string Version
		{
			get
			{
				return versionField;
			}
			set
			{
				object old = versionField;
				versionField = value;
				change("Version", old, value);
			}
		}

		public static void FastCopy(OfficeGenericHardwareVersion source, OfficeGenericHardwareVersion target, GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source, target, pRef);
			target.Baugruppe = source.Baugruppe;
			target.Version = source.Version;
			// The source's pRef is cloned only when the caller also passes a non-null pRef;
			// otherwise the target keeps whatever GerCoreObject.FastCopy gave it.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			OfficeGenericHardwareVersion result = new OfficeGenericHardwareVersion();
			// Passing its own pRef means an object that has a reference always gets a cloned one
			// in the copy.
			FastCopy(this, result, pRef);
			return result;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			OfficeGenericHardwareVersion result = new OfficeGenericHardwareVersion();
			FastCopy(this, result, pRef);
			return result;
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			Baugruppe = "";
			Version = "";
		}

		public override void initialize()
		{
			base.initialize();
		}
	}
}
