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
	/// Generated from test type model: SelectAllTestType
	/// </summary>
	public abstract class SelectAllTestTypeGenerated : TestType
	{			
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// This select node declares no attributes, so initialization is only the base step,
			// unlike the first and last selectors, which add a node count after it.
			base.OnStartingInitialization();
					}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			// Nothing is copied past base.Clone since there are no attributes; the cast throws
			// InvalidCastException unless the returned object is a SelectAllTestType or a
			// subclass.
			SelectAllTestType clone = (SelectAllTestType)base.Clone();
			return clone;
		}
		#endregion
	}
}
