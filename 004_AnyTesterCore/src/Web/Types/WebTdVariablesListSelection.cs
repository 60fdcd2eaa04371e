/*
 * Binds the generic variable list selection to WebTd, adding nothing of its own.
 */
namespace AnyTester.Core.Web.Types
{
    public class WebTdVariablesListSelection : Designer.TestVariableListSelection<WebTd>
    {

        #region Constructor
        public WebTdVariablesListSelection()
            : base()
        {

        }
        #endregion

    }
}
