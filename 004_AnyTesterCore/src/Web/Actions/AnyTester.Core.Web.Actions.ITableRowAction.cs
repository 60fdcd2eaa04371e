/*
 * Contract for actions that target a table row by index and table name.
 */
namespace AnyTester.Core.Web.Actions
{
	#region ITableRowAction
	public interface ITableRowAction
	{
		AnyTester.Core.Attributes.Int32TestAttribute TableRowIdx
		{
			set;
			get;
		}
		
		string TableName { get; }
	}
	#endregion
}
