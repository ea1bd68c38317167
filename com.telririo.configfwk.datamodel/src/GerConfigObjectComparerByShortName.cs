/*
 * Orders GerConfigObject instances by ShortName using ordinal, case-sensitive comparison of
 * character codes, with a null ShortName sorting before any non-null one.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
    public class GerConfigObjectComparerByShortName<TConfigObj> : IComparer<TConfigObj> where TConfigObj : GerConfigObject
    {
        #region IComparer<TConfigObj> members

        public int Compare(TConfigObj x, TConfigObj y)
        {
            return String.Compare(x.ShortName, y.ShortName, StringComparison.Ordinal);
        }

        #endregion
    }
}
