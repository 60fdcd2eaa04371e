/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.ActivityCollectionChangeEventArgs):
 * describes one change of a CompositeActivity's Activities, passed to OnListChanged.
 */
using System;
using System.Collections.Generic;

namespace System.Workflow.ComponentModel
{
    /// <summary>
    /// The activities added to or removed from an <see cref="ActivityCollection"/>, and where.
    /// </summary>
    public class ActivityCollectionChangeEventArgs : EventArgs
    {
        private readonly int _index;
        private readonly IList<Activity> _addedItems;
        private readonly IList<Activity> _removedItems;

        /// <summary>
        /// Creates the arguments of a change at <paramref name="index"/>.
        /// </summary>
        public ActivityCollectionChangeEventArgs(int index, IList<Activity> removedItems, IList<Activity> addedItems)
        {
            _index = index;
            _removedItems = removedItems ?? new List<Activity>();
            _addedItems = addedItems ?? new List<Activity>();
        }

        /// <summary>
        /// Position of the change in the collection (-1 when the whole collection was cleared).
        /// </summary>
        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        /// Activities added by the change.
        /// </summary>
        public IList<Activity> AddedItems
        {
            get { return _addedItems; }
        }

        /// <summary>
        /// Activities removed by the change.
        /// </summary>
        public IList<Activity> RemovedItems
        {
            get { return _removedItems; }
        }
    }
}
