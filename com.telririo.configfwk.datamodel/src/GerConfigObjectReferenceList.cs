/*
 * Serializable list of references that only accepts GerConfigObjectReference items.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    [Serializable]
    public class GerConfigObjectReferenceList<T> : GerBasicReferenceList<T> where T : GerConfigObjectReference
    {
    }
}
