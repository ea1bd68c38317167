#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Vsp : GerBasicObject{
        /// <summary>
        /// Fast copy from source object to target object.
        /// </summary>
        /// <param name="source">Source object.</param>
        /// <param name="target">Target object.</param>
        /// <param name="pRef">New parent ref.</param>
        public static void FastCopy(Vsp source, Vsp target, GerConfigElementReference pRef) {
            // Base fields are copied first; Vsp itself adds nothing else to copy apart from the
            // parent reference.
            GerBasicObject.FastCopy(source,target, pRef);
            // The parent reference is copied only when a pRef is passed and the source has one.
            if(pRef != null&&source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Fast copy of this object.
        /// </summary>
        /// <returns>New copy.</returns>
        public override object FastCopy() {
            Vsp to = new Vsp();
            // Passes this object's own pRef, so a plain copy also copies the parent reference
            // whenever one is set.
            FastCopy(this, to, this.pRef);
            return to;
        }

        /// <summary>
        /// Fast copy with new parent pRef.
        /// </summary>
        /// <param name="pRef">New parent pRef.</param>
        /// <returns>New copy.</returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            Vsp to = new Vsp();
            FastCopy(this, to, pRef);
            return to;
        }
    }
}
#pragma warning restore 1591
