/*
 * Property-grid editor of a TestTypeCollection<T> value: the standard collection editor dialog,
 * where the items (test types) are added, removed, ordered and edited. The collection type given to
 * the constructor decides, through its indexer, which item type new entries get.
 */
using System;
using System.ComponentModel.Design;

namespace AnyTester.Core
{
    /// <summary>
    /// Collection editor for collections of test types.
    /// </summary>
    public class TestTypeCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Creates the editor of collections of type collectionType.
        /// </summary>
        public TestTypeCollectionEditor(Type collectionType)
            : base(collectionType)
        {
        }
    }
}
