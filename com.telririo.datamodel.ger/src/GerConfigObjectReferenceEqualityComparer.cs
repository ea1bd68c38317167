/*
 * Compares GerConfigObjectReference values by their objID string alone, falling back to == when
 * either is null, and hashes the same objID so hashed lookups agree with Equals.
 */
using System;
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public class GerConfigObjectReferenceEqualityComparer : IEqualityComparer<GerConfigObjectReference>
    {
        public bool Equals(GerConfigObjectReference x, GerConfigObjectReference y)
        {
            bool result = false;

            if (x != null && y != null)
            {
                result = string.Equals(x.objID, y.objID);
            }
            else
            {
                result = x == y;
            }

            return result;
        }

        public int GetHashCode(GerConfigObjectReference obj)
        {
            // obj and its objID must be non-null.
            return obj.objID.GetHashCode();
        }

    }

}
