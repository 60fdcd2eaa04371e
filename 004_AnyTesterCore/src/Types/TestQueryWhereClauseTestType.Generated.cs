/*
* ##############################################################
* # File Generated automatically by AnyTester Component Builder on 
* ##############################################################
*/
using System;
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
	/// Generated from test type model: TestQueryWhereClauseTestType
	/// </summary>
	public abstract class TestQueryWhereClauseTestTypeGenerated : TestType
	{			
		/// <summary>
		/// Backing store for the ClauseMode attribute, whose value is a nullable
		/// QueryWhereClauseModeTestEnumeration; it is created during OnStartingInitialization when
		/// nothing was assigned before.
		/// </summary>
		private QueryWhereClauseModeTestEnumerationTestAttribute _ClauseMode;
		/// <summary>
		/// Indicates the clause mode.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "ClauseMode", Label = "Modo Cláusula", ValueType = typeof(QueryWhereClauseModeTestEnumeration?))]
		[Description("Indica o modo da cláusula de filtro.")]
		[global::System.ComponentModel.DisplayName("Modo Cláusula")]
		[global::System.ComponentModel.ReadOnly(true)]
		[global::System.ComponentModel.Category("Behavior")]
		public QueryWhereClauseModeTestEnumerationTestAttribute ClauseMode 
		{
			get {return _ClauseMode;}
			set
			{
				// Only the reference changes; an attribute assigned here misses child registration
				// and the ValueMethod, name, label and flags set by InitializeClauseModeAttribute.
				if (_ClauseMode!=value)
				{
					_ClauseMode = value;								
				}
			}
		}
		
		/// <summary>
		/// Initializes the test attribute metadata for the ClauseMode property.
					/// </summary>
		public virtual void InitializeClauseModeAttribute(QueryWhereClauseModeTestEnumerationTestAttribute att)
		{			
			if(att != null)
				att.ParentNode = this;

				// The delegate is bound to the virtual method, so an override in a subclass is
				// what the attribute calls for its value.
				att.ValueMethod = this.CreateClauseModeAttributeValue;
				((TestNodeIdentifier)att.NodeId).Name = "ClauseMode";
			((TestNodeIdentifier)att.NodeId).Label = "Modo Cláusula";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Creates the value for the "ClauseMode" attribute.
		/// </summary>
		public virtual QueryWhereClauseModeTestEnumeration? CreateClauseModeAttributeValue(TestAttribute<QueryWhereClauseModeTestEnumeration?> att)
		{
			// Returning null means no clause mode is produced by default, which the nullable enum
			// allows; a subclass that overrides this method supplies a real mode through the
			// delegate bound in InitializeClauseModeAttribute.
			return null;
		}
		
		/// <summary>
		/// This is the place to initialize the node before it is used.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
						// After the base step, the attribute is created if absent, added to
						// ChildNodes, and then given its value method and metadata, so it is a
						// child before it is configured.
						if (_ClauseMode==null)
				_ClauseMode = new QueryWhereClauseModeTestEnumerationTestAttribute();
			((ITestNode)this).ChildNodes.Add(_ClauseMode);
			InitializeClauseModeAttribute(ClauseMode);
		}

		#region Clone
		
		/// <summary>
		/// Implementation of Clone method.
		/// </summary>
		public override object Clone()
		{
			TestQueryWhereClauseTestType clone = (TestQueryWhereClauseTestType)base.Clone();
			// ClauseMode is non-null once initialization has run; the clone gets its own attribute
			// copy, so changing its mode leaves the original node unchanged.
			clone.ClauseMode = (QueryWhereClauseModeTestEnumerationTestAttribute)this.ClauseMode.Clone();
			return clone;
		}
		#endregion
	}
}
