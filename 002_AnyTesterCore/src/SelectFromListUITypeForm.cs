/*
 * An internal class with only an empty constructor; it holds no state and no behaviour.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace AnyTester.Core
{
    internal class SelectFromListUITypeForm
    {
        #region Constructors

        public SelectFromListUITypeForm()
        {
        }

        #endregion Constructors
    }
}
