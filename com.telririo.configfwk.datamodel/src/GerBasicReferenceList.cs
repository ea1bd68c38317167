/*
 * A CoreList whose items must be GerBasicReference; adds no members.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    [Serializable]
    public class GerBasicReferenceList<T> : CoreList<T> where T : GerBasicReference
    {
    }
}
