using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    public interface ICoreData
    {
        /// <summary>
        /// Each object has an internal id that is unique within this runtime instance
        /// Add this id to the objects hashcode and to message keys
        /// </summary>
        long InternalId { get; }

        bool IsCachedInWorkspace { get; set; }

        /// <summary>
        /// These navigation properties are excluded from XML serialization, so they must be set
        /// again after reading.
        /// </summary>
        [XmlIgnore]
        List<ModelTransition> ModelPath { get; }

        string ModelPathInstanceString { get; }

        [XmlIgnore]
        string ModelPathString { get; }

        string ModelPathIndexedInstanceString { get; }

        /// <summary>
        /// Gets or sets the direct parent object.
        /// </summary>
        [XmlIgnore]
        ICoreData DirectParent { get; set; }

        /// <summary>
        /// Gets or sets the transition.
        /// </summary>
        [XmlIgnore]
        ModelTransition Transition { get; set; }

        [XmlIgnore]
        GerConfigElement ContainingElement { get; }

        [XmlIgnore]
        GerCoreObject ParentGerCoreObject { get; }
    }
}
