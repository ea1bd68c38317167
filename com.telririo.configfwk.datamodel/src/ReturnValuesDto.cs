/*
 * Wraps a list of ReturnValueDto results for XML serialization; the getter creates an empty list
 * on first read.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReturnValuesDto
{
    
    private CoreList<ReturnValueDto> returnValuesField;

    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreList<ReturnValueDto> ReturnValues
    {
        get
        {
            if ((this.returnValuesField == null))
            {
                this.returnValuesField = new CoreList<ReturnValueDto>();
            }
            return this.returnValuesField;
        }
        set
        {
            this.returnValuesField = value;
        }
    }

    public static void FastCopy(ReturnValuesDto source, ReturnValuesDto target)
    {
        if ((source.ReturnValues != null))
        {
            foreach (ReturnValueDto entry in source.ReturnValues)
            {
                // Entries are added as the same ReturnValueDto objects, so the source and the copy
                // share them and a change to an entry shows through both lists. Entries the target
                // already holds stay in front.
                target.ReturnValues.Add(entry);
            }
        }
    }

    public virtual object FastCopy()
    {
        ReturnValuesDto newObject = new ReturnValuesDto();
        ReturnValuesDto.FastCopy(this, newObject);
        return newObject;
    }
}
}
