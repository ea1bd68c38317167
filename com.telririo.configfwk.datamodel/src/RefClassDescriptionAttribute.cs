using System;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// The pattern of the label that shows a referenced object of this class, e.g.
    /// "[{Attribute={Nr}}]".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RefClassDescriptionAttribute : Attribute
    {
        public string LabelTextPattern { get; set; }
    }
}
