/*
 * A Signalprogramm subtype that adds no data of its own and differs only in the translated prefix
 * returned by getPrefix. FastCopy delegates to Signalprogramm.FastCopy and then repeats the
 * reference copy, so copies made through the instance overloads keep this type.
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
	public class FeuerwehrSignalprogramm : Signalprogramm
	{
		public static void FastCopy(FeuerwehrSignalprogramm source, FeuerwehrSignalprogramm target, GerConfigElementReference pRef)
		{
			Signalprogramm.FastCopy(source, target, pRef);
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			FeuerwehrSignalprogramm feuerwehrSignalprogramm = new FeuerwehrSignalprogramm();
			FastCopy(this, feuerwehrSignalprogramm, pRef);
			return feuerwehrSignalprogramm;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			FeuerwehrSignalprogramm feuerwehrSignalprogramm = new FeuerwehrSignalprogramm();
			FastCopy(this, feuerwehrSignalprogramm, pRef);
			return feuerwehrSignalprogramm;
		}

		/// <summary>
		/// Replaces the inherited prefix with this type's translated one.
		/// </summary>
		public override string getPrefix()
		{
			return NlsTranslate("Prefix_FeuerwehrSignalprogramm");
		}

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
		}

		public override void initialize()
		{
			base.initialize();
		}
	}
}
