using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Reflection;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.Core.Web;
using AnyTester.Core.Web.Types;
using Ixrora.Practices.Common.Light.Collections;
namespace AnyTester.Core.Web.Actions
{
	[DisplayName("GenericWebElementBase")]
	[Description("Acção base para um elemento web.")]
	public abstract class GenericWebElementBaseTestActionGenerated : AnyTester.Core.Web.WebTestAction
	{
#region Fields
		private AnyTester.Core.Web.Types.WebElementTestAttribute _ElementDefinition;
		private AnyTester.Core.Attributes.StringTestAttribute _ElementLocation;
		private AnyTester.Core.Web.Types.AnyTesterTypesTestEnumerationTestAttribute _ElementType;
#endregion

#region Constructors
		public GenericWebElementBaseTestActionGenerated() : base()
		{
		}
		public GenericWebElementBaseTestActionGenerated(AnyTester.Core.TestAction parentAction) : base(parentAction)
		{
		}
#endregion


#region Properties

		[Category("Data")]
		[DisplayName("Definição do Elemento")]
		[Description("Elemento Web.")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[AnyTester.Core.TestAttributeMetaData(
			Name = "ElementDefinition"
			, Label = "Definição do Elemento"
			, ValueType = typeof(AnyTester.Core.Web.Types.WebElement))]
		public AnyTester.Core.Web.Types.WebElementTestAttribute ElementDefinition
		{
			get { return _ElementDefinition; }
			set
			{
				if (_ElementDefinition != value)
				{
					_ElementDefinition = value;
				}
			}
		}
		[Category("Data")]
		[DisplayName("Localização do elemento")]
		[Description("Localização do elemento web.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[AnyTester.Core.TestAttributeMetaData(
			Name = "ElementLocation"
			, Label = "Localização do elemento"
			, ValueType = typeof(string))]
		public AnyTester.Core.Attributes.StringTestAttribute ElementLocation
		{
			get { return _ElementLocation; }
			set
			{
				if (_ElementLocation != value)
				{
					_ElementLocation = value;
				}
			}
		}
		[Category("Data")]
		[DisplayName("Tipo do Elemento")]
		[Description("Tipo do Elemento.")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[AnyTester.Core.TestAttributeMetaData(
			Name = "ElementType"
			, Label = "Tipo do Elemento"
			, ValueType = typeof(AnyTester.Core.Web.Types.AnyTesterTypesTestEnumeration?))]
		public AnyTester.Core.Web.Types.AnyTesterTypesTestEnumerationTestAttribute ElementType
		{
			get { return _ElementType; }
			set
			{
				if (_ElementType != value)
				{
					_ElementType = value;
				}
			}
		}
#endregion

#region Methods

		public virtual void InitializeElementDefinitionAttribute(AnyTester.Core.Web.Types.WebElementTestAttribute att)
		{ 
			if (att != null) att.ParentNode = this;
			var identifier = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
			identifier.Name = "ElementDefinition";
			identifier.Label = "Definição do Elemento";
			att.IsRequired = true;
			att.IsVisible = false;

		}
		public virtual void InitializeElementLocationAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{ 
			if (att != null) att.ParentNode = this;
			var identifier = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
			identifier.Name = "ElementLocation";
			identifier.Label = "Localização do elemento";
			att.IsRequired = true;
			att.IsVisible = true;

		}
		public virtual void InitializeElementTypeAttribute(AnyTester.Core.Web.Types.AnyTesterTypesTestEnumerationTestAttribute att)
		{ 
			if (att != null) att.ParentNode = this;
			att.ValueMethod = CreateElementTypeAttributeValue;
			var identifier = (att.NodeId as AnyTester.Core.TestNodeIdentifier);
			identifier.Name = "ElementType";
			identifier.Label = "Tipo do Elemento";
			att.IsRequired = true;
			att.IsVisible = true;

		}
		public virtual AnyTester.Core.Web.Types.AnyTesterTypesTestEnumeration? CreateElementTypeAttributeValue(AnyTester.Core.TestAttribute<AnyTester.Core.Web.Types.AnyTesterTypesTestEnumeration?> att)
		{ 
			return default(AnyTester.Core.Web.Types.AnyTesterTypesTestEnumeration?);

		}
		public virtual bool ShouldShowElementDefinition
		{
			get
			{ 
				return true;

			}
		}

		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			var node = (this as AnyTester.Core.ITestNode);
			if(this._ElementDefinition == null) _ElementDefinition = new AnyTester.Core.Web.Types.WebElementTestAttribute();
			node.ChildNodes.Add(_ElementDefinition);
			InitializeElementDefinitionAttribute(this.ElementDefinition);
			if(this._ElementLocation == null) _ElementLocation = new AnyTester.Core.Attributes.StringTestAttribute();
			node.ChildNodes.Add(_ElementLocation);
			InitializeElementLocationAttribute(this.ElementLocation);
			if(this._ElementType == null) _ElementType = new AnyTester.Core.Web.Types.AnyTesterTypesTestEnumerationTestAttribute();
			node.ChildNodes.Add(_ElementType);
			InitializeElementTypeAttribute(this.ElementType);
		}
#endregion
	}

