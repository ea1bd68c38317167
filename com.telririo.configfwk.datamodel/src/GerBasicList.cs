/*
 * Adds nothing to GerCoreList except restricting items to GerBasicObject.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    [Serializable]
    public class GerBasicList<T> : GerCoreList<T> where T : GerBasicObject
    {
    }
}
