/*
 * Class attribute, repeatable on one class, that stores an optional element type name as a plain
 * string.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ParentTargetTypeAttribute : Attribute
    {
        private string elementTypeName = null;

        /// <summary>
        /// The parameterless form leaves ElementTypeName null until it is set as a named argument.
        /// </summary>
        public ParentTargetTypeAttribute()
        {
        }

        public ParentTargetTypeAttribute(string elementTypeName)
        {
            ElementTypeName = elementTypeName;
        }
        
        public string ElementTypeName
        {
            get { return elementTypeName; }
            set { elementTypeName = value; }
        }
    }

}
