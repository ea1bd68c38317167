/*
 * Represents a day and month without a year as two bytes, Tag and Monat, and converts them to and
 * from a month-first text form. ToString pads each part to two digits. FromString splits on '-'
 * and parses month, then day, so Monat 3 and Tag 7 round-trip through "03-07". The class derives
 * from GerCoreObject, and FastCopy reaches that base's static copy through explicit casts.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class DatumOhneJahr : com.telririo.configfwk.datamodel.GerCoreObject {
        
        /// <summary>
        /// Both bytes start at 0 on a constructed object.
        /// </summary>
        private byte tagField;
        
        private byte monatField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Tag {
            get {
                return this.tagField;
            }
            set {
                byte old = this.tagField;
                this.tagField = value;
                this.change("Tag", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Monat {
            get {
                return this.monatField;
            }
            set {
                byte old = this.monatField;
                this.monatField = value;
                this.change("Monat", old, value);
            }
        }
        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(DatumOhneJahr source, DatumOhneJahr target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The base copy comes first. The two bytes are then copied through their setters, so
            // change() is called on the target for each.
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy((com.telririo.configfwk.datamodel.GerCoreObject)source, (com.telririo.configfwk.datamodel.GerCoreObject)target, pRef);
            target.Tag = source.Tag;
            target.Monat = source.Monat;
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            DatumOhneJahr target = new DatumOhneJahr();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            DatumOhneJahr target = new DatumOhneJahr();
            FastCopy(this, target, pRef);
            return target;
        }
        ///<summary>
        ///converting object to string
        ///</summary>
        public override string ToString()
        {
            // Month comes first: Monat 3 with Tag 7 gives "03-07", and Monat 12 with Tag 25 gives
            // "12-25".
            string s = "";
            // The length of the decimal text decides whether a leading "0" is added or the number
            // is appended as is.
            if(Monat.ToString().Length == 1) s = s + "0" + Monat;
            if(Monat.ToString().Length == 2) s = s + Monat;
            s = s + "-";
            if(Tag.ToString().Length == 1) s = s + "0" + Tag;
            if(Tag.ToString().Length == 2) s = s + Tag;
            return s;
        }

        ///<summary>
        ///setting the object from a string, e.g. from GUI
        ///</summary>
        public void FromString(string value) {
            try {
                // A null value throws here, and the catch absorbs it, leaving both fields
                // unchanged.
                string[] values=value.Split('-');
                // Input with any other number of parts, such as "3" or "2024-03-07", is ignored
                // and changes nothing.
                if(values != null && values.Length == 2) {
                    // The fields are written through the properties, so change() is recorded for a
                    // value read this way.
                    byte monat;
                    // The result of TryParse is not checked. Text that is not a byte, such as "ab"
                    // or "300", leaves the out value at 0, so Monat becomes 0.
                    byte.TryParse(values[0], out monat);
                    this.Monat = monat;
                    byte tag;
                    // The day is parsed only after Monat has already been written. For example,
                    // "03-xx" gives Monat 3 and Tag 0.
                    byte.TryParse(values[1], out tag);
                    this.Tag = tag;
                }
            } catch (System.Exception) {
            }
        }
   
    }
}

#pragma warning restore 1591
