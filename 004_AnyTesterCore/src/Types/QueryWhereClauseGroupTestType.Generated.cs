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
	/// Generated from test type model: QueryWhereClauseGroupTestType
	/// </summary>
	public abstract class QueryWhereClauseGroupTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// This group node declares no attributes, so only the base initialization runs; where
			// a node has attributes, they are created and registered after this call.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// No attributes exist to duplicate, so the clone is the base copy; the cast needs that
			// copy to be a QueryWhereClauseGroupTestType or subclass, or it throws
			// InvalidCastException.
			QueryWhereClauseGroupTestType clone = (QueryWhereClauseGroupTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
