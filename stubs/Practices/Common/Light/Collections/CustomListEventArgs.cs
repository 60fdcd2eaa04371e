/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the arguments of a
 * CustomList's AddingItem event.
 */
using System;

namespace Ixrora.Practices.Common.Light.Collections
{
    /// <summary>
    /// Names the item that is about to enter a CustomList and the index it will take. A handler that
    /// throws keeps the item out of the list.
    /// </summary>
    public class CustomListEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Initializes the arguments for item at index.
        /// </summary>
        public CustomListEventArgs(T item, int index)
        {
            Item = item;
            Index = index;
        }

        /// <summary>The item being added.</summary>
        public T Item { get; private set; }

        /// <summary>The index the item will take.</summary>
        public int Index { get; private set; }
    }
}
