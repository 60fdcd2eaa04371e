/*
 * Declares the single required timeout input of the change-timeout action, an Int32TestAttribute
 * whose metadata value type is a nullable int, and registers it as a child node. At the start of
 * initialization the attribute is created if missing, added to ChildNodes, and then passed to the
 * virtual InitializeTimeoutValueAttribute, which sets its parent, node name, label, required flag
 * and visibility.
 */
using System;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Web.Attributes;
using AnyTester.Core.Web.Types;
using System.ComponentModel;
namespace AnyTester.Core.Web.Actions
{
	[DisplayName("Alterar Timeout")]
	[Description("Alterar o valor de Timeout.")]
	public abstract class SetTimeOutTestActionGenerated : WebTestAction
	{
		/// <summary>
		/// Backing field; created in OnStartingInitialization if still null.
		/// </summary>
		Int32TestAttribute _TimeoutValue;
		
		public SetTimeOutTestActionGenerated() : base() { }
		
		public SetTimeOutTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		[TestAttributeMetaData(Name="TimeoutValue",Label="Valor do Timeout",ValueType=typeof(System.Nullable<int>))]
		[Category("Data")]
		[DisplayName("Valor do Timeout")]
		[Description("Valor do Timeout.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Int32TestAttribute TimeoutValue
		{
			get
			{
				return _TimeoutValue;
			}
			set 
			{
				if (_TimeoutValue != value)
				{
					_TimeoutValue = value;
					
				}
			}
			
		}

		public virtual void InitializeTimeoutValueAttribute(Int32TestAttribute att)
		{
			if (att != null)
				((TestType)att).ParentNode = this;
			TestNodeIdentifier nodeId = ((TestType)att).NodeId as TestNodeIdentifier;
			nodeId.Name = "TimeoutValue";
			nodeId.Label = "Valor do Timeout";
			((TestAttribute)att).IsRequired = true;
			((TestType)att).IsVisible = true;
		}

		/// <summary>
		/// called when the node is beginning to be initialized.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			//Attributes 
			
				
				if (_TimeoutValue == null)
					_TimeoutValue = new Int32TestAttribute();
				((ITestNode)this).ChildNodes.Add(_TimeoutValue);
				// Runs after the attribute joins ChildNodes, so the node is already a child when
				// its name and label are set.
				InitializeTimeoutValueAttribute(_TimeoutValue);
		}
		
		
	}
}
