/*
* ##############################################################
* # File Generated automatically by AnyTester Component Builder on 
* ##############################################################
*/
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using Ixrora.Practices.Common.Light;
using AnyTester.Core.Designer;
using AnyTester.Core.Attributes;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Generated from test type model: QueryWhereClauseAndOperatorTestType
	/// </summary>
	public class QueryWhereClauseAndOperatorTestTypeVariablesListSelection : TestVariableListSelection<QueryWhereClauseAndOperatorTestType>
	{	}
}
