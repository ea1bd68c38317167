/*
 * Holds the settings of one SignalgruppeMotionPs entry: a program number, two pairs of green
 * limits (MinGruen_100ms/MaxGruen_100ms and MinGruen/MaxGruen) kept in separate fields, a
 * queue-clearing time in seconds, objective-function weights and saturation, and weighting factors
 * for stops and waiting time. Each setter passes its name with the old and new value to change.
 * setDefaultAttributeValues and initialize write overlapping fields with different values, so the
 * result depends on which of them runs and in what order. FastCopy copies all eleven stored
 * values; ZeitStauabbau_min is a derived minute view of the seconds field and is not serialized.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SignalgruppeMotionPs : GerCoreObject {
        
        private int psNrField;
        
        /// <summary>
        /// Kept apart from minGruenField; nothing in this class converts one into the other.
        /// </summary>
        private int minGruen_100msField;
        
        private int maxGruen_100msField;
        
        /// <summary>
        /// Stored in seconds; ZeitStauabbau_min reads and writes it in whole minutes.
        /// </summary>
        private int zeitStauabbau_sField;
        
        private double zielfunktionGewicht1Field;
        
        private double zielfunktionGewicht2Field;
        
        private int zielfunktionSaettigungField;
        
        private double gewichtsfaktorHalteField;
        
        private double gewichtsfaktorWartezeitField;
        
        /// <summary>
        /// setDefaultAttributeValues does not touch this field or maxGruenField; only initialize,
        /// FastCopy and the setters write them.
        /// </summary>
        private int minGruenField;
        
        private int maxGruenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
                object old = this.psNrField;
                this.psNrField = value;
                change("PsNr", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinGruen_100ms {
            get {
                return this.minGruen_100msField;
            }
            set {
                object old = this.minGruen_100msField;
                this.minGruen_100msField = value;
                change("MinGruen_100ms", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxGruen_100ms {
            get {
                return this.maxGruen_100msField;
            }
            set {
                object old = this.maxGruen_100msField;
                this.maxGruen_100msField = value;
                change("MaxGruen_100ms", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ZeitStauabbau_s {
            get {
                return this.zeitStauabbau_sField;
            }
            set {
                object old = this.zeitStauabbau_sField;
                this.zeitStauabbau_sField = value;
                change("ZeitStauabbau_s", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ZielfunktionGewicht1 {
            get {
                return this.zielfunktionGewicht1Field;
            }
            set {
                object old = this.zielfunktionGewicht1Field;
                this.zielfunktionGewicht1Field = value;
                change("ZielfunktionGewicht1", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ZielfunktionGewicht2 {
            get {
                return this.zielfunktionGewicht2Field;
            }
            set {
                object old = this.zielfunktionGewicht2Field;
                this.zielfunktionGewicht2Field = value;
                change("ZielfunktionGewicht2", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ZielfunktionSaettigung {
            get {
                return this.zielfunktionSaettigungField;
            }
            set {
                object old = this.zielfunktionSaettigungField;
                this.zielfunktionSaettigungField = value;
                change("ZielfunktionSaettigung", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GewichtsfaktorHalte {
            get {
                return this.gewichtsfaktorHalteField;
            }
            set {
                object old = this.gewichtsfaktorHalteField;
                this.gewichtsfaktorHalteField = value;
                change("GewichtsfaktorHalte", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GewichtsfaktorWartezeit {
            get {
                return this.gewichtsfaktorWartezeitField;
            }
            set {
                object old = this.gewichtsfaktorWartezeitField;
                this.gewichtsfaktorWartezeitField = value;
                change("GewichtsfaktorWartezeit", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinGruen {
            get {
                return this.minGruenField;
            }
            set {
                object old = this.minGruenField;
                this.minGruenField = value;
                change("MinGruen", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxGruen {
            get {
                return this.maxGruenField;
            }
            set {
                object old = this.maxGruenField;
                this.maxGruenField = value;
                change("MaxGruen", old, value);
            }
        }

        /// <summary>
        /// Copies field by field through the setters, so each assignment on the target also goes
        /// through change.
        /// </summary>
        public static void FastCopy(SignalgruppeMotionPs source, SignalgruppeMotionPs target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            target.PsNr = source.PsNr;
            target.MinGruen_100ms = source.MinGruen_100ms;
            target.MaxGruen_100ms = source.MaxGruen_100ms;
            target.ZeitStauabbau_s = source.ZeitStauabbau_s;
            target.ZielfunktionGewicht1 = source.ZielfunktionGewicht1;
            target.ZielfunktionGewicht2 = source.ZielfunktionGewicht2;
            target.ZielfunktionSaettigung = source.ZielfunktionSaettigung;
            target.GewichtsfaktorHalte = source.GewichtsfaktorHalte;
            target.GewichtsfaktorWartezeit = source.GewichtsfaktorWartezeit;
            target.MinGruen = source.MinGruen;
            target.MaxGruen = source.MaxGruen;
            // Same rule as the other FastCopy methods: only the source's own pRef is copied, and
            // only when both it and the argument are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            SignalgruppeMotionPs result = new SignalgruppeMotionPs();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            SignalgruppeMotionPs result = new SignalgruppeMotionPs();
            FastCopy(this, result, pRef);
            return result;
        }
        
        /// <summary>
        /// Leaves MinGruen and MaxGruen as they were, so a new object keeps 0 for both.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.PsNr = 0;
            this.MinGruen_100ms = 0;
            this.MaxGruen_100ms = 0;
            // 600 seconds, which ZeitStauabbau_min reports as 10.
            this.ZeitStauabbau_s = 600;
            this.ZielfunktionGewicht1 = 1.0;
            this.ZielfunktionGewicht2 = 2.0;
            this.ZielfunktionSaettigung = 80;
            this.GewichtsfaktorHalte = 0.0;
            this.GewichtsfaktorWartezeit = 0.0;
        }
        
        /// <summary>
        /// If setDefaultAttributeValues runs inside base.initialize, the assignments below override
        /// it: ZielfunktionGewicht2 goes from 2.0 to 1.0, GewichtsfaktorHalte from 0.0 to 0.8,
        /// GewichtsfaktorWartezeit from 0.0 to 0.2 and PsNr from 0 to 1. ZeitStauabbau_s keeps 600,
        /// and MinGruen_100ms and MaxGruen_100ms keep 0.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.MinGruen = 0;
            // Set to -999, unlike MaxGruen_100ms, which the defaults set to 0.
            this.MaxGruen = -999;
            // Repeats the saturation of 80 and the weight of 1.0 from the defaults, so these
            // values hold even when the defaults were not applied first.
            this.ZielfunktionSaettigung = 80;
            this.ZielfunktionGewicht1 = 1.0;
            this.ZielfunktionGewicht2 = 1.0;
            this.GewichtsfaktorHalte = 0.8;
            this.GewichtsfaktorWartezeit = 0.2;
            this.PsNr = 1;
        }

        [XmlIgnore]
        public int ZeitStauabbau_min
        {
            // Integer division truncates: 600 s gives 10 and 90 s gives 1, so reading a minute
            // value and writing it back can drop up to 59 seconds. Setting 3 stores 180.
            get { return ZeitStauabbau_s / 60; }
            set { ZeitStauabbau_s = value * 60; }
        }
    }
}
