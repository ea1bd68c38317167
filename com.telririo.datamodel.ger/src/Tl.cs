/*
 * Holds a list of Anwenderparameter objects as a configuration object; the list is created on
 * first read, and FastCopy copies it element by element onto a new instance.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
 /// Liste der Anwenderparameter
 /// </summary>
 [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
 [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
 [Serializable]
 [DesignerCategory("code")]
    public class Tl : GerBasicObject
    {
        private GerConfigObjectList<Anwenderparameter> anwenderparameterListField;

         [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified), XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Anwenderparameter> AnwenderparameterList
        {
             get {
                // Reading the property on an object without a list creates an empty one and
                // reports that creation through change, so the getter never returns null.
                if ((this.anwenderparameterListField == null)) {
                    this.anwenderparameterListField = new GerConfigObjectList<Anwenderparameter>();
                     this.change("AnwenderparameterList", null, this.anwenderparameterListField);
                }
                return this.anwenderparameterListField;
            }
             set {
                object oldValue = this.anwenderparameterListField;
                this.anwenderparameterListField = value;
                change("AnwenderparameterList", oldValue, value);
            }
        }

        public static void FastCopy(Tl source, Tl target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);

            // This test always passes because of the lazy getter. On a source without a list, the
            // read creates an empty list there and nothing is added to the target.
            if ((source.AnwenderparameterList != null))
            {
                foreach (Anwenderparameter fileAnwenderparameter_i in source.AnwenderparameterList)
                {
                    // Each parameter is copied with FastCopy(pRef) and appended, so any entries
                    // already in the target stay ahead of the copies.
                    target.AnwenderparameterList.Add((Anwenderparameter)fileAnwenderparameter_i.FastCopy(pRef));
                }
            }
            // The source's pRef is copied only when a pRef argument is given; the argument itself
            // is never stored.
            if ((pRef != null && source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            Tl target = new Tl();

            FastCopy(this, target, this.pRef);

            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Tl target = new Tl();

            FastCopy(this, target, pRef);

            return target;
        }
        
        public override void setDefaultAttributeValues() {
           base.setDefaultAttributeValues();
        }

        public override void initialize() {
           base.initialize();
        }
    }
}
