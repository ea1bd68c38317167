/*
 * Holds an integer checksum together with the StgKomponenteType it applies to, as an
 * XML-serializable GerCoreObject. Both setters pass name, old and new value to the inherited
 * change method. FastCopy copies both values after the inherited state, and
 * setDefaultAttributeValues resets them to 0 and UNKNOWN_0.
 */
using System;
using SysCompMod = System.ComponentModel;
using SysSer = System.Runtime.Serialization;
using SysXSchem = System.Xml.Schema;
using SysXSer = System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable()]
    [SysCompMod.DesignerCategoryAttribute("code")]
    [SysXSer.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [SysXSer.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class StgChecksumme : GerCoreObject
    {

        private int checksummeField;

        private StgKomponenteType typeField;

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public int Checksumme
        {
            get { return this.checksummeField; }
            set
            {
                // The value is boxed as the old value before the field is overwritten, and change
                // is called even when nothing differs.
                Object oldVal = this.checksummeField;
                this.checksummeField = value;
                change("Checksumme", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public StgKomponenteType Type
        {
            get { return this.typeField; }
            set
            {
                Object oldVal = this.typeField;
                this.typeField = value;
                change("Type", oldVal, value);
            }
        }

        /// <summary>
        /// Copies the inherited state first, then both fields through the setters, so change fires
        /// on target for each of them.
        /// </summary>
        public static void FastCopy(StgChecksumme source, StgChecksumme target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Checksumme = source.Checksumme;
            target.Type = source.Type;
            // Copies the source's own pRef only when both the argument and the source's pRef are
            // non-null; otherwise target.pRef is left as it is.
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            StgChecksumme res = new StgChecksumme();
            // Hands over this object's pRef, so a checksum that has one always passes it on to the
            // copy.
            StgChecksumme.FastCopy(this, res, this.pRef);
            return res;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            StgChecksumme res = new StgChecksumme();
            StgChecksumme.FastCopy(this, res, pRef);
            return res;
        }

        /// <summary>
        /// Base defaults come first, so these two assignments take precedence over anything the
        /// base sets for the same properties.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Checksumme = 0;
            this.Type = StgKomponenteType.UNKNOWN_0;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
