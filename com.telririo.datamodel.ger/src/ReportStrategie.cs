/*
 * Holds report settings as an XML-serializable configuration object: three switches, email, fax
 * and SMS targets, and the behaviour on intervention. Every setter first keeps the old value, then
 * stores the new one and passes the name, old and new value to the inherited change method. Change
 * is therefore called on each assignment, even when the value stays the same. FastCopy builds a
 * fresh instance and pushes each value through those setters. OnDeserializing restores the
 * intervention default before a formatter fills the fields.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger{
    
    
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ReportStrategie : GerConfigObject {
        
        private bool betriebsmeldungField;
        
        private string emailAdresseField;
        
        private string faxNummerField;
        
        private bool managementauswertungField;
        
        private string smsNummerField;
        
        private bool standarddruckerField;

        /// <summary>
        /// Starts as VERHALTEN_BEI_EINGRIFF_RESET_1 whenever the constructor runs, which covers new
        /// instances, FastCopy targets and XmlSerializer reads. Formatter-based deserialization
        /// skips field initializers, so OnDeserializing sets the same value again.
        /// </summary>
        private ReportStrategieVerhaltenBeiEingriff verhaltenBeiEingriffField = ReportStrategieVerhaltenBeiEingriff.VERHALTEN_BEI_EINGRIFF_RESET_1;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Betriebsmeldung {
            get {
                return this.betriebsmeldungField;
            }
            set {
                // The old value is boxed before the assignment; reading it afterwards would hand
                // change the new value twice. The other setters follow the same order.
                Object @__tempObject = this.betriebsmeldungField;
                this.betriebsmeldungField = value;
                change("Betriebsmeldung", @__tempObject, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EmailAdresse {
            get {
                return this.emailAdresseField;
            }
            set {
                Object @__tempObject = this.emailAdresseField;
                this.emailAdresseField = value;
                change("EmailAdresse", @__tempObject, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FaxNummer {
            get {
                return this.faxNummerField;
            }
            set {
                Object @__tempObject = this.faxNummerField;
                this.faxNummerField = value;
                change("FaxNummer", @__tempObject, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Managementauswertung {
            get {
                return this.managementauswertungField;
            }
            set {
                Object @__tempObject = this.managementauswertungField;
                this.managementauswertungField = value;
                change("Managementauswertung", @__tempObject, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SmsNummer {
            get {
                return this.smsNummerField;
            }
            set {
                Object @__tempObject = this.smsNummerField;
                this.smsNummerField = value;
                change("SmsNummer", @__tempObject, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Standarddrucker {
            get {
                return this.standarddruckerField;
            }
            set {
                Object @__tempObject = this.standarddruckerField;
                this.standarddruckerField = value;
                change("Standarddrucker", @__tempObject, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReportStrategieVerhaltenBeiEingriff VerhaltenBeiEingriff {
            get {
                return this.verhaltenBeiEingriffField;
            }
            set {
                Object @__tempObject = this.verhaltenBeiEingriffField;
                this.verhaltenBeiEingriffField = value;
                change("VerhaltenBeiEingriff", @__tempObject, value);
            }
        }

        /// <summary>
        /// Copies the base part with the given reference, then each value through its setter, so
        /// change fires on the target for all seven properties.
        /// </summary>
        public static void FastCopy(ReportStrategie source, ReportStrategie target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Betriebsmeldung = source.Betriebsmeldung;
            target.EmailAdresse = source.EmailAdresse;
            target.FaxNummer = source.FaxNummer;
            target.Managementauswertung = source.Managementauswertung;
            target.SmsNummer = source.SmsNummer;
            target.Standarddrucker = source.Standarddrucker;
            target.VerhaltenBeiEingriff = source.VerhaltenBeiEingriff;

            // The target gets a copy of the source's own reference, not of pRef; pRef only decides
            // whether this step runs. FastCopy() passes this.pRef, so a source that has a
            // reference always gets it duplicated into the copy.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy() {
            ReportStrategie me = new ReportStrategie();
            FastCopy(this, me, this.pRef);
            return me;
        }

        /// <summary>
        /// Same copy, but the caller chooses pRef; passing null skips the reference copy at the end
        /// of the static FastCopy.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            ReportStrategie me = new ReportStrategie();
            FastCopy(this, me, pRef);
            return me;
        }

        #region Standard-Werte
        /// <summary>
        /// Runs before formatter-based deserialization fills the fields. It goes through the
        /// setter, so change is called during that step too. Fields absent from the stream keep
        /// this default.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            VerhaltenBeiEingriff = ReportStrategieVerhaltenBeiEingriff.VERHALTEN_BEI_EINGRIFF_RESET_1;
        }
        #endregion Standard-Werte
    }
}
