/*
 * Wraps a list of PdmAnforderungsElement items as one configuration object whose setter reports
 * changes through the inherited change call. The list is created on first read. FastCopy
 * deep-copies the base part and then every element through its own FastCopy. getPrefix supplies
 * the text for the key Prefix_PdmAnforderung through NlsTranslate.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Class definition for class PdmAnforderung.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger",IsNullable=true)]
    
    public class PdmAnforderung : GerConfigObject
    {
    
        private GerBasicList<global::com.telririo.datamodel.ger.PdmAnforderungsElement> anforderungListField;
    
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute( Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<global::com.telririo.datamodel.ger.PdmAnforderungsElement> AnforderungList
        {
            get
            {
                // The first read creates an empty list and reports it with a null old value, so
                // the getter never returns null.
                if (anforderungListField == null)
                {
                    anforderungListField = new GerBasicList<global::com.telririo.datamodel.ger.PdmAnforderungsElement>();
                    change("AnforderungList", null, anforderungListField);
                }
                return this.anforderungListField;
            }
            set
            {
                object oldValue = this.anforderungListField;
                this.anforderungListField = value;
                change("AnforderungList", oldValue, value);
            }
        }

        public static void FastCopy(PdmAnforderung source, PdmAnforderung target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef );
            // Because the getter creates the list on demand, this test always passes and may give
            // the source an empty list.
            if(source.AnforderungList != null)
            {
                foreach(global::com.telririo.datamodel.ger.PdmAnforderungsElement anforderungListItem in source.AnforderungList)
                {
                    // Elements are appended to the target's list, so any elements already in the
                    // target are kept.
                    target.AnforderungList.Add((global::com.telririo.datamodel.ger.PdmAnforderungsElement)(anforderungListItem.FastCopy(pRef)));
                }
            }

            // The argument only gates this step; the target gets a copy of the source's own pRef.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
	        PdmAnforderung returnObject = new PdmAnforderung();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
	        PdmAnforderung returnObject = new PdmAnforderung();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        /// <summary>
        /// Liefert das Bezeichnerpraefix.
        /// </summary>
        public override string getPrefix()
        {
            // Returns the result of NlsTranslate for the fixed key rather than a literal string.
            return NlsTranslate("Prefix_PdmAnforderung");
        }

    }
}
