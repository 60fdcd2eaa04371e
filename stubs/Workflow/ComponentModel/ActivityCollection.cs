/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.ActivityCollection): the
 * children of a CompositeActivity. Add, Insert, Remove, RemoveAt, Clear and the indexer set the child's
 * parent and notify the owner; AddRange is the plain list's and notifies no one.
 */
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// List of the child activities of a <see cref="CompositeActivity"/>.
    /// </summary>
    public sealed class ActivityCollection : List<Activity>, IList<Activity>
    {
        private readonly CompositeActivity _owner;

        internal ActivityCollection(CompositeActivity owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Gets or replaces the activity at <paramref name="index"/>; a replacement notifies the owner.
        /// </summary>
        public new Activity this[int index]
        {
            get { return base[index]; }
            set
            {
                if (value == null) throw new ArgumentNullException("value");
                Activity old = base[index];
                base[index] = value;
                Detach(old);
                Attach(value);
                Notify(index, old, value);
            }
        }

        /// <summary>
        /// Appends <paramref name="item"/>, makes the owner its parent and notifies the owner.
        /// </summary>
        public new void Add(Activity item)
        {
            if (item == null) throw new ArgumentNullException("item");
            base.Add(item);
            Attach(item);
            Notify(Count - 1, null, item);
        }

        /// <summary>
        /// Inserts <paramref name="item"/> at <paramref name="index"/>, makes the owner its parent and
        /// notifies the owner.
        /// </summary>
        public new void Insert(int index, Activity item)
        {
            if (item == null) throw new ArgumentNullException("item");
            base.Insert(index, item);
            Attach(item);
            Notify(index, null, item);
        }

        /// <summary>
        /// Removes <paramref name="item"/>, clears its parent and notifies the owner. Returns false, without
        /// notifying, when the item is not in the list.
        /// </summary>
        public new bool Remove(Activity item)
        {
            int index = IndexOf(item);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }

        /// <summary>
        /// Removes the activity at <paramref name="index"/>, clears its parent and notifies the owner.
        /// </summary>
        public new void RemoveAt(int index)
        {
            Activity item = base[index];
            base.RemoveAt(index);
            Detach(item);
            Notify(index, item, null);
        }

        /// <summary>
        /// Removes every activity, clears their parent and notifies the owner once.
        /// </summary>
        public new void Clear()
        {
            List<Activity> removed = new List<Activity>(this);
            base.Clear();
            foreach (Activity item in removed)
                Detach(item);
            _owner.RaiseListChanged(new ActivityCollectionChangeEventArgs(-1, removed, null));
        }

        Activity IList<Activity>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = value; }
        }

        void ICollection<Activity>.Add(Activity item)
        {
            Add(item);
        }

        void IList<Activity>.Insert(int index, Activity item)
        {
            Insert(index, item);
        }

        bool ICollection<Activity>.Remove(Activity item)
        {
            return Remove(item);
        }

        void IList<Activity>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        void ICollection<Activity>.Clear()
        {
            Clear();
        }

        private void Attach(Activity item)
        {
            item.parent = _owner;
        }

        private void Detach(Activity item)
        {
            if (item != null && item.parent == _owner)
                item.parent = null;
        }

        private void Notify(int index, Activity removed, Activity added)
        {
            _owner.RaiseListChanged(new ActivityCollectionChangeEventArgs(index,
                removed == null ? null : new List<Activity> { removed },
                added == null ? null : new List<Activity> { added }));
        }
    }
}
