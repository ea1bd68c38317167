/*
 * Declares the backing fields of the network-version defaults, together with the XML type name,
 * the namespace and the root settings used when it is serialized.
 */
using System;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Representation of GER version of Vorbelegungen
    /// </summary>
    [global::System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger", TypeName="VorbelegungenNetzVersion")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public partial class VorbelegungenNetzVersion : Vorbelegungen
    {
        /// <summary>
        /// Null until FlusstypList is first read or set.
        /// </summary>
        private GerConfigObjectList<Flusstyp> flusstypListField;
        /// <summary>
        /// Null until StandardFlusstypRef is set; it is never created lazily.
        /// </summary>
        private GerBasicReference standardFlusstypRefField;
    }
}
