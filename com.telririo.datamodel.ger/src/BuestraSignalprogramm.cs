/*
 * Adds no fields to Signalprogramm and differs from it only in its prefix text and in producing
 * copies of its own type. Both FastCopy overloads create a new BuestraSignalprogramm and fill it
 * through the static FastCopy. That method runs the Signalprogramm copy, then copies source.pRef
 * when a pRef was given and the source has one.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuestraSignalprogramm : Signalprogramm {


        public static void FastCopy(BuestraSignalprogramm source, BuestraSignalprogramm target, GerConfigElementReference pRef)
        {
			Signalprogramm.FastCopy(source, target, pRef);

            if(pRef != null && source.pRef != null)
			{
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
        }
        
        /// <summary>
        /// This overload uses the object's own pRef, and the next one uses the caller's.
        /// </summary>
        public override object FastCopy() {

            BuestraSignalprogramm copy = new BuestraSignalprogramm();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
		{
			BuestraSignalprogramm copy = new BuestraSignalprogramm();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override string getPrefix()
        {
            // The prefix is looked up through NlsTranslate under Prefix_BuestraSignalprogramm.
            return NlsTranslate("Prefix_BuestraSignalprogramm");
        }

        public override void setDefaultAttributeValues()
        {
            // Only the base defaults apply, because this class has no fields of its own to reset.
            base.setDefaultAttributeValues();
        }
        public override void initialize() {

            base.initialize();
        }
    }
}
