/*
 * Binds the generic variable list selection to WebTableRowCell, adding nothing of its own.
 */
namespace AnyTester.Core.Web.Types
{
    public class WebTableRowCellVariablesListSelection : Designer.TestVariableListSelection<WebTableRowCell>
    {

        #region Constructor
        public WebTableRowCellVariablesListSelection()
            : base()
        {

        }
        #endregion

    }
}
