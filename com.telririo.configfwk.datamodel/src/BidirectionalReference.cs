/*
 * Holds a directed link from a source reference to a ReferenceByRef slot, optionally marked as a
 * parent link. To and Path are read from ToRef on each access, so they follow later changes to
 * that slot. FromObject builds a reference to the object that contains the slot instead of
 * returning From.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
    public class BidirectionalReference
    {
        public BidirectionalReference( GerBasicReference fromRef,  ReferenceByRef toRef)
        {
            From = fromRef;
            ToRef = toRef;
            // The two-argument form always makes a plain, non-parent link.
            IsParentReference = false;
        }
        public BidirectionalReference( GerBasicReference fromRef,  ReferenceByRef toRef, bool isPRef)
        {
            From = fromRef;
            ToRef = toRef;
            IsParentReference = isPRef;
        }

        public GerBasicReference From { get; }

        public GerBasicReference FromObject
        {
            get
            {
                // The config element check runs first, so an object that matches both types takes
                // this branch.
                if (ToRef.ContainingObj is GerConfigElement configElement)
                {
                    return configElement.CreateGerConfigElementReference();
                }

                if (ToRef.ContainingObj is GerBasicObject basicObject)
                {
                    GerBasicReference fromRef = basicObject.CreateGerBasicReference();
                    // Mixes two sources: objID and ConfigObjectType come from the containing
                    // object, while ID, Type and Workspace come from From.
                    GerConfigObjectReference cor = new GerConfigObjectReference
                    {
                        objID = fromRef.ID, ConfigObjectType = fromRef.Type,
                        ID = From.ID, Type = From.Type, Workspace = From.Workspace
                    };

                    return cor;
                }

                // Any other containing object throws rather than returning null.
                throw new Exception("FromObject is not of allowed types.");
            }
        }


        public ReferenceByRef ToRef { get; }

        public GerBasicReference To => ToRef.ActualValue;

        public bool IsParentReference { get; }

        public string Path => ToRef.ContainingObj.ModelPathInstanceString;

        ///<summary>Returns a <see cref="String"/> that represents the current <see cref="Object"/>.</summary>
        ///<returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
        {
            if (IsParentReference)
                return $"BiRef: {From} referencing (as Parent) >>> {To}";
            return $"BiRef: {From} referencing >>> {To}";
        }
    }
}
