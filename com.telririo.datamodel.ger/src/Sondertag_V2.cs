/*
 * Represents a special day that holds one full date on top of what FeiertagBasic holds, and
 * supplies default names for new entries. FastCopy lets FeiertagBasic.FastCopy copy the inherited
 * state and then copies the date. The date is a DateTime struct, so it is copied by value. The
 * defaults and initialize both leave the date at DateTime.MinValue.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Sondertag_V2 : FeiertagBasic {
        
        private  System.DateTime datumMitJahrField ;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DatumMitJahr {
            get {
                return this.datumMitJahrField;
            }
            set {
                object old = this.datumMitJahrField;
                this.datumMitJahrField = value;
                change("DatumMitJahr", old, value );
            }
        }

        public static void FastCopy(Sondertag_V2 source, Sondertag_V2 target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            FeiertagBasic.FastCopy(source, target, pRef);
            target.DatumMitJahr = source.DatumMitJahr;
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            Sondertag_V2 o = new Sondertag_V2();
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Sondertag_V2 o = new Sondertag_V2();
            FastCopy(this,o,pRef);
            return o;
        }

        #region SetDefaultAttributes and Initialize

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // DateTime.MinValue.Date equals DateTime.MinValue itself, because MinValue already has
            // a zero time part.
            DatumMitJahr = DateTime.MinValue.Date;
        }

        public override void initialize()
        {
            base.initialize();
            // new DateTime() is also DateTime.MinValue, so this sets the same date that the
            // defaults set, and the setter calls change again.
            this.DatumMitJahr = new DateTime();
        }
        #endregion

        #region Default Name

        /// <summary>
        /// For nr 3, this returns the text from GetDefaultName followed by a space and 3.
        /// </summary>
        public override string getDefaultName(int nr)
        {
            return GetDefaultName() + " " + nr;
        }

        public static string GetDefaultName()
        {
            // The key is passed to GerCoreObject.NlsTranslate, and its result is returned
            // unchanged.
            return GerCoreObject.NlsTranslate("JAUT_NeuerSpecialDay");
        }
        #endregion
    }
}
