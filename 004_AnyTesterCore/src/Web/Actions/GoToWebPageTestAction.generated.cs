/*
 * Declares the two string inputs of the navigate-to-page action, the optional page mode and the
 * required page name, and registers them as child nodes. When initialization starts, each missing
 * attribute is created, added to ChildNodes and then passed to its virtual Initialize method,
 * which sets its parent, node name, label, required flag and visibility; GoToWebPageTestAction
 * overrides both methods to add value editors. The property setters only swap the stored reference
 * and never add the new value to ChildNodes.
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
	[DisplayName("Navegar para a Página")]
	[Description("Navega para a pagina especificada.")]
	public abstract class GoToWebPageTestActionGenerated : WebTestAction
	{
		/// <summary>
		/// Backing field for the optional page mode; created in OnStartingInitialization if still
		/// null.
		/// </summary>
		StringTestAttribute _ModeName;
		StringTestAttribute _WebPageName;
		
		public GoToWebPageTestActionGenerated() : base() { }
		
		public GoToWebPageTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		[TestAttributeMetaData(Name="ModeName",Label="Modo da Página",ValueType=typeof(string))]
		[Category("Data")]
		[DisplayName("Modo da Página")]
		[Description("Modo da página.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ModeName
		{
			get
			{
				return _ModeName;
			}
			set 
			{
				if (_ModeName != value)
				{
					_ModeName = value;
					
				}
			}
			
		}

		/// <summary>
		/// Marks the mode as not required, so it may stay empty; the overriding class adds its
		/// value editor after calling this.
		/// </summary>
		public virtual void InitializeModeNameAttribute(StringTestAttribute att)
		{
			if (att != null)
				((TestType)att).ParentNode = this;
			TestNodeIdentifier nodeId = ((TestType)att).NodeId as TestNodeIdentifier;
			nodeId.Name = "ModeName";
			nodeId.Label = "Modo da Página";
			((TestAttribute)att).IsRequired = false;
			((TestType)att).IsVisible = true;
		}

		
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
			set 
			{
				if (_WebPageName != value)
				{
					_WebPageName = value;
					
				}
			}
			
		}

		/// <summary>
		/// Unlike the mode, the page name is marked required.
		/// </summary>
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
			
				
				if (_ModeName == null)
					_ModeName = new StringTestAttribute();
				((ITestNode)this).ChildNodes.Add(_ModeName);
				// Runs after the attribute has joined ChildNodes, so an override sees it already
				// attached to this node.
				InitializeModeNameAttribute(_ModeName);
				
				if (_WebPageName == null)
					_WebPageName = new StringTestAttribute();
				((ITestNode)this).ChildNodes.Add(_WebPageName);
				InitializeWebPageNameAttribute(_WebPageName);
		}
		
		
	}
}
