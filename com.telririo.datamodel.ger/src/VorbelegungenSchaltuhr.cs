/*
 * Declares the backing fields for the two lists, plus the XML type and root settings used when it
 * is serialized.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger", TypeName="VorbelegungenSchaltuhr")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public partial class VorbelegungenSchaltuhr : com.telririo.configfwk.datamodel.GerConfigObject
    {
        /// <summary>
        /// Null until TagesplanList is first read or set.
        /// </summary>
        private GerConfigObjectList<Tagesplan> tagesplanListField;
        /// <summary>
        /// Null until WochenplanList is first read or set.
        /// </summary>
        private GerConfigObjectList<WochenplanVorbelegung> wochenplanListField;
    }
}
