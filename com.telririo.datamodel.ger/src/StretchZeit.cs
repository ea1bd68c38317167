/*
 * Holds three optional whole-number settings of a GerCoreObject: Dehnpunkt, Faktor and
 * StauchPunkt_100ms. Every setter hands the property name with the old and new value to change.
 * Both instance FastCopy overloads create a new StretchZeit and fill it through the static
 * FastCopy. setDefaultAttributeValues clears all three values to null, and initialize adds nothing
 * beyond the base.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class StretchZeit : com.telririo.configfwk.datamodel.GerCoreObject
    {
        /// <summary>
        /// Null means not set; because the matching property is marked IsNullable, XmlSerializer
        /// writes null as a nil element instead of leaving the element out.
        /// </summary>
        private System.Nullable<int> dehnpunktField;

        private System.Nullable<int> faktorField;

        private System.Nullable<int> stauchPunkt_100msField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Dehnpunkt
        {
            get { return this.dehnpunktField; }
            set
            {
                // The old value is read before the assignment so change gets both values; the
                // setter itself does not compare them and calls change on every set.
                var oldValue = this.dehnpunktField;
                this.dehnpunktField = value;
                change("Dehnpunkt", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> Faktor
        {
            get { return this.faktorField; }
            set
            {
                var oldValue = this.faktorField;
                this.faktorField = value;
                change("Faktor", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> StauchPunkt_100ms
        {
            get { return this.stauchPunkt_100msField; }
            set
            {
                var oldValue = this.stauchPunkt_100msField;
                this.stauchPunkt_100msField = value;
                change("StauchPunkt_100ms", oldValue, value);
            }
        }

        /// <summary>
        /// Copies the base state first, then the three values through the setters, so change runs
        /// on target for each one. The pRef argument is only tested against null here. When it and
        /// source.pRef are both set, target gets its own copy of source.pRef, not the argument.
        /// </summary>
        public static void FastCopy(StretchZeit source, StretchZeit target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Dehnpunkt = source.Dehnpunkt;
            target.Faktor = source.Faktor;
            target.StauchPunkt_100ms = source.StauchPunkt_100ms;
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Passes the instance's own pRef, so copying an object that has a parent reference also
        /// duplicates that reference.
        /// </summary>
        public override object FastCopy()
        {
            StretchZeit result = new StretchZeit();
            StretchZeit.FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            StretchZeit result = new StretchZeit();
            StretchZeit.FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Sets all attributes to his default value.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Base defaults are applied first, then the three values are cleared to null.
            base.setDefaultAttributeValues();
            Dehnpunkt = null;
            Faktor = null;
            StauchPunkt_100ms = null;
        }
        /// <summary>
        /// Sets all attributes, that doesn't have a default value, to his default value.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }

}
