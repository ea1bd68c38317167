/*
 * Holds a number and a PartIntSwitchOFF setting as an XML-serializable data-model object, and each
 * setter reports its edit through the inherited change call with the property name, old value and
 * new value. The two FastCopy overloads create a fresh instance and fill it through the static
 * FastCopy, which copies the base part first and then both properties. OnDeserializing presets
 * PartIntOff before a formatter restores the stored members.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Class definition for class PartIntDeactivation.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger",IsNullable=true)]
    
    public class PartIntDeactivation : GerCoreObject
    {
    
        private int noField;
    
        private PartIntSwitchOFF partIntOffField;
    
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int No
        {
            get
            {
                return this.noField;
            }
            set
            {
                // The previous value is captured before the field is overwritten, so change
                // receives the old and new values as a pair.
                object oldValue = this.noField;
                this.noField = value;
                change("No", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PartIntSwitchOFF PartIntOff
        {
            get
            {
                return this.partIntOffField;
            }
            set
            {
                object oldValue = this.partIntOffField;
                this.partIntOffField = value;
                change("PartIntOff", oldValue, value);
            }
        }

        public static void FastCopy(PartIntDeactivation source, PartIntDeactivation target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef );
            target.No = source.No;

            // This is a plain assignment of the source value; no FastCopy is called on it.
            target.PartIntOff = source.PartIntOff;

            // The pRef argument only decides whether a reference is copied. What target receives
            // is a copy of the source's own pRef, not the argument, and a null argument skips this
            // step.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
	        PartIntDeactivation returnObject = new PartIntDeactivation();
	        // Passing this object's own pRef means the copy also gets a copied pRef whenever the
	        // source has one.
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
	        PartIntDeactivation returnObject = new PartIntDeactivation();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        /// <summary automatic = "true">
        /// 
        /// 	Deserialization code for PartIntDeactivation
        /// 
        /// </summary> 
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
        // Runs before the stored members are applied, so a stream without a PartIntOff value
        // leaves NO_DEACTIVATION_0 in place. The assignment goes through the setter, so change is
        // called here too.
        PartIntOff = PartIntSwitchOFF.NO_DEACTIVATION_0;
        }
                    
    }
}
