/*
 * Holds a record numbered by PsNr: one int, one bool and four nullable numbers, with no references
 * or lists. Each setter passes the property name with the old and new value to change. The static
 * FastCopy copies all six values after the GerCoreObject copy. Every field is a value type or a
 * nullable value type, so plain assignment gives the target its own values that no later change to
 * the source can reach. setDefaultAttributeValues fills the record with fixed starting numbers
 * after the base reset.
 */
using System;
using System.Xml;
using com.telririo.configfwk.datamodel;
using Telririo.Framework;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FahrstreifenPs : GerCoreObject
    {
        /// <summary>
        /// No field has an initializer, so a newly constructed object has PsNr 0 and
        /// Vorzugsrichtung false until setDefaultAttributeValues assigns 1 and true.
        /// </summary>
        private int psNrField;

        /// <summary>
        /// Stored as byte?, so the value is limited to the range 0 to 255 and cannot hold larger
        /// numbers.
        /// </summary>
        private Nullable<byte> progGeschwindigkeit_km_hField;

        private bool vorzugsrichtungField;

        private Nullable<int> zeitbedarfswert_100msField;

        private Nullable<int> geschaetztMin_100msField;

        private Nullable<int> geschaetztMax_100msField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
                // Boxing into object lets one change signature carry int, bool and nullable values
                // alike. The value is taken before the field is overwritten, so change sees the
                // real previous value.
                object oldPsNrField = this.psNrField;
                this.psNrField = value;
                this.change("PsNr", oldPsNrField, value);
            }
        }
        
        /// <summary>
        /// With IsNullable=true, XmlSerializer writes a null value as an xsi:nil element rather
        /// than dropping it. The three nullable int properties below behave the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<byte> ProgGeschwindigkeit_km_h {
            get {
                return this.progGeschwindigkeit_km_hField;
            }
            set {
                object oldProgGeschwindigkeit_km_hField = this.progGeschwindigkeit_km_hField;
                this.progGeschwindigkeit_km_hField = value;
                this.change("ProgGeschwindigkeit_km_h", oldProgGeschwindigkeit_km_hField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Vorzugsrichtung {
            get {
                return this.vorzugsrichtungField;
            }
            set {
                object oldVorzugsrichtungField = this.vorzugsrichtungField;
                this.vorzugsrichtungField = value;
                this.change("Vorzugsrichtung", oldVorzugsrichtungField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Zeitbedarfswert_100ms {
            get {
                return this.zeitbedarfswert_100msField;
            }
            set {
                object oldZeitbedarfswert_100msField = this.zeitbedarfswert_100msField;
                this.zeitbedarfswert_100msField = value;
                this.change("Zeitbedarfswert_100ms", oldZeitbedarfswert_100msField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> GeschaetztMin_100ms {
            get {
                return this.geschaetztMin_100msField;
            }
            set {
                object oldGeschaetztMin_100msField = this.geschaetztMin_100msField;
                this.geschaetztMin_100msField = value;
                this.change("GeschaetztMin_100ms", oldGeschaetztMin_100msField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> GeschaetztMax_100ms {
            get {
                return this.geschaetztMax_100msField;
            }
            set {
                object oldGeschaetztMax_100msField = this.geschaetztMax_100msField;
                this.geschaetztMax_100msField = value;
                this.change("GeschaetztMax_100ms", oldGeschaetztMax_100msField, value);
            }
        }
        
		
        /// <summary>
        /// FastCopy all attribute values of given FahrstreifenPs source
        /// into FahrstreifenPs target.
        /// </summary>        
        public static void FastCopy (FahrstreifenPs source, FahrstreifenPs target, GerConfigElementReference pRef)
        {
            // The GerCoreObject copy runs first. The six assignments then go through the setters,
            // so the target calls change once for each of them.
            GerCoreObject.FastCopy(source, target, pRef);
            target.PsNr = source.PsNr;
            target.ProgGeschwindigkeit_km_h = source.ProgGeschwindigkeit_km_h;
            target.Vorzugsrichtung = source.Vorzugsrichtung;
            target.Zeitbedarfswert_100ms = source.Zeitbedarfswert_100ms;
            target.GeschaetztMin_100ms = source.GeschaetztMin_100ms;
            target.GeschaetztMax_100ms = source.GeschaetztMax_100ms;

            // pRef is only a switch here. When both the argument and source.pRef are non-null, the
            // target gets its own copy of the source's pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }        
        }        


        /// <summary>
        /// Create a copy of "this".
        /// </summary>
        public override Object FastCopy()
        {
            FahrstreifenPs ret = new FahrstreifenPs();
            // Passing this.pRef makes the static FastCopy copy the source's pRef whenever it has
            // one.
            FahrstreifenPs.FastCopy(this, ret, this.pRef);
            return ret; 
        }        


        /// <summary>
        /// Create a copy of "this". If pRef != null the new copy will become this object as reference
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FahrstreifenPs ret = new FahrstreifenPs();
            // With a null pRef from the caller, the pRef copy at the end of the static FastCopy is
            // skipped.
            FahrstreifenPs.FastCopy(this, ret, pRef);
            return ret; 
        }        
        
        public override void setDefaultAttributeValues()
        {
            // The six starting values are assigned after the base reset, and each one calls
            // change. GeschaetztMin_100ms 14 and GeschaetztMax_100ms 50 lie on either side of the
            // Zeitbedarfswert_100ms default of 20.
            base.setDefaultAttributeValues();
            PsNr = 1;
            // The cast is needed because the literal 45 is an int and the property takes byte?.
            ProgGeschwindigkeit_km_h = ((byte)(45));
            Vorzugsrichtung = true;
            Zeitbedarfswert_100ms = ((int)(20));
            GeschaetztMin_100ms = ((int)(14));
            GeschaetztMax_100ms = ((int)(50));
        }
		
        /// <summary>
        /// Adds no steps beyond the base initialization.
        /// </summary>
        public override void initialize()
        {
            base.initialize();        
        }    
    }
}
