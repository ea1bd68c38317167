/*
 * Stores one element's values: a Fahrzeuge count, a BehinderungFg setting, two StromElementFaktor
 * values, a Richtung and the two nullable doubles QsStrom and SvAnteil. Each setter passes the
 * property name with the old and new value to change. The static FastCopy copies the base values
 * and then every property by direct assignment, because there are no references or lists to copy
 * deeply. Richtung has two different starting values: the field initializer and OnDeserializing
 * give Links_65, while setDefaultAttributeValues sets KeineMarkierung_255.
 */
using System;
using System.Xml;
using com.telririo.configfwk.datamodel;
using Telririo.Framework;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///A Description of Stromparameter of Fahrstreifen-Verkehrsstrom
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FahrstreifenStromElement : GerBasicObject
    {
        /// <summary>
        /// Has no initializer, so BehinderungFg holds its type's default value until
        /// setDefaultAttributeValues assigns KeinFG_0. Faktor1 and Faktor2 behave the same way with
        /// Keiner_0.
        /// </summary>
        private StromElementBehinderungFg behinderungFgField;

        private Nullable<int> fahrzeugeField;

        private StromElementFaktor faktor1Field;

        private StromElementFaktor faktor2Field;

        /// <summary>
        /// Richtung is the only field with an initializer. A constructed object starts at Links_65,
        /// which differs from the KeineMarkierung_255 that setDefaultAttributeValues assigns.
        /// </summary>
        private Fahrtrichtung richtungField = Fahrtrichtung.Links_65;

        private Nullable<double> qsStromField;

        private Nullable<double> svAnteilField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StromElementBehinderungFg BehinderungFg {
            get {
                return this.behinderungFgField;
            }
            set {
                // The old value is boxed before the field is overwritten, so change gets the real
                // previous value rather than the new value twice.
                object oldBehinderungFgField = this.behinderungFgField;
                this.behinderungFgField = value;
                this.change("BehinderungFg", oldBehinderungFgField, value);
            }
        }
        
        /// <summary>
        /// With IsNullable=true, XmlSerializer writes a null Fahrzeuge as an xsi:nil element rather
        /// than leaving it out. QsStrom and SvAnteil are handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Fahrzeuge {
            get {
                return this.fahrzeugeField;
            }
            set {
                object oldFahrzeugeField = this.fahrzeugeField;
                this.fahrzeugeField = value;
                this.change("Fahrzeuge", oldFahrzeugeField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StromElementFaktor Faktor1 {
            get {
                return this.faktor1Field;
            }
            set {
                object oldFaktor1Field = this.faktor1Field;
                this.faktor1Field = value;
                this.change("Faktor1", oldFaktor1Field, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StromElementFaktor Faktor2 {
            get {
                return this.faktor2Field;
            }
            set {
                object oldFaktor2Field = this.faktor2Field;
                this.faktor2Field = value;
                this.change("Faktor2", oldFaktor2Field, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fahrtrichtung Richtung {
            get {
                return this.richtungField;
            }
            set {
                object oldRichtungField = this.richtungField;
                this.richtungField = value;
                this.change("Richtung", oldRichtungField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> QsStrom {
            get {
                return this.qsStromField;
            }
            set {
                object oldQsStromField = this.qsStromField;
                this.qsStromField = value;
                this.change("QsStrom", oldQsStromField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> SvAnteil {
            get {
                return this.svAnteilField;
            }
            set {
                object oldSvAnteilField = this.svAnteilField;
                this.svAnteilField = value;
                this.change("SvAnteil", oldSvAnteilField, value);
            }
        }
        
		
        /// <summary>
        /// FastCopy all attribute values of given FahrstreifenStromElement source
        /// into FahrstreifenStromElement target.
        /// </summary>        
        public static void FastCopy (FahrstreifenStromElement source, FahrstreifenStromElement target, GerConfigElementReference pRef)
        {
            // After the GerBasicObject copy, the seven values are assigned through the setters, so
            // each one calls change on the target.
            GerBasicObject.FastCopy(source, target, pRef);
            target.BehinderungFg = source.BehinderungFg;
            target.Fahrzeuge = source.Fahrzeuge;
            target.Faktor1 = source.Faktor1;
            target.Faktor2 = source.Faktor2;
            target.Richtung = source.Richtung;
            target.QsStrom = source.QsStrom;
            target.SvAnteil = source.SvAnteil;

            // When both the argument and source.pRef are non-null, the target gets its own copy of
            // the source's pRef; otherwise this step does nothing.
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
            FahrstreifenStromElement ret = new FahrstreifenStromElement();
            // Passing this.pRef lets the source's pRef be copied whenever it has one.
            FahrstreifenStromElement.FastCopy(this, ret, this.pRef);
            return ret; 
        }        


        /// <summary>
        /// Create a copy of "this". If pRef != null the new copy will become this object as reference
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FahrstreifenStromElement ret = new FahrstreifenStromElement();
            // A null pRef from the caller skips the pRef copy in the static FastCopy.
            FahrstreifenStromElement.FastCopy(this, ret, pRef);
            return ret; 
        }        
        
        /// <summary>
        /// The runtime serializer does not run field initializers. This callback restores Links_65
        /// before the stored values are read in, so deserialized objects start out like constructed
        /// ones.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
             Richtung = Fahrtrichtung.Links_65;
        }        
        
        public override void setDefaultAttributeValues()
        {
            // After the base reset, the three nullable values become null, BehinderungFg becomes
            // KeinFG_0 and both factors become Keiner_0. Richtung becomes KeineMarkierung_255, so
            // calling this on a new object moves Richtung away from its Links_65 initializer
            // value.
            base.setDefaultAttributeValues();
            Fahrzeuge = default(int?);
            SvAnteil = default(double?);
            BehinderungFg = StromElementBehinderungFg.KeinFG_0;
            Faktor1 = StromElementFaktor.Keiner_0;
            Faktor2 = StromElementFaktor.Keiner_0;
            QsStrom = default(double?);
            Richtung = Fahrtrichtung.KeineMarkierung_255;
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
