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
	/// Generated from test type model: QueryNameWhereClauseTestType
	/// </summary>
	public abstract class QueryNameWhereClauseTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// This node declares no attributes of its own, so initialization is only the base
			// step; the generated nodes that do have attributes create and register them after
			// this call.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// With no attributes to copy, the clone is exactly what base.Clone returns; the cast
			// needs that object to be a QueryNameWhereClauseTestType or subclass, otherwise it
			// throws InvalidCastException.
			QueryNameWhereClauseTestType clone = (QueryNameWhereClauseTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
