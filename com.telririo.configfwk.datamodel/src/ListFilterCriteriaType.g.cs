using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=false)]
	public enum ListFilterCriteriaType {
	
		None_0=0,
	
		Name_1=1,
	
		Nr_2=2,
	
		VersionNr_3=3,
	
		UNKNOWN_9999=9999,
	}
}
