/*
 * Three IComparer implementations for GerConfigObject subtypes, ordering by GuiNr, by Name or by
 * Nr. All three read a member of both arguments, so a null object throws NullReferenceException.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
    public class GerConfigObjectComparerByGuiNr<TConfigObj> : IComparer<TConfigObj> where TConfigObj : GerConfigObject
    {
        public int Compare(TConfigObj x, TConfigObj y)
        {
            // Returns only 1, -1 or 0, never the difference of the two numbers. GuiNr 3 against 7
            // gives -1, and equal numbers give 0.
            if (x.GuiNr > y.GuiNr)
                return 1;

            if (x.GuiNr < y.GuiNr)
                return -1;
            else
                return 0;
        }
    }

    public class GerConfigObjectComparerByName<TConfigObj> : IComparer<TConfigObj> where TConfigObj : GerConfigObject
    {
        public int Compare(TConfigObj x, TConfigObj y)
        {
            // Ordinal compares character codes, so "Zeta" sorts before "alpha". A null Name sorts
            // before any string, and two null Names compare equal.
            return String.Compare(x.Name, y.Name, StringComparison.Ordinal);
        }
    }

    public class GerConfigObjectComparerByNr<TConfigObj> : IComparer<TConfigObj> where TConfigObj : GerConfigObject
    {

        public int Compare(TConfigObj x, TConfigObj y)
        {
            if (x.Nr > y.Nr)
                return 1;

            if (x.Nr < y.Nr)
                return -1;
            else
                return 0;
        }
    }
}
