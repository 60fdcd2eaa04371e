/*
 * Binds the generic variable list selection to WebTextBox, adding nothing of its own.
 */
namespace AnyTester.Core.Web.Types
{
    public class WebTextBoxVariablesListSelection : Designer.TestVariableListSelection<WebTextBox>
    {

        #region Constructor
        public WebTextBoxVariablesListSelection()
            : base()
        {

        }
        #endregion

    }
}
