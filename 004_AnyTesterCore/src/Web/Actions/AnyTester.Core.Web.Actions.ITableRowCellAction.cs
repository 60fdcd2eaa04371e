/*
 * Extends the row contract with a column name, locating one cell.
 */
namespace AnyTester.Core.Web.Actions
{
	#region ITableRowCellAction
	public interface ITableRowCellAction : ITableRowAction
	{
        #region ColumnName
        string ColumnName { get; }
        #endregion
    }
	#endregion
}
