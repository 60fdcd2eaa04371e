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
	/// Generated from test type model: SelectClauseTestType
	/// </summary>
	public abstract class SelectClauseTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// With no attributes of its own, this node's initialization is just the base call;
			// nodes with attributes create and register them after it.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// The clone is the base copy alone; the cast needs that copy to derive from
			// SelectClauseTestType, which is abstract, so the runtime object is always a concrete
			// subclass.
			SelectClauseTestType clone = (SelectClauseTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
