/*
 * A GerConfigObject type with no fields of its own. Its copy logic passes everything to the base
 * copy and handles pRef the same way as the other data classes.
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
    public class SubsystemHardware : com.telririo.configfwk.datamodel.GerConfigObject
    {
        /// <summary>
        /// Only the base state is copied. When both pRef and source.pRef are set, target gets a
        /// copy of source.pRef.
        /// </summary>
        public static void FastCopy(SubsystemHardware source, SubsystemHardware target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// Copies with the instance's own pRef, so a set parent reference is duplicated.
        /// </summary>
        public override object FastCopy()
        {
            SubsystemHardware result = new SubsystemHardware();
            SubsystemHardware.FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            SubsystemHardware result = new SubsystemHardware();
            SubsystemHardware.FastCopy(this, result, pRef);
            return result;
        }
    }

}
