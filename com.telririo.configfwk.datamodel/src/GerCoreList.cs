using System;
using com.telririo.configfwk.datamodel.extensions;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// List of model objects; changes are published like those of every CoreList.
    /// </summary>
    [Serializable]
    public class GerCoreList<T> : CoreList<T> where T : GerCoreObject
    {
        /// <summary>
        /// Index of the object with this ConfigID, -1 if there is none.
        /// </summary>
        public int contains(string configId)
        {
            return ListOfGerCoreObjectExtensions.IndexOf(this, configId);
        }
    }
}
