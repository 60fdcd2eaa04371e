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
	/// Generated from test type model: QueryWhereClauseOperatorTestType
	/// </summary>
	public abstract class QueryWhereClauseOperatorTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// There are no attributes on this node, so initialization is the base step alone;
			// attribute-owning nodes create and label their children after this call.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// The copy is just base.Clone's result because no attributes need copying; the cast
			// throws InvalidCastException unless that result is a QueryWhereClauseOperatorTestType
			// or derived from it.
			QueryWhereClauseOperatorTestType clone = (QueryWhereClauseOperatorTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
