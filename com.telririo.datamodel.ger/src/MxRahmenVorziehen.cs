/*
 * Holds three integer values, two MxRahmenvorziehTyp settings and a PhasenRef for one Phase, as an
 * element of MxPhasenParameter.MxRahmenVorziehenList. Setters report old and new values through
 * change. The Identifier attribute names PhasenRef, which findMxRahmenvorziehen matches against
 * the phase's ConfigID. setDefaultAttributeValues gives IvVorziehwert 10 and the other values 0 or
 * Dauer_Vorphase_0, and FastCopy copies every member, PhasenRef through its own FastCopy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using com.telririo.configfwk;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Identifier("PhasenRef")]
    public class MxRahmenVorziehen : GerBasicObject {
        /// <summary>
        /// Set to 10 by setDefaultAttributeValues, while the two Oev integers are set to 0. Before
        /// that method runs, all three hold the C# default of 0.
        /// </summary>
        private int ivVorziehwertField;
        private int oevVerlaengerungswertField;
        private int oevVorziehwertField;
        private GerConfigObjectReference phasenRefField;
        private MxRahmenvorziehTyp ivVorziehtypField;
        private MxRahmenvorziehTyp oevVorziehtypField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IvVorziehwert {
            get {
                return this.ivVorziehwertField;
            }
            set {
                // Boxing the int into object lets change receive both the old and the new value.
                object oldValue = this.ivVorziehwertField;
                this.ivVorziehwertField = value;
                this.change("IvVorziehwert", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OevVerlaengerungswert {
            get {
                return this.oevVerlaengerungswertField;
            }
            set {
                object oldValue = this.oevVerlaengerungswertField;
                this.oevVerlaengerungswertField = value;
                this.change("OevVerlaengerungswert", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OevVorziehwert {
            get {
                return this.oevVorziehwertField;
            }
            set {
                object oldValue = this.oevVorziehwertField;
                this.oevVorziehwertField = value;
                this.change("OevVorziehwert", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference PhasenRef {
            get {
                return this.phasenRefField;
            }
            set {
                object oldValue = this.phasenRefField;
                this.phasenRefField = value;
                this.change("PhasenRef", oldValue, value);
            }
        }
        
        /// <summary>
        /// Both settings start as Dauer_Vorphase_0 once setDefaultAttributeValues has run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmenvorziehTyp IvVorziehtyp {
            get {
                return this.ivVorziehtypField;
            }
            set {
                object oldValue = this.ivVorziehtypField;
                this.ivVorziehtypField = value;
                this.change("IvVorziehtyp", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MxRahmenvorziehTyp OevVorziehtyp {
            get {
                return this.oevVorziehtypField;
            }
            set {
                object oldValue = this.oevVorziehtypField;
                this.oevVorziehtypField = value;
                this.change("OevVorziehtyp", oldValue, value);
            }
        }
        
        
        /// <summary>
        /// The value members are copied as they are. PhasenRef is copied with its own FastCopy only
        /// when the source has one; otherwise the target keeps its current value. The order of the
        /// assignments does not matter, because each setter touches only its own field.
        /// </summary>
        public static void FastCopy(MxRahmenVorziehen source, MxRahmenVorziehen target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.IvVorziehwert = source.IvVorziehwert;
            target.OevVerlaengerungswert = source.OevVerlaengerungswert;
            target.OevVorziehwert = source.OevVorziehwert;
            if ((source.PhasenRef != null)) {
                target.PhasenRef = ((GerConfigObjectReference)(source.PhasenRef.FastCopy()));
            }
            target.IvVorziehtyp = source.IvVorziehtyp;
            target.OevVorziehtyp = source.OevVorziehtyp;
            // As in the other FastCopy methods, the target's pRef is replaced by a copy of
            // source.pRef only when both reference values are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            MxRahmenVorziehen newObject = new MxRahmenVorziehen();
            MxRahmenVorziehen.FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            MxRahmenVorziehen newObject = new MxRahmenVorziehen();
            MxRahmenVorziehen.FastCopy(this, newObject, pRef);
            return newObject;
        }
        
        /// <summary>
        /// Each default goes through its property setter, so change is called for all five members.
        /// PhasenRef is not touched here and stays null until it is set.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.IvVorziehtyp = MxRahmenvorziehTyp.Dauer_Vorphase_0;
            this.IvVorziehwert = 10;
            this.OevVerlaengerungswert = 0;
            this.OevVorziehtyp = MxRahmenvorziehTyp.Dauer_Vorphase_0;
            this.OevVorziehwert = 0;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
#pragma warning restore 1591
