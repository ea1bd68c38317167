/*
 * Extends Rahmenbereich with a status value for an extension and a BeginnEnde period for it, both
 * written as XML elements. Each setter reports the name, the old value and the new value through
 * change. FastCopy copies the base part, the status value, a deep copy of the period made with the
 * same pRef, and, under a condition, the parent reference. initialize builds and initializes a
 * fresh BeginnEnde. setDefaultAttributeValues only resets the status to KEIN_0 and leaves the
 * period as it is.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
/// Element
/// </summary>
    [Serializable]

    [DesignerCategory("code")]

    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]

    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class OevRahmenbereich : Rahmenbereich 
    {

        private RahmenzusatzDauerStatus dauerstatusVerlaengerungField;
        
        private BeginnEnde verlaengerungField;
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RahmenzusatzDauerStatus DauerstatusVerlaengerung 
        {
            get 
            {
                return this.dauerstatusVerlaengerungField;
            }
            set 
            {
                object tmp = this.dauerstatusVerlaengerungField;
                this.dauerstatusVerlaengerungField = value;
                this.change("DauerstatusVerlaengerung", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEnde Verlaengerung 
        {
            get 
            {
                return this.verlaengerungField;
            }
            set 
            {
                object tmp = this.verlaengerungField;
                this.verlaengerungField = value;
                this.change("Verlaengerung", tmp, value);
            }
        }

        public static void FastCopy(OevRahmenbereich source, OevRahmenbereich target, GerConfigElementReference pRef)
        {
            Rahmenbereich.FastCopy(source, target, pRef);

            target.DauerstatusVerlaengerung = source.DauerstatusVerlaengerung;

            // When the source has no period, nothing is assigned, so the target keeps whatever
            // value it already had there.
            if (source.Verlaengerung != null)
            {
                // The period is deep-copied through its own FastCopy with the caller's pRef, so
                // source and target do not share the same BeginnEnde.
                target.Verlaengerung = (com.telririo.datamodel.ger.BeginnEnde)source.Verlaengerung.FastCopy(pRef);
            }
            
            // As in the other classes, pRef only gates this step, and the target receives a copy
            // of the source's own pRef.
            if (pRef != null && source.pRef!=null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }

            }

        public override object FastCopy()
        {
            OevRahmenbereich target = new OevRahmenbereich();
            
            FastCopy(this, target, this.pRef);
            
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            OevRahmenbereich target = new OevRahmenbereich();

            FastCopy(this, target, pRef);

            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.DauerstatusVerlaengerung = RahmenzusatzDauerStatus.KEIN_0;

            }
        public override void initialize()
        {
            base.initialize();
        
            // Replaces any existing period with a new one. initialize is called on it as well, so
            // it is set up the same way as this object.
            Verlaengerung = new com.telririo.datamodel.ger.BeginnEnde();
            Verlaengerung.initialize();
        
        
        }
    } // class definition


}
