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
	/// Generated from test type model: QueryWhereClauseOrOperatorTestType
	/// </summary>
	public abstract class QueryWhereClauseOrOperatorTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// Only the base initialization runs, since this operator node owns no attributes;
			// nodes that do own attributes register and label them after this call.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// No attribute copies are made because none are declared; the cast throws
			// InvalidCastException unless base.Clone returns a QueryWhereClauseOrOperatorTestType
			// or a subclass of it.
			QueryWhereClauseOrOperatorTestType clone = (QueryWhereClauseOrOperatorTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
