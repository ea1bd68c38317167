using System;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// AllowMultiple lets one class declare several key properties by name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class Identifier : Attribute
    {
        public Identifier(string keyPropertyName)
        {
            KeyPropertyName = keyPropertyName;
        }

        public string KeyPropertyName { get; set; }
    }

}
