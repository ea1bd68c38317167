/*
 * Reference kinds numbered by order: ElementReference is 0, ObjectReferenceTypeUnnown is 5.
 */
using System;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable]
    public enum ReferenceType
    {
        ElementReference,
        ObjectReference,
        NaturalKey,
        ONr,
        Other,
        ObjectReferenceTypeUnnown
    }
}
