/*
 * Property-grid editor of a TestTypeCollection<T> value: the standard collection editor dialog,
 * where the items (test types) are added, removed, ordered and edited. The collection type given to
 * the constructor decides, through its indexer, which item type new entries get (its concrete types
 * when it is abstract, as the dependencies' TestDependency is); a new entry is placed under the edited
 * collection and initialized, so that its attributes exist to be edited.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;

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

        /// <summary>
        /// The item types that Add offers: the collection's item type or, when that is abstract,
        /// the concrete types of its assembly that derive from it.
        /// </summary>
        protected override Type[] CreateNewItemTypes()
        {
            if (!CollectionItemType.IsAbstract)
                return base.CreateNewItemTypes();
            return CollectionItemType.Assembly.GetTypes().Where(inType => CollectionItemType.IsAssignableFrom(inType) && !inType.IsAbstract).ToArray();
        }

        /// <summary>
        /// Creates a new item under the collection being edited (the value of the edited
        /// attribute) and brings it to the collection's initialization stage.
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            ITestNode item = (ITestNode)base.CreateInstance(itemType);
            item.ParentNode = (ITestNode)((ITestAttribute)Context.Instance).Value;
            item.NormalizeTree();
            return item;
        }
    }
}
