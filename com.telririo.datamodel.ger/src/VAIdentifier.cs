/*
 * Base for named model objects such as definitions, arguments and structure elements. It supplies
 * copying, a default name built from the subclass's prefix and a number, and Identifier as a
 * second path to the inherited Name. It also keeps a cached NamespaceIdentifier built from that
 * name.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Identifier base class. </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(VAFunktionsArgument))]
    [XmlInclude(typeof(VAStrukturElement))]
    [XmlInclude(typeof(VADefinition))]
    [XmlInclude(typeof(VAVariablenDefinition))]
    [XmlInclude(typeof(VATypDefinition))]
    [XmlInclude(typeof(VAKonstantenDefinition))]
    [XmlInclude(typeof(VAFunktionsDefinition))]
    public partial class VAIdentifier : GerConfigObject
    {
        #region fastCopy
        public static void FastCopy(VAIdentifier source, VAIdentifier target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override Object FastCopy()
        {
            VAIdentifier ret = new VAIdentifier();
            FastCopy(this, ret, this.pRef);
            return ret;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAIdentifier ret = new VAIdentifier();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy

        /// <summary>
        /// For a prefix P and nr 3 this returns P3; subclasses supply P through getPrefix.
        /// </summary>
        public override string getDefaultName(int nr)
        {
            return getPrefix()+nr;
        }

        public override string GetGuiIdentifier()
        {
            return Identifier;
        }

        #region Identifier
        /// <summary>   Gets or sets the name (Bezeichner) of this object. </summary>
        /// <value> The name. </value>
        [XmlIgnore]
        public string Identifier
        {
            // Reads and writes Name directly; XmlIgnore keeps XML serialization from handling this
            // second path to the same value.
            get { return Name; }
            set { Name = value; }
        }
        /// <summary>   The namespace Identifier of this object. </summary>
        [NonSerialized]
        [XmlIgnore]
        private NamespaceIdentifier namespaceIdentifier;
        [XmlIgnore]
        public virtual NamespaceIdentifier NamespaceIdentifier
        {
            get
            {
                // Rebuilt only when the name differs from the cached IdentifierPart, so an
                // unchanged name reuses the object. The field is not serialized, so a deserialized
                // object builds it on the first read.
                if (namespaceIdentifier == null || namespaceIdentifier.IdentifierPart != Identifier)
                {
                    namespaceIdentifier = new NamespaceIdentifier(Identifier);
                }
                return namespaceIdentifier;
            }
        }
        #endregion Identifier
    }
}
