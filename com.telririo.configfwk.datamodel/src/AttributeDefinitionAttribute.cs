using System;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// How a property is shown in the association view of its class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AttributeDefinitionAttribute : Attribute
    {
        public bool IsVisibleInAssociationView { get; set; } = true;

        public bool RefreshDisplay { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
