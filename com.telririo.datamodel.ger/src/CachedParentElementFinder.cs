using System;
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///     <p>
    ///         CachedParentElementFinder caches
    ///         <b class='hl-cmd'>FindUp</b> results and may speed up solving complex referecnes.
    ///         <b class='hl-doc'>ctor</b> needs parent object as a parameter.
    ///         <b class='hl-cmd'>FindUp</b> returns 1st ocurence of object with specified ElementType
    ///     </p>
    ///     <i>Date of last change: 05.12.2017</i>
    /// </summary>
    public class CachedParentElementFinder : ParentElementFinder
    {
        #region members
        /// <summary>
        /// Cache from requested type to the first matching parent. It is filled on the first lookup
        /// of each type and never cleared, so it holds only while the element tree above the start
        /// object stays unchanged for the life of this finder.
        /// </summary>
        private Dictionary<Type, GerConfigElement> upperElementsDictionary = new Dictionary<Type, GerConfigElement>();
        #endregion

        #region constructors
        /// <summary>
        ///    CachedParentElementFinder ctor
        ///    <table border = "0" cellpadding = "2" cellspacing = "0">
        ///         <tr><td> <b class='hl-pn'>aBasicObject</b> XML domain class <a href="GerBasicObject.html"><b class='hl-type'>GerBasicObject</b></a>... </td><td> <i>Date of last change: 05.12.2017</i></td></tr>
        ///    </table>
        /// 
        /// </summary>
        public CachedParentElementFinder(GerBasicObject aBasicObject) : base(aBasicObject)
        {
        }
        #endregion

        #region operations

        /// <summary>
        ///     FindUp returns 1st ocurence of object with specified ElementType.
        ///     Uses upperElementsDictionary as a cache,
        ///     <i>Date of last change: 05.12.2017</i>
        /// </summary>
        public override ElementType FindUp<ElementType>()
        {
            ElementType upperElementInstance = default(ElementType);

            // A cached entry can be null, because a failed search is stored too. ContainsKey is
            // what tells "looked up, nothing found" apart from "never looked up".
            if (upperElementsDictionary.ContainsKey(typeof(ElementType)))
            {
                // The detour through object is needed because C# cannot cast a stored
                // GerConfigElement straight to an unconstrained type parameter.
                upperElementInstance = (ElementType)(object)upperElementsDictionary[typeof(ElementType)];
            }
            else
            {
                // Only the first request for a given type walks the tree. Every later request for
                // that type returns the stored result, even when it is null.
                upperElementInstance = base.FindUp<ElementType>();
                // Stores null (default) as well, so a type with no parent match is not searched
                // again. A non-null result of a type that is not a GerConfigElement fails this
                // cast with InvalidCastException, and nothing is cached for it.
                upperElementsDictionary[typeof(ElementType)] = (GerConfigElement)(object)upperElementInstance;
            }
            return upperElementInstance;
        }
        #endregion
    } // class CachedParentElementFinder

} //package com.telririo.datamodel.ger
