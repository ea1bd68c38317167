using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=false)]
	public enum ReturnCodeEnum {
	
		RETURNVALUE_OKAY_0=0,
	
		RETURNVALUE_REMOTE_EXCEPTION_1=1,
	
		RETURNVALUE_ELEMENT_NOT_FOUND_EXCEPTION_2=2,
	
		RETURNVALUE_NOT_WRITABLE_EXCEPTION_3=3,
	
		RETURNVALUE_ILLEGAL_ARGUMENT_EXCEPTION_4=4,

		RETURNVALUE_MESSAGING_UNACCESSIBLE_EXCEPTION_5=5,

		RETURNVALUE_UNKNOWN_CLIENTID_EXCEPTION_6=6,

		UNKNOWN_9999=9999,
	}
}
