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
	/// Generated from test type model: QueryParentTypeWhereClauseTestType
	/// </summary>
	public abstract class QueryParentTypeWhereClauseTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// No attributes are declared here, so only the base initialization runs; nodes that
			// own attributes create, register and label them right after this same call.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// Nothing beyond base.Clone is copied because the node owns no attributes; the cast
			// throws InvalidCastException unless base.Clone returns a
			// QueryParentTypeWhereClauseTestType or a subclass of it.
			QueryParentTypeWhereClauseTestType clone = (QueryParentTypeWhereClauseTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
