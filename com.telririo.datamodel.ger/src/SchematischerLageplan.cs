/*
 * Carries no serialized data of its own beyond GerConfigObject. FastCopy copies only the base
 * state and the owner reference. The prefix is the fixed literal "KT" rather than a text passed
 * through NlsTranslate.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public class SchematischerLageplan : GerConfigObject {

        /// <summary>
        /// Backs Tmp, which is XmlIgnore and is not copied by FastCopy, so its value lives only on
        /// this instance in memory.
        /// </summary>
        int tmp;

        public static void FastCopy ( SchematischerLageplan source, SchematischerLageplan target, GerConfigElementReference pRef ) {
        	GerConfigObject.FastCopy( source, target, pRef ); 

			if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		 public override object FastCopy() {
		 	SchematischerLageplan target = new SchematischerLageplan();
		 	FastCopy( this, target, this.pRef );        
		 	return target;
		 }

		 public override object FastCopy(GerConfigElementReference pRef) {
		 	SchematischerLageplan target = new SchematischerLageplan();
		 	FastCopy( this, target, pRef );        
		 	return target;
		 }		

   	    public override string getPrefix() {
   		    return "KT"; 
   	    } 

		[XmlIgnore()]
		public int Tmp {
			get { return tmp; }
			set { tmp = value; }
		}
    }
}
