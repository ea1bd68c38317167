/*
 * Carries two flags and a window as a result object that only code in this assembly can create or
 * fill, and that XML serialization skips.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	public class MetaModelInitResult
	{
		internal MetaModelInitResult()
		{ }

		[XmlIgnore]
		public bool LoadTree { get; internal set; }

		[XmlIgnore]
		public bool LoadForObserver { get; internal set; }

		[XmlIgnore]
		public OfficeMetaWindow LoadTreeWindow { get; internal set; }
	}
}
