/*
 * Describes a string value: its default text, a maximum length and two flags, each serialized and
 * passing every assignment to change. FastCopy copies base state, then the four values, and
 * duplicates pRef only when both the argument and the source's pRef are non-null. IsValid checks a
 * candidate string against MaxLength.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger
{
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OfficeMetaStringDescription : GerCoreObject {
        
        private string defaultStringField;
        
        private int maxLengthField;
        
        private bool nameOfInstanceField;
        
        private bool nullTerminatedField;
        
		/// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DefaultString {
            get {
                return this.defaultStringField;
            }
            set {
				// The old value is captured first so change receives both values; the other
				// setters follow the same pattern.
				object old = defaultStringField;
				this.defaultStringField = value;
				change ("DefaultString", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int MaxLength {
            get {
                return this.maxLengthField;
            }
            set {
				object old = maxLengthField;
				this.maxLengthField = value;
				change ("MaxLength", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool NameOfInstance {
            get {
                return this.nameOfInstanceField;
            }
            set {
				object old = nameOfInstanceField;
				this.nameOfInstanceField = value;
				change ("NameOfInstance", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool NullTerminated {
            get {
                return this.nullTerminatedField;
            }
            set {
				object old = nullTerminatedField;
				this.nullTerminatedField = value;
				change ("NullTerminated", old, value);
            }
        }

        /// <summary>
        /// Copies through the setters, so change fires on the target for each value.
        /// </summary>
        public static void FastCopy(OfficeMetaStringDescription source, OfficeMetaStringDescription target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            target.DefaultString = source.DefaultString;
            target.MaxLength = source.MaxLength;
            target.NameOfInstance = source.NameOfInstance;
            target.NullTerminated = source.NullTerminated;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy ();
            }
        }

        /// <summary>
        /// Uses the object's own pRef, so the clone receives source.pRef.FastCopy() when one is
        /// set.
        /// </summary>
        public override object FastCopy() {
            var clone = new OfficeMetaStringDescription ();
            FastCopy (this, clone, pRef);
            return clone;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            var clone = new OfficeMetaStringDescription ();
            FastCopy (this, clone, pRef);
            return clone;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // The default text is empty rather than null; with MaxLength 0, IsValid accepts only
            // empty or null strings.
            DefaultString = "";
            MaxLength = 0;
            NameOfInstance = false;
            NullTerminated = false;
        }

        #region additional methods

        public bool IsValid(string valueToCheck)
        {
            // Null always passes; otherwise Length, counted in UTF-16 code units, must not exceed
            // MaxLength. Example: MaxLength 3 accepts "abc" and rejects "abcd". A negative
            // MaxLength rejects every non-null string.
            return (valueToCheck == null) || (valueToCheck.Length <= MaxLength);
        }

        #endregion additional methods
    }
}
