/*
 * Lets a property pick another test action of the same test. The list holds every descendant
 * action of the root except the one being edited. The choice is stored as the action's node-id
 * name and mapped back to the action by that name.
 */
using AnyTester.Core.Designer.Informationer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace AnyTester.Core
{
    public class TestActionListSelection : ListSelectionUITypeEditor<TestAction>
    {
        #region Methods

        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<TestAction> values)
        {
            return ((TestAction)base.ConvertToPersistenceValue(context, provider, value, values)).NodeId.Name;
        }
        protected override TestAction ConvertToRealValue(ITypeDescriptorContext context, IServiceProvider provider, object value, IList<TestAction> values)
        {
            // Returns null when no action has the stored name; SingleOrDefault throws if two
            // actions share it.
            return values.SingleOrDefault(delegate(TestAction inAct) {return inAct.NodeId.Name.Equals(value);});
        }

        protected override IList<TestAction> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IList<TestAction> lstTestActions =  TestNode.Owner.Root.GetChildNodes<TestAction>(true);
            lstTestActions.Remove(context.Instance as TestAction);
            return lstTestActions;
        }

        #endregion Methods
    }
}
