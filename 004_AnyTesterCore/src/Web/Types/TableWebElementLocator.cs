/*
 * Builds an XPath locator for a table row, or for a cell in it, from where this locator sits among
 * its ancestors.
 */
using System.Text;
using AnyTester.SeleniumApi.FieldSetters;

namespace AnyTester.Core.Web.Types
{
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TableWebElementLocator, AnyTester.Core.Web in the
    ///             schema.
    /// </summary>
    [System.ComponentModel.DisplayNameAttribute("TableWebElementLocator")]
    public class TableWebElementLocator : TableWebElementLocatorGenerated
    {
        protected override FieldLocator CreateFieldLocator()
        {
            var fieldLocator = new FieldLocator {Mode = FieldLocatorMode.XPath};

            var table = this.GetFirstParentOfType<WebTable>();
            var sb = new StringBuilder();
            sb.Append(table.ElementLocator.Value.FieldLocator.ToXpathString("table"));

            var tableRow = this.GetFirstParentOfType<WebTableRow>(true);
            // XPath positions start at 1, hence the +1. Index and HasHeader must hold values,
            // since Nullable.Value throws when they are empty.
            int rowIndex = tableRow.Index.Value.Value + 1;

            // Example: row Index 0 in a table with a header gives 0 + 1 + 1 = 2, so //tr[2]. A
            // cell Index of 2 then appends //td[3].
            if (table.HasHeader.Value.Value)
                rowIndex++;

            sb.AppendFormat("//tr[{0}]", rowIndex);

            if (this.IsChildOf<WebTableRowCell>(true))
            {
                var cell = this.GetFirstParentOfType<WebTableRowCell>(true);
                sb.AppendFormat("//td[{0}]", cell.Index.Value.Value + 1);
            }

            fieldLocator.Value = sb.ToString();

            return fieldLocator;
        }
    }
}
