/*
 * Holds a color as four byte channels, alpha, red, green and blue, each ranging from 0 to 255 and
 * serialized as unqualified XML elements in the datamodel namespace. The static FastCopy copies
 * every channel from one instance to another. The instance FastCopy builds a new GerColor that way
 * and returns it typed as object.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    /// <remarks/>
    [System.Serializable()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable = true)]
    public class GerColor
    {
        private byte aField;

        private byte rField;

        private byte gField;

        private byte bField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte A
        {
            get
            {
                return this.aField;
            }
            set
            {
                this.aField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte R
        {
            get
            {
                return this.rField;
            }
            set
            {
                this.rField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte G
        {
            get
            {
                return this.gField;
            }
            set
            {
                this.gField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte B
        {
            get
            {
                return this.bField;
            }
            set
            {
                this.bField = value;
            }
        }

        /// <summary>
        /// Both arguments must be non-null. The channels are value types, so the target shares no
        /// state with the source afterwards.
        /// </summary>
        public static void FastCopy(GerColor source, GerColor target)
        {
            target.A = source.A;
            target.R = source.R;
            target.G = source.G;
            target.B = source.B;
        }

        public virtual object FastCopy()
        {
            var result = new GerColor();
            FastCopy(this, result);
            return result;
        }
    }
}
