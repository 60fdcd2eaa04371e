/*
 * Gives the abstract FromClause type its display name and adds no members.
 */
using System.ComponentModel;

using AnyTester.Core;

namespace AnyTester.Core.Types
{
	[DisplayName("FromClause")]
	public abstract class FromClauseTestType : FromClauseTestTypeGenerated
	{
	}
}
