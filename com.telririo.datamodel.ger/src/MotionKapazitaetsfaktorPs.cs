/*
 * Pairs a PS number with a floating-point factor as a small serializable configuration item. Each
 * setter reports the edit through change, FastCopy copies both values after the base-class state,
 * and the defaults are PS number 1 with a factor of 1.0.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Translation;
using com.telririo.configfwk.datamodel;




namespace com.telririo.datamodel.ger
{
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [DesignerCategory("code")]
    [Serializable]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class MotionKapazitaetsfaktorPs : GerCoreObject
    {
        private int psNrField;

        private double faktorField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int PsNr
        {
            get
            {
                return psNrField;
            }
            set
            {
                object __value = psNrField;
                psNrField = value;
                change("PsNr", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double Faktor
        {
            get
            {
                return faktorField;
            }
            set
            {
                object __value = faktorField;
                faktorField = value;
                change("Faktor", __value, value);
            }
        }

        /// <summary>
        /// The base-class state is copied first, then both values through the setters, each of
        /// which reports a change. The source's pRef is duplicated only when a pRef argument is
        /// also given.
        /// </summary>
        public static void FastCopy(MotionKapazitaetsfaktorPs source,MotionKapazitaetsfaktorPs target,GerConfigElementReference pRef)
        {
    		GerCoreObject.FastCopy(
                (GerCoreObject)source,
                (GerCoreObject)target,pRef);

            target.PsNr = source.PsNr;
            target.Faktor = source.Faktor;
            if(pRef != null && source.pRef!=null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// This overload passes this object's own pRef, so the copy receives a duplicate of it
        /// whenever one exists.
        /// </summary>
        public override object FastCopy()
        {
            MotionKapazitaetsfaktorPs copy = new MotionKapazitaetsfaktorPs();
            FastCopy(this, copy,this.pRef);
            return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            MotionKapazitaetsfaktorPs copy = new MotionKapazitaetsfaktorPs();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        /// <summary>
        /// A factor of 1.0 is the default value, set together with PS number 1 after the base
        /// defaults.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
    		base.setDefaultAttributeValues ();
            PsNr = 1;
            Faktor = 1.0;
        }
    }
}
