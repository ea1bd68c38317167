/*
 * Models a constant definition with a data type and a value text. The setters report changes
 * through change, and FastCopy copies both values after the inherited definition parts.
 * setDefaultAttributeValues gives a new constant a one-byte type and an empty value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAKonstantenDefinition : VADefinition
    {
        private VADatenType datenTypeField;
        private string wertField;
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VADatenType DatenType
        {
            get { return this.datenTypeField; } set { var zz_ = datenTypeField; this.datenTypeField = value; this.change("DatenType",zz_,value); }
        }

        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wert
        {
            get { return this.wertField; } set { var zz_ = wertField; this.wertField = value; this.change("Wert",zz_,value); }
        }

        #region fastCopy
        public static void FastCopy(VAKonstantenDefinition source, VAKonstantenDefinition target, GerConfigElementReference pRef)
        {
            VADefinition.FastCopy(source, target, pRef);
            // Both values are assigned through the setters, so each assignment fires change on the
            // target.
            target.DatenType = source.DatenType;
            target.Wert = source.Wert;
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
        }

        public override Object FastCopy()
        {
            VAKonstantenDefinition ret = new VAKonstantenDefinition();
            FastCopy(this, ret, this.pRef);
            return ret;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAKonstantenDefinition ret = new VAKonstantenDefinition();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy

        /// <summary>
        /// Runs the base defaults first and then overwrites type and value, so these two win over
        /// anything the base set.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.DatenType = VADatenType.Byte_1;
            this.Wert = "";
        }

        /// <summary>
        /// The translated prefix is what VAIdentifier.getDefaultName numbers for new constants.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_VAKonstantenDefinition");
        }
    }
}
