/*
 * Defines a switch-off program as an EAProgramm subtype. It adds no fields, only its own copy
 * methods and a translated name prefix. Copying, default values and initialization all defer to
 * EAProgramm.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    #region "Ausschaltprogramm"

    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://vendor.example/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://vendor.example/datamodel/ger", IsNullable=true)]
    public class Ausschaltprogramm : EAProgramm {
        /// <summary>
        /// The whole copy is done by EAProgramm. This level only copies pRef again when both the
        /// argument and source.pRef are non-null.
        /// </summary>
        static public void FastCopy(Ausschaltprogramm source, Ausschaltprogramm target, GerConfigElementReference pRef) {

            EAProgramm.FastCopy( (EAProgramm)source,(EAProgramm)target,pRef);

            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)(source.pRef.FastCopy());
            }
        }

        override public Object FastCopy() {
            Ausschaltprogramm target = new Ausschaltprogramm();
            // Passing this.pRef keeps a reference on the copy whenever the source has one.
            FastCopy(this,target,this.pRef);
            return target;
        }

        override public Object FastCopy(GerConfigElementReference pRef)
        {
            Ausschaltprogramm target = new Ausschaltprogramm();
            FastCopy(this,target,pRef);
            return target;
        }

        /// <summary>
        /// The prefix is looked up through NlsTranslate with the key "Prefix_Ausschaltprogramm".
        /// </summary>
        override public String getPrefix() { return GerCoreObject.NlsTranslate("Prefix_Ausschaltprogramm"); }
    
    
        override public void setDefaultAttributeValues(){
            base.setDefaultAttributeValues();
        }
    
    
        /// <summary>
        /// Initialize all data 
        /// </summary>
        override public void initialize(){
            base.initialize();
        }

    }

    #endregion

}
