/*
 * Declares the single required page-name input of the set-current-page action and registers it as
 * a child node. At the start of initialization the attribute is created if missing, added to
 * ChildNodes, and then handed to the virtual InitializeWebPageNameAttribute, which sets its
 * parent, node name, label, required flag and visibility and which the concrete class overrides.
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
	[DisplayName("Definir Página Actual")]
	[Description("Define a página seleccionada como sendo a página actual e carrega os elementos da página no contexto do teste.")]
	public abstract class SetCurrentWebPageTestActionGenerated : WebTestAction
	{
		/// <summary>
		/// Backing field; null until OnStartingInitialization creates it, unless assigned earlier
		/// through the property.
		/// </summary>
		StringTestAttribute _WebPageName;
		
		public SetCurrentWebPageTestActionGenerated() : base() { }
		
		public SetCurrentWebPageTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		[TestAttributeMetaData(Name="WebPageName",Label="Nome da Página",ValueType=typeof(string))]
		[Category("Data")]
		[DisplayName("Nome da Página")]
		[Description("Nome da página a navegar para.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute WebPageName
		{
			get
			{
				return _WebPageName;
			}
			// Only the stored reference changes; a value set after initialization is not added to
			// ChildNodes or initialized.
			set 
			{
				if (_WebPageName != value)
				{
					_WebPageName = value;
					
				}
			}
			
		}

		public virtual void InitializeWebPageNameAttribute(StringTestAttribute att)
		{
			if (att != null)
				((TestType)att).ParentNode = this;
			TestNodeIdentifier nodeId = ((TestType)att).NodeId as TestNodeIdentifier;
			nodeId.Name = "WebPageName";
			nodeId.Label = "Nome da Página";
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
			
				
				if (_WebPageName == null)
					_WebPageName = new StringTestAttribute();
				((ITestNode)this).ChildNodes.Add(_WebPageName);
				InitializeWebPageNameAttribute(_WebPageName);
		}
		
		
	}
}
