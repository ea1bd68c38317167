/*
 * Class attribute that names one or more key properties. KeyPropertyNames always yields an array,
 * building a one-element array from KeyPropertyName when no array was set.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IdentifierAttribute : Attribute
    {
        private string[] keyPropertyNames;

        public IdentifierAttribute(string keyPropertyName)
        {
            KeyPropertyName = keyPropertyName;
        }

        /// <summary>
        /// The array form leaves KeyPropertyName null, and the string form leaves the array null.
        /// </summary>
        public IdentifierAttribute(string[] keyPropertyNames)
        {
            KeyPropertyNames = keyPropertyNames;
        }

        public string KeyPropertyName { get; set; }

        /// <summary>
        /// The names given as an array, or else the single KeyPropertyName.
        /// </summary>
        public string[] KeyPropertyNames
        {
            get { return keyPropertyNames ?? new[] { KeyPropertyName }; }
            set { keyPropertyNames = value; }
        }
    }

}
