/*
 * Stand-in for the maker's framework (SITE.Config.Controls, no registry serves it): positional
 * look-ups in lists.
 */
using System.Collections.Generic;

namespace SITE.Config.Controls.Comparer
{
    /// <summary>
    /// Extension methods of lists.
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// A new list with the items that follow item in list, in order; empty when item is the last
        /// one or is not in the list. Being a copy, the caller may remove them from list meanwhile.
        /// </summary>
        public static IList<T> Foward<T>(this IList<T> list, T item)
        {
            var following = new List<T>();
            int index = list.IndexOf(item);
            if (index < 0)
                return following;
            for (int i = index + 1; i < list.Count; i++)
                following.Add(list[i]);
            return following;
        }
    }
}
