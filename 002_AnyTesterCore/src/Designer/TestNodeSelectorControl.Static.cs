/*
 * Builds the default message shown when a tree node is refused, using the full name of the
 * ITestNode in the node's Tag.
 */
using System;
using System.Windows.Forms;

namespace AnyTester.Core.Designer
{
    public partial class TestNodeSelectorControl
    {
        #region Static Methods
        private static String GetDefaultCancelMessage(TreeViewEventArgs e)
        {
            return String.Format("Não é possível selectionar o Nó \"{0}\" pois o mesmo não é compatível!", ((ITestNode)e.Node.Tag).GetFullName());
        }
        #endregion
    }
}
