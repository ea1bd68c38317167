using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=false)]
	public enum ItsWorkflowState {
	
		IRRELEVANT_m2=-2,
	
		UNDEFINIERT_m1=-1,
	
		ENTWURF_0=0,
	
		SIMULATION_1=1,
	
		TEST_2=2,
	
		GEPRUEFT_3=3,
	
		BESTAND_4=4,
	
		ARCHIV_5=5,
	
		UNKNOWN_9999=9999,
	}
}
