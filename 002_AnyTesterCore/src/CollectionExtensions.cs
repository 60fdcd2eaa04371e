/*
 * Extension methods of lists and sequences that look backwards from an item: the item just before
 * it (e.g. the previous history entry) and all the items before it (e.g. the actions that come
 * before a given action).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyTester.Core
{
    /// <summary>
    /// Extension methods of collections.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Gets the item just before the last occurrence of item in list; the default value (null)
        /// when item is the first one or is not in the list.
        /// </summary>
        public static T PreviousItem<T>(this IList<T> list, T item)
        {
            if (list == null)
                throw new ArgumentNullException("list");

            int index = -1;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (EqualityComparer<T>.Default.Equals(list[i], item))
                {
                    index = i;
                    break;
                }
            }
            return index > 0 ? list[index - 1] : default(T);
        }

        /// <summary>
        /// Gets the items that come before the first occurrence of item, in order; all the items when
        /// item is not in the sequence.
        /// </summary>
        public static IEnumerable<T> PreviousItems<T>(this IEnumerable<T> items, T item)
        {
            if (items == null)
                throw new ArgumentNullException("items");

            return items.TakeWhile(inItem => !EqualityComparer<T>.Default.Equals(inItem, item)).ToList();
        }
    }
}
