/*
 * Holds three optional integers, Kurs, Linie and Route, as an XML-serializable object built on
 * GerCoreObject. Every setter stores the new value and then hands the property name, the old value
 * and the new value to the inherited change method. The static FastCopy lets GerCoreObject copy
 * its part first, then copies the three values and, under a condition, the parent reference. Both
 * instance FastCopy overloads create a new object and route through it. setDefaultAttributeValues
 * runs the base defaults and then clears all three values to null.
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
    public class OevIdentifier : GerCoreObject 
    {

        private System.Nullable<int> kursField;
        
        private System.Nullable<int> linieField;
        
        private System.Nullable<int> routeField;
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Kurs 
        {
            get 
            {
                return this.kursField;
            }
            set 
            {
                // The old value is boxed before the field is overwritten, so change receives the
                // value that was replaced, which may be null.
                object tmp = this.kursField;
                this.kursField = value;
                this.change("Kurs", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Linie 
        {
            get 
            {
                return this.linieField;
            }
            set 
            {
                object tmp = this.linieField;
                this.linieField = value;
                this.change("Linie", tmp, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Route 
        {
            get 
            {
                return this.routeField;
            }
            set 
            {
                object tmp = this.routeField;
                this.routeField = value;
                this.change("Route", tmp, value);
            }
        }

        public static void FastCopy(OevIdentifier source, OevIdentifier target, GerConfigElementReference pRef)
        {
            // The base part is copied first, so the three assignments below go through the
            // target's setters and each one calls change on the target.
            GerCoreObject.FastCopy(source, target, pRef);

            target.Kurs = source.Kurs;
            target.Linie = source.Linie;
            target.Route = source.Route;

            // The pRef argument only decides whether this step runs. The value stored is a copy of
            // the source's own pRef, not the argument.
            if (pRef != null && source.pRef!=null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }

            }

        public override object FastCopy()
        {
            OevIdentifier target = new OevIdentifier();
            
            // Passes the object's own pRef, so the parent-reference step in the static FastCopy
            // runs only when this object has one.
            FastCopy(this, target, this.pRef);
            
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            OevIdentifier target = new OevIdentifier();

            FastCopy(this, target, pRef);

            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Kurs = null;
            this.Linie = null;
            this.Route = null;

            }
        public override void initialize()
        {
            base.initialize();
        
        }
    } // class definition


}
