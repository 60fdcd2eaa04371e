/*
 * Binds the generic variable list selection to WebUserInteractionElement, adding nothing of its
 * own.
 */
namespace AnyTester.Core.Web.Types
{
    public class WebUserInteractionElementVariablesListSelection : Designer.TestVariableListSelection<WebUserInteractionElement>
    {

        #region Constructor
        public WebUserInteractionElementVariablesListSelection()
            : base()
        {

        }
        #endregion

    }
}
