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
	/// Generated from test type model: QueryTypeWhereClauseTestType
	/// </summary>
	public abstract class QueryTypeWhereClauseTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// The node has no attributes of its own, so initializing it is just the base step;
			// other generated nodes add their child attributes after this call.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// Since there are no attributes to duplicate, the copy is whatever base.Clone yields;
			// the cast only succeeds when that object is a QueryTypeWhereClauseTestType or derives
			// from it.
			QueryTypeWhereClauseTestType clone = (QueryTypeWhereClauseTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
