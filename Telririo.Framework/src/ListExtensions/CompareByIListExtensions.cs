/*
 * Orders two lists of IComparable items, either by length first or by elements first, with both
 * orders sharing the same null rules and the same element-by-element loop. Null sorts before any
 * list, and the same reference, two nulls included, compares as equal.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Framework.ListExtensions
{
    public static class CompareByIListExtensions
    {
        /// <summary>
        /// Length decides first here, so [9] sorts before [1,2], and only lists of equal length
        /// reach the element loop.
        /// </summary>
        public static int CompareByCountAndItems<TItem>(this IList<TItem> list1,IList<TItem> list2) where TItem : IComparable<TItem>
        {
            if (ReferenceEquals(list1, list2))
            {
                return 0;
            }
            if (list1==null)
            {
                return -1;
            }
            if (list2 == null)
            {
                return 1;
            }

            if (list1.Count<list2.Count)
            {
                return -1;
            }

            if (list1.Count>list2.Count)
            {
                return 1;
            }

            return CompareByItemsWithoutCountCore(list1, list2);
        }

        /// <summary>
        /// Elements decide first and length only breaks a tie: [1,2] against [1,2,0] gives 0 from
        /// the items and then -1 by count, while [3] against [1,2] gives 1.
        /// </summary>
        public static int CompareByItemsAndCount<TItem>(this IList<TItem> list1, IList<TItem> list2) where TItem : IComparable<TItem>
        {
            var result = CompareByItemsWithoutCount(list1,list2);

            // A non-null list1 with a result of 0 means list2 is non-null as well, because a null
            // list2 would already have produced 1.
            if (result==0 && list1 != null)
            {
                if (list1.Count < list2.Count)
                {
                    result = -1;
                }
                else if (list1.Count > list2.Count)
                {
                    result = 1;
                }
            }
            return result;
        }

        public static int CompareByItemsWithoutCount<TItem>(this IList<TItem> list1, IList<TItem> list2) where TItem : IComparable<TItem>
        {
            if (ReferenceEquals(list1, list2))
            {
                return 0;
            }
            if (list1 == null)
            {
                return -1;
            }
            if (list2 == null)
            {
                return 1;
            }
            return CompareByItemsWithoutCountCore(list1, list2);
        }


        private static int CompareByItemsWithoutCountCore<TItem>(this IList<TItem> list1, IList<TItem> list2) where TItem : IComparable<TItem>
        {
            var result = 0;
            // Stops at the first unequal pair or at the end of the shorter list, returning 0 when
            // every compared pair matches.
            for (var i = 0; result == 0 && i < list1.Count && i < list2.Count; i++)
            {
                result = list1[i].CompareTo(list2[i]);
            }
            return result;
        }
    }
}
