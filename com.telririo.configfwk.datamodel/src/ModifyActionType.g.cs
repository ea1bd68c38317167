using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("XsdCodeGen", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=false)]
	public enum ModifyActionType {

		newObj_0=0,

		updateObj_1=1,

		deleteObj_2=2,
	}
}
