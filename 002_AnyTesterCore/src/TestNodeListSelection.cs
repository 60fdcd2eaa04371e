/*
 * Offers a list-selection property editor over every test node under the owning test's root whose
 * runtime type fits TestNodeType. The candidates can be narrowed by a caller-supplied filter, and
 * each one is handed over as its qualified full name. When TestNodeType is unset it falls back to
 * ITestNode, so every child node is a candidate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnyTester.Core.Designer.Informationer;
using System.ComponentModel;

namespace AnyTester.Core
{
    public class TestNodeListSelection : ListSelectionUITypeEditor<TestNodeQualifiedIdentifier>
    {
        private Type _testNodeType;
        /// <summary>
        /// Runs on the candidate list before the names are built. Because it returns nothing, it
        /// can only change the list in place, for example by removing or reordering nodes.
        /// </summary>
        private Action<List<ITestNode>> _applyFilter;

        public Action<List<ITestNode>> ApplyFilter
        {
            get { return this._applyFilter; }
            set { this._applyFilter = value; }
        }
        public Type TestNodeType
        {
            get
            {
                return (this._testNodeType == null) ? typeof(ITestNode) : this._testNodeType;
            }
            set
            {
                this._testNodeType = value;
            }
        }
        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<TestNodeQualifiedIdentifier> values)
        {
            return (TestNodeQualifiedIdentifier)base.ConvertToPersistenceValue(context, provider, value, values);
        }

        protected override IList<TestNodeQualifiedIdentifier> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            List<ITestNode> lstTestNodes = ITestNodeExtensions.GetChildNodes(TestNode.Owner.Root)
                    .Where(inTestNode => TestNodeType.IsAssignableFrom(inTestNode.GetType())).ToList();

            if (this.ApplyFilter != null)
                this.ApplyFilter(lstTestNodes);

            // The filtered node list is converted one to one, so the editor's order and count
            // match the list left behind by ApplyFilter.
            return lstTestNodes.ConvertAll<TestNodeQualifiedIdentifier>(inTest => inTest.GetFullName());
        }
    }
}
