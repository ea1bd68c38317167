/*
 * Stores one cycle time value together with a list of integer numbers for XML configuration. Both
 * properties report changes through change, and the list is created on first read so it never
 * reads as null. FastCopy copies the time, appends each number to the target's list and duplicates
 * the reference in the same way as the other data model types.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	[Serializable]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	public class FesteNetzumlaufzeitPs : GerCoreObject
	{
		private int umlaufzeit_100msField;

		private CoreList<int> psNrListField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int Umlaufzeit_100ms
		{
			get
			{
				return umlaufzeit_100msField;
			}
			set
			{
				object oldValue = umlaufzeit_100msField;
				umlaufzeit_100msField = value;
				change("Umlaufzeit_100ms", oldValue, value);
			}
		}

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public CoreList<int> PsNrList
		{
			get
			{
				// Lazy creation is reported with null as the old value.
				if (psNrListField == null)
				{
					psNrListField = new CoreList<int>();
					change("PsNrList", null, psNrListField);
				}
				return psNrListField;
			}
			set
			{
				object oldValue = psNrListField;
				psNrListField = value;
				change("PsNrList", oldValue, value);
			}
		}

		public static void FastCopy(FesteNetzumlaufzeitPs source, FesteNetzumlaufzeitPs target, GerConfigElementReference pRef)
		{
			GerCoreObject.FastCopy(source, target, pRef);
			target.Umlaufzeit_100ms = source.Umlaufzeit_100ms;
			if (source.PsNrList != null)
			{
				// The values are plain ints, so appending copies them fully; numbers already in
				// the target list stay ahead of them.
				foreach (int item in source.PsNrList)
				{
					target.PsNrList.Add(item);
				}
			}
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			FesteNetzumlaufzeitPs festeNetzumlaufzeitPs = new FesteNetzumlaufzeitPs();
			FastCopy(this, festeNetzumlaufzeitPs, pRef);
			return festeNetzumlaufzeitPs;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			FesteNetzumlaufzeitPs festeNetzumlaufzeitPs = new FesteNetzumlaufzeitPs();
			FastCopy(this, festeNetzumlaufzeitPs, pRef);
			return festeNetzumlaufzeitPs;
		}

		/// <summary>
		/// 600 units; at 100 ms per unit, as the property name states, that is 60 seconds.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			Umlaufzeit_100ms = 600;
		}

		public override void initialize()
		{
			base.initialize();
		}
	}
}
