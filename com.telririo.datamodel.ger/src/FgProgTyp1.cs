/*
 * Holds two FgProgTypElement members and an optional whole-number millisecond value. Each is set
 * through a property that passes the property name, the old value and the new value to change.
 * FastCopy first runs the FgProgTyp copy, then copies the elements with the same pRef and copies
 * the number by value. initialize fills both elements with new instances, and
 * setDefaultAttributeValues clears the number.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class  FgProgTyp1:FgProgTyp
    {
        private FgProgTypElement aeussereSgField;

        private FgProgTypElement innereSgField;

        private Nullable<int> versatzZeit_msField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement AeussereSg
        {
            get
            {
                return this.aeussereSgField;
            }
            set
            {
               object objOld = this.aeussereSgField;
               this.aeussereSgField = value;
               this.change("AeussereSg", objOld,value);
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FgProgTypElement InnereSg
        {
            get
            {
                return this.innereSgField;
            }
            set
            {
               object objOld = this.innereSgField;
               this.innereSgField = value;
               this.change("InnereSg", objOld,value);
            }
        }

        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an empty element marked
        /// xsi:nil instead of leaving it out.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VersatzZeit_ms
        {
            get
            {
                return this.versatzZeit_msField;
            }
            set
            {
               // The old value is boxed before it is overwritten: a null Nullable<int> boxes to a
               // null reference and 250 boxes to an int, so change receives plain null or an int.
               object objOld = this.versatzZeit_msField;
               this.versatzZeit_msField = value;
               this.change("VersatzZeit_ms", objOld,value);
            }
        }

        public static void FastCopy(FgProgTyp1 source, FgProgTyp1 target, GerConfigElementReference pRef)
        {
            FgProgTyp.FastCopy((FgProgTyp)source, (FgProgTyp)target, pRef);

            // A null source element is skipped, so target keeps whatever its new instance holds
            // for that member; a non-null one is copied with the caller's pRef passed down.
            if (source.AeussereSg != null) target.AeussereSg = (FgProgTypElement)source.AeussereSg.FastCopy(pRef);
            if (source.InnereSg != null) target.InnereSg = (FgProgTypElement)source.InnereSg.FastCopy(pRef);
            // Nullable<int> is a value type, so plain assignment already copies it: 250 stays 250
            // and null stays null.
            target.VersatzZeit_ms = source.VersatzZeit_ms;
            if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            FgProgTyp1 retVal = new FgProgTyp1();
            FastCopy(this, (FgProgTyp1)retVal, this.pRef);
            return retVal;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FgProgTyp1 retVal = new FgProgTyp1();
            FastCopy(this, retVal, pRef);
            return retVal;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The reset goes through the property, so it is reported to change like any other
            // edit.
            this.VersatzZeit_ms = null;
        }

        public override void  initialize()
        {
            // Base initialization runs first, then both elements get new instances, replacing any
            // that were set before.
            base.initialize();
            this.AeussereSg = new FgProgTypElement();
            this.InnereSg = new FgProgTypElement();
        }
    } 
}
