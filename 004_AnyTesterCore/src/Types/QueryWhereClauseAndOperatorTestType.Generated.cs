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
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;

namespace AnyTester.Core.Types
{
	/// <summary>
	/// Generated from test type model: QueryWhereClauseAndOperatorTestType
	/// </summary>
	public abstract class QueryWhereClauseAndOperatorTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// Initialization consists only of the base step because this operator node declares no
			// attributes; nodes with attributes create and register them after calling the base.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// With no attributes of its own, nothing is copied past base.Clone; the cast throws
			// InvalidCastException unless the returned object is a
			// QueryWhereClauseAndOperatorTestType or a subclass.
			QueryWhereClauseAndOperatorTestType clone = (QueryWhereClauseAndOperatorTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
