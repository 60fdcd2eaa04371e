/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): a list that tells
 * its subclasses and its listeners about every change. Each add or insert raises AddingItem (a
 * handler that throws keeps the item out) and then calls OnAddingItem before the item is stored;
 * each remove calls OnRemovingItem before the item leaves. Replacing an item through the indexer
 * is a remove followed by an add at the same index. Clear empties the list without the hooks; a
 * subclass that mirrors the list overrides Clear. The hooks run whichever interface the list is
 * reached through (IList<T>, IList), and XmlSerializer reads and writes it like any list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ixrora.Practices.Common.Light.Collections
{
    /// <summary>
    /// A list with overridable hooks and an event on every change.
    /// </summary>
    public class CustomList<T> : IList<T>, IList
    {
        private readonly List<T> _items = new List<T>();

        /// <summary>
        /// Initializes an empty list.
        /// </summary>
        public CustomList()
        {
        }

        /// <summary>
        /// Initializes a list holding the items of collection, added one by one.
        /// </summary>
        public CustomList(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            AddRange(collection);
        }

        /// <summary>
        /// Raised before an item enters the list; a handler that throws keeps it out.
        /// </summary>
        public event Action<CustomListEventArgs<T>> AddingItem;

        /// <summary>The number of items.</summary>
        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>Always false: the list can change.</summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the item at index, or replaces it (the old item is removed and the new one added
        /// at the same index, with the hooks of both).
        /// </summary>
        public T this[int index]
        {
            get { return _items[index]; }
            set
            {
                if (index < 0 || index >= _items.Count)
                    throw new ArgumentOutOfRangeException("index");
                RemoveAt(index);
                Insert(index, value);
            }
        }

        /// <summary>
        /// Adds item at the end.
        /// </summary>
        public void Add(T item)
        {
            Insert(_items.Count, item);
        }

        /// <summary>
        /// Adds the items of collection at the end, one by one.
        /// </summary>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");
            // A copy first, so adding a list to itself ends.
            foreach (T item in new List<T>(collection))
                Add(item);
        }

        /// <summary>
        /// Inserts item at index, after AddingItem and OnAddingItem have accepted it.
        /// </summary>
        public void Insert(int index, T item)
        {
            if (index < 0 || index > _items.Count)
                throw new ArgumentOutOfRangeException("index");
            Action<CustomListEventArgs<T>> handler = AddingItem;
            if (handler != null)
                handler(new CustomListEventArgs<T>(item, index));
            OnAddingItem(item, index);
            _items.Insert(index, item);
        }

        /// <summary>
        /// Removes the first occurrence of item; false when it is not in the list.
        /// </summary>
        public bool Remove(T item)
        {
            int index = _items.IndexOf(item);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        /// <summary>
        /// Removes the item at index, after OnRemovingItem.
        /// </summary>
        public void RemoveAt(int index)
        {
            if (index < 0 || index >= _items.Count)
                throw new ArgumentOutOfRangeException("index");
            OnRemovingItem(_items[index], index);
            _items.RemoveAt(index);
        }

        /// <summary>
        /// Removes count items starting at index, one by one.
        /// </summary>
        public void RemoveRange(int index, int count)
        {
            if (index < 0 || count < 0 || index + count > _items.Count)
                throw new ArgumentOutOfRangeException("count");
            for (int i = 0; i < count; i++)
                RemoveAt(index);
        }

        /// <summary>
        /// Removes every item that match accepts and returns how many went.
        /// </summary>
        public int RemoveAll(Predicate<T> match)
        {
            if (match == null)
                throw new ArgumentNullException("match");
            int removed = 0;
            for (int i = _items.Count - 1; i >= 0; i--)
            {
                if (match(_items[i]))
                {
                    RemoveAt(i);
                    removed++;
                }
            }
            return removed;
        }

        /// <summary>
        /// Empties the list without calling the remove hook.
        /// </summary>
        public virtual void Clear()
        {
            _items.Clear();
        }

        /// <summary>
        /// True when item is in the list.
        /// </summary>
        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        /// <summary>
        /// True when match accepts at least one item.
        /// </summary>
        public bool Exists(Predicate<T> match)
        {
            return _items.Exists(match);
        }

        /// <summary>
        /// The index of the first occurrence of item, or -1.
        /// </summary>
        public int IndexOf(T item)
        {
            return _items.IndexOf(item);
        }

        /// <summary>
        /// Copies the items into array from arrayIndex on.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Enumerates the items in order.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        /// <summary>
        /// Called before item enters the list at idx; throw to keep it out.
        /// </summary>
        protected virtual void OnAddingItem(T item, int idx)
        {
        }

        /// <summary>
        /// Called before item leaves the list from idx.
        /// </summary>
        protected virtual void OnRemovingItem(T item, int idx)
        {
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (T)value; }
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return _items.Count - 1;
        }

        bool IList.Contains(object value)
        {
            return IsCompatible(value) && Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return IsCompatible(value) ? IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            if (IsCompatible(value))
                Remove((T)value);
        }

        private static bool IsCompatible(object value)
        {
            return value is T || (value == null && default(T) == null);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }
    }
}
