/*
 * Declares the two required inputs of the change-attribute action, a string attribute name and an
 * object attribute value, and registers both as child nodes. When initialization starts, each
 * missing attribute is created, added to ChildNodes and then passed to its virtual Initialize
 * method, which sets its parent, node name, label, required flag and visibility. The name is set
 * up before the value, so they are added to the children in that order.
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
	[DisplayName("Mudar Atributo")]
	[Description("Mudar Atributo do Selenium.")]
	public abstract class SetSeleniumAttributeTestActionGenerated : WebTestAction
	{
		/// <summary>
		/// Backing field for the attribute name; created in OnStartingInitialization if null.
		/// </summary>
		StringTestAttribute _AttributeName;
		/// <summary>
		/// Backing field for the value; an ObjectTestAttribute, so the value is not tied to one
		/// type here.
		/// </summary>
		ObjectTestAttribute _AttributeValue;
		
		public SetSeleniumAttributeTestActionGenerated() : base() { }
		
		public SetSeleniumAttributeTestActionGenerated(TestAction parentAction) : base(parentAction) { }

		
		[TestAttributeMetaData(Name="AttributeName",Label="Nome do Atributo",ValueType=typeof(string))]
		[Category("Data")]
		[DisplayName("Nome do Atributo")]
		[Description("Nome do Atributo do Selenium.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute AttributeName
		{
			get
			{
				return _AttributeName;
			}
			set 
			{
				if (_AttributeName != value)
				{
					_AttributeName = value;
					
				}
			}
			
		}

		/// <summary>
		/// Overridable so a concrete action can adjust the name attribute after this base setup.
		/// </summary>
		public virtual void InitializeAttributeNameAttribute(StringTestAttribute att)
		{
			if (att != null)
				((TestType)att).ParentNode = this;
			TestNodeIdentifier nodeId = ((TestType)att).NodeId as TestNodeIdentifier;
			nodeId.Name = "AttributeName";
			nodeId.Label = "Nome do Atributo";
			((TestAttribute)att).IsRequired = true;
			((TestType)att).IsVisible = true;
		}

		
		[TestAttributeMetaData(Name="AttributeValue",Label="Valor do Atributo",ValueType=typeof(object))]
		[Category("Data")]
		[DisplayName("Valor do Atributo")]
		[Description("Valor do Atributo do Selenium.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ObjectTestAttribute AttributeValue
		{
			get
			{
				return _AttributeValue;
			}
			// Reassigning the same reference is ignored; a new reference is stored but not added
			// to ChildNodes.
			set 
			{
				if (_AttributeValue != value)
				{
					_AttributeValue = value;
					
				}
			}
			
		}

		/// <summary>
		/// Same setup as the name attribute, with its own node name and label; the value is marked
		/// required too.
		/// </summary>
		public virtual void InitializeAttributeValueAttribute(ObjectTestAttribute att)
		{
			if (att != null)
				((TestType)att).ParentNode = this;
			TestNodeIdentifier nodeId = ((TestType)att).NodeId as TestNodeIdentifier;
			nodeId.Name = "AttributeValue";
			nodeId.Label = "Valor do Atributo";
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
			
				
				if (_AttributeName == null)
					_AttributeName = new StringTestAttribute();
				((ITestNode)this).ChildNodes.Add(_AttributeName);
				InitializeAttributeNameAttribute(_AttributeName);
				
				if (_AttributeValue == null)
					_AttributeValue = new ObjectTestAttribute();
				((ITestNode)this).ChildNodes.Add(_AttributeValue);
				InitializeAttributeValueAttribute(_AttributeValue);
		}
		
		
	}
}
