using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
	public enum ListType {
	
		NonCoreData=0,
	
		CoreData=1,
	
		Hashed=2,
	}
}
