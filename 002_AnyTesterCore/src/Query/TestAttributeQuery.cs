/*
 * Finds the attribute nodes of test actions from a pipe-separated expression. The first segment is
 * a type name resolved by Type.GetType, and each later segment is a property name, so together
 * they walk from the action down to one attribute. GetActionType and GetAttributeType resolve the
 * expression into types by reflection, while FindInternal walks the live node tree.
 * OnStartingInitialization must run, or Expression must be set, before any query, since every
 * method reads the expression without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Query
{
    public class TestAttributeQuery : TestNodeQuery<TestAttribute>
    {
        /// <summary>
        /// Created during initialization if it is still null, then registered as a child node of
        /// this query.
        /// </summary>
        private StringTestAttribute _expression;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue((string)null)]
        [DisplayName("Expressão")]
        [Category("Data")]
        [ReadOnly(true)]
        [Description("Expressão de busca.")]
        public StringTestAttribute Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }

        public Type GetActionType()
        {
            Type _ret = null;
            if (_expression.HasValue)
            {
                string[] sa = _expression.Value.Split('|');
                _ret = Type.GetType(sa[0]);
            }
            return _ret;
        }

        /// <summary>
        /// For "T|A|B", this starts at T and takes the type of property A. Because A is not the
        /// last segment, it then steps into that type's Value property, and finally returns the
        /// type of property B. A one-segment expression returns T itself.
        /// </summary>
        public Type GetAttributeType()
        {
            Type _ret = null;
            if (_expression.HasValue)
            {
                string[] sa = _expression.Value.Split('|');
                Type _type = Type.GetType(sa[0]);
                for( int i = 1; i < sa.Length; i++)
                {
                    _type = _type.GetProperty(sa[i]).PropertyType;
                    // Is not the last array item?
                    if (!(i == (sa.Length - 1)))
                        _type = _type.GetProperty("Value").PropertyType;
                }
                _ret = _type;
            }
            return _ret;
        }

        protected override void FindInternal(ITestNode root, IList<TestAttribute> matches)
        {
            Type testActionType = this.GetActionType();
            if (testActionType == null)
                throw new InvalidOperationException("The expression its not valid!");
            // Only children of the action type are walked. If an action lacks any segment, node
            // becomes null, the walk ends and that action is skipped instead of added.
            IList<ITestNode> nodes = root.GetChildNodes(testActionType, true);
            string[] sa = _expression.Value.Split('|');
            foreach (ITestNode _node in nodes)
            {
                ITestNode node = _node;
                
                int i = 1;
                while (node != null && i < sa.Length)
                {
                    // Get the attribute of the action.
                    node = node.GetChildNode(sa[i]);
                    // Is not the last attribute of the array?
                    if (!(i == (sa.Length - 1)))
                    {
                        node = node.GetChildNode(sa[i]);
                    }
                    i++;
                }
                if (node != null)
                    matches.Add((TestAttribute)node);
            }
        }

        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
            if (_expression == null)
                _expression = new StringTestAttribute();
            _expression.ParentNode = this;
            ChildNodes.Add(_expression);
            TestNodeIdentifier tni = _expression.NodeId as TestNodeIdentifier;
            tni.Name = "Expression";
            tni.Label = "Expressão";
            _expression.ValueEditor = new TestAttributeQueryUITypeEditor();
        }
    }
}
