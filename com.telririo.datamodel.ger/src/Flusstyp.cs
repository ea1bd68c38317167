/*
 * Flusstyp is a GerConfigObject with an enum, Fahrzeugzuordnung, three nullable integer properties
 * and two nullable double properties; each setter passes the property name, old value and new
 * value to change. The static FastCopy copies the base state and then every property by plain
 * assignment, since all six are value types or nullable values. The two instance FastCopy
 * overloads build a new Flusstyp and delegate to it. An OnDeserializing callback and the field
 * initializer both give Fahrzeugzuordnung FT_RAD_1, while setDefaultAttributeValues sets FT_PKW_3
 * and fixed numeric values.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class Flusstyp : GerConfigObject
    {
        /// <summary>
        /// FT_RAD_1 is the starting value for an instance built with new; a later
        /// setDefaultAttributeValues call replaces it with FT_PKW_3.
        /// </summary>
        private FlusstypType fahrzeugzuordnungField = FlusstypType.FT_RAD_1;

        private int? geschwindigkeit_km_hField;

        private int? geschwindigkeitMax_km_hField;

        private int? geschwindigkeitMin_km_hField;

        /// <summary>
        /// The two double? fields start as null, so a new instance has no value for either until
        /// one is set.
        /// </summary>
        private double? anfahrBeschleunigung_m_ssField = null;

        private double? bremsBeschleunigung_m_ssField = null;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FlusstypType Fahrzeugzuordnung
        {
            get
            {
                return this.fahrzeugzuordnungField;
            }
            set
            {
                // Assigning the enum to an Object boxes it, which is the form change takes for the
                // old value.
                Object objIdValueOld = fahrzeugzuordnungField;
                this.fahrzeugzuordnungField = value;
                change("Fahrzeugzuordnung", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? Geschwindigkeit_km_h
        {
            get
            {
                return this.geschwindigkeit_km_hField;
            }
            set
            {
                Object objIdValueOld = geschwindigkeit_km_hField;
                this.geschwindigkeit_km_hField = value;
                change("Geschwindigkeit_km_h", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? GeschwindigkeitMax_km_h
        {
            get
            {
                return this.geschwindigkeitMax_km_hField;
            }
            set
            {
                Object objIdValueOld = geschwindigkeitMax_km_hField;
                this.geschwindigkeitMax_km_hField = value;
                change("GeschwindigkeitMax_km_h", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? GeschwindigkeitMin_km_h
        {
            get
            {
                return this.geschwindigkeitMin_km_hField;
            }
            set
            {
                Object objIdValueOld = geschwindigkeitMin_km_hField;
                this.geschwindigkeitMin_km_hField = value;
                change("GeschwindigkeitMin_km_h", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public double? AnfahrBeschleunigung_m_ss
        {
            get
            {
                return this.anfahrBeschleunigung_m_ssField;
            }
            set
            {
                Object objIdValueOld = anfahrBeschleunigung_m_ssField;
                this.anfahrBeschleunigung_m_ssField = value;
                change("AnfahrBeschleunigung_m_ss", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public double? BremsBeschleunigung_m_ss
        {
            get
            {
                return this.bremsBeschleunigung_m_ssField;
            }
            set
            {
                Object objIdValueOld = bremsBeschleunigung_m_ssField;
                this.bremsBeschleunigung_m_ssField = value;
                change("BremsBeschleunigung_m_ss", objIdValueOld, value);
            }
        }

        /// <summary>
        /// All six properties are copied straight across after the base copy; a null nullable
        /// source gives a null on the target.
        /// </summary>
        public static void FastCopy(Flusstyp source, Flusstyp target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Fahrzeugzuordnung = source.Fahrzeugzuordnung;
            target.Geschwindigkeit_km_h = source.Geschwindigkeit_km_h;
            target.GeschwindigkeitMax_km_h = source.GeschwindigkeitMax_km_h;
            target.GeschwindigkeitMin_km_h = source.GeschwindigkeitMin_km_h;
            target.AnfahrBeschleunigung_m_ss = source.AnfahrBeschleunigung_m_ss;
            target.BremsBeschleunigung_m_ss = source.BremsBeschleunigung_m_ss;
            // The source's pRef is copied only when both the pRef argument and the source's own
            // pRef are present.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Uses this.pRef as the argument, so the pRef step depends only on whether this object has
        /// a pRef.
        /// </summary>
        public override Object FastCopy()
        {
            Flusstyp target = new Flusstyp();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            Flusstyp target = new Flusstyp();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Formatters that honour OnDeserializing, such as the binary and data-contract
        /// serializers, create the object without running field initializers, so this callback
        /// gives Fahrzeugzuordnung the same FT_RAD_1 start value before the stored data is applied.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            // Goes through the property, so change is also called here with the prior value.
            this.Fahrzeugzuordnung = FlusstypType.FT_RAD_1;
        }

        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Flusstyp");
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // The base defaults run first, so these assignments are the final values after a
            // reset.
            this.Fahrzeugzuordnung = FlusstypType.FT_PKW_3;
            // The defaults keep GeschwindigkeitMin_km_h 40 at or below Geschwindigkeit_km_h 50,
            // which is at or below GeschwindigkeitMax_km_h 60; the setters do not check this
            // order, so any combination can be stored.
            this.Geschwindigkeit_km_h = 50;
            this.GeschwindigkeitMax_km_h = 60;
            this.GeschwindigkeitMin_km_h = 40;
            // Both acceleration-style values reset to null rather than to a number.
            this.AnfahrBeschleunigung_m_ss = null;
            this.BremsBeschleunigung_m_ss = null;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