	/// <summary>
	/// Acção base para um elemento web.
	/// </summary>
	public abstract class GenericWebElementBaseTestAction : AnyTester.Core.Web.Actions.GenericWebElementBaseTestActionGenerated
	{
		public GenericWebElementBaseTestAction() : base()
		{
		}
		public GenericWebElementBaseTestAction(AnyTester.Core.TestAction parentAction) : base(parentAction)
		{
		}
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ElementType.ValueChanged += OnElementTypeValueChanged;
			ElementDefinition.ValueMethod = CreateElementDefinition;
			ElementDefinition.DefaultValueMethod = CreateElementDefinition;
			if(ElementDefinition != null && ElementDefinition.HasValue && ElementDefinition.Value.ElementLocator == null) ElementDefinition.Value.ElementLocator = new AnyTester.Core.Web.Types.WebElementLocatorTestAttribute();
			if(ElementDefinition != null && ElementDefinition.HasValue && ElementDefinition.Value.ElementLocator != null)
			{
				ElementDefinition.Value.ElementLocator.ValueMethod = CreateElementlocator;
				ElementDefinition.Value.ElementLocator.DefaultValueMethod = CreateElementlocator;
			}
			if(ElementType.HasValue && ShouldShowElementDefinition) ElementDefinition.IsVisible = true;
			if(ElementType != null && ElementType.HasValue && ElementType.Value.HasValue) ObjectMapElementType = ElementType.Value.Value.ToString();
		}
		private void OnElementTypeValueChanged(TestAttributeValueChangedEventArguments args)
		{
			if(ShouldShowElementDefinition && ElementType.HasValue)
			{
				ElementDefinition.Mode = TestAttributeValueMode.Value;
				ElementDefinition.IsVisible = true;
			}
			else
			{
				ElementDefinition.Mode = TestAttributeValueMode.None;
				ElementDefinition.IsVisible = false;
			}
			if(ElementType != null && ElementType.HasValue && ElementType.Value.HasValue) ObjectMapElementType = ElementType.Value.Value.ToString();
		}
		private AnyTester.Core.Web.Types.WebElement CreateElementDefinition(AnyTester.Core.TestAttribute<AnyTester.Core.Web.Types.WebElement> att)
		{
			AnyTester.Core.Web.Types.WebElement result = null;
			if(ElementType.HasValue && ElementType.Mode != TestAttributeValueMode.None && ElementType.Value.HasValue)
			{
				System.Reflection.FieldInfo fieldInfo = typeof(AnyTester.Core.Web.Types.AnyTesterTypesTestEnumeration).GetField(ElementType.Value.Value.ToString());
				object[] attribs = fieldInfo.GetCustomAttributes(true);
				string ctorType = null;
				for(int i = 0; i < attribs.Length; i++)
				{
					if(attribs[i] is System.ComponentModel.DescriptionAttribute)
					{
						Type type = attribs[i].GetType();
						PropertyInfo prop = type.GetProperty("Description");
						ctorType = (string)prop.GetValue(attribs[i], null);
					}
				}
				if(ctorType != null)
				{
					var type = Type.GetType(ctorType);
					result = (AnyTester.Core.Web.Types.WebElement)Activator.CreateInstance(type);
					Convert.ChangeType(result, type);
					result.ParentNode = ElementDefinition;
					result.NormalizeTree();
				}
				if(result.ElementLocator == null) result.ElementLocator = new AnyTester.Core.Web.Types.WebElementLocatorTestAttribute();
				result.ElementLocator.ValueMethod = CreateElementlocator;
				result.ElementLocator.DefaultValueMethod = CreateElementlocator;
			}
			if(!ShouldShowElementDefinition && ElementDefinition != null)
			{
				ElementDefinition.Mode = TestAttributeValueMode.None;
				ElementDefinition.IsVisible = false;
			}
			return result;
		}
		private AnyTester.Core.Web.Types.WebElement CreateElementDefinition()
		{
			return CreateElementDefinition(null);
		}
		private AnyTester.Core.Web.Types.WebElementLocator CreateElementlocator(AnyTester.Core.TestAttribute<AnyTester.Core.Web.Types.WebElementLocator> att)
		{
			AnyTester.Core.Web.Types.IDWebElementLocator result = new AnyTester.Core.Web.Types.IDWebElementLocator();
			result.ParentNode = this;
			result.NormalizeTree();
			result.ID.Mode = TestAttributeValueMode.Value;
			if(ElementLocation != null && ElementLocation.HasValue)
			{
			result.ID.Value = ElementLocation.Value;
			}
			else
			{
			result.ID.Value = null;
			}
			return result;
		}
		private AnyTester.Core.Web.Types.WebElementLocator CreateElementlocator()
		{
			return CreateElementlocator(null);
		}
	}
}
