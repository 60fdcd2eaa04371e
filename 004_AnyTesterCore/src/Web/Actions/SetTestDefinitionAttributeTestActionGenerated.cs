/*
 * Defines the abstract base for the action that sets an attribute on the running test, with three
 * inputs: the attribute name, its value and an override flag. As in the other actions,
 * OnStartingInitialization creates each missing attribute, adds it to ChildNodes and calls its
 * virtual Initialize method, which sets the parent, node name, label, required flag and
 * visibility. The override flag also gets a default-value delegate, and that delegate returns
 * true.
 */
namespace AnyTester.Core.Web.Actions
{ 
    using System;
	using System.Web;
	using AnyTester.Core;
	using AnyTester.Core.Web;
	using AnyTester.Core.Runner;
    using AnyTester.Core.Attributes;
    using AnyTester.Core.Web.Attributes;
	using Ixrora.Practices.Common.Light.Collections;
	using System.ComponentModel;
    using System.Drawing.Design;

	[DisplayName("Mudar Atributo do Teste")]
	[Description("Mudar Atributo do Teste.")]
	public abstract class SetTestDefinitionAttributeTestActionGenerated : WebTestAction		
	{
		/// <summary>
		/// The name and value are strings. OverrideValue wraps a nullable bool, as its metadata's
		/// ValueType shows.
		/// </summary>
		private StringTestAttribute _AttributeName;
		private StringTestAttribute _AttributeValue;
		private BooleanTestAttribute _OverrideValue;

		public SetTestDefinitionAttributeTestActionGenerated() 
			:base()
		{
		}
		
		public SetTestDefinitionAttributeTestActionGenerated(TestAction parentAction) 
			:base(parentAction)
		{
		}
		
		[Category("Data")]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Nome do Atributo do Teste.")]
		[DisplayName("Nome do Atributo")]
		[ReadOnly(true)]
		[TestAttributeMetaData(Name="AttributeName", Label="Nome do Atributo", ValueType=typeof(string))]
		public  StringTestAttribute AttributeName
		{
			get
			{
				return this._AttributeName;
			}			
			set
			{
				if ((this._AttributeName != value))
				{
					this._AttributeName = value;
				}				
			}				
		}

		[Category("Data")]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Valor do Atributo do Teste.")]
		[DisplayName("Valor do Atributo")]
		[ReadOnly(true)]
		[TestAttributeMetaData(Name="AttributeValue", Label="Valor do Atributo", ValueType=typeof(string))]
		public  StringTestAttribute AttributeValue
		{
			get
			{
				return this._AttributeValue;
			}			
			set
			{
				if ((this._AttributeValue != value))
				{
					this._AttributeValue = value;
				}				
			}				
		}

		/// <summary>
		/// DefaultValue(true) for the property grid matches what
		/// GetOverrideValueAttributeDefaultValue returns at run time.
		/// </summary>
		[Category("Data")]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indica se deve sobrepor o valor do atributo, caso ele já exista.")]
		[DisplayName("Sobrepor Valor")]
		[ReadOnly(true)]
		[TestAttributeMetaData(Name="OverrideValue", Label="Sobrepor Valor", ValueType=typeof(bool?))]
		public  BooleanTestAttribute OverrideValue
		{
			get
			{
				return this._OverrideValue;
			}			
			set
			{
				if ((this._OverrideValue != value))
				{
					this._OverrideValue = value;
				}				
			}				
		}

		public virtual void InitializeAttributeNameAttribute(StringTestAttribute att)
		{
			if (att != null) {  att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "AttributeName";
			nodeId.Label = "Nome do Atributo";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		public virtual void InitializeAttributeValueAttribute(StringTestAttribute att)
		{
			if (att != null) {  att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "AttributeValue";
			nodeId.Label = "Valor do Atributo";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		public virtual void InitializeOverrideValueAttribute(BooleanTestAttribute att)
		{
			if (att != null) {  att.ParentNode = this; }
			var nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "OverrideValue";
			nodeId.Label = "Sobrepor Valor";
            // The attribute calls this delegate when it needs a default, so the default can be
            // changed by overriding GetOverrideValueAttributeDefaultValue.
            att.DefaultValueMethod = GetOverrideValueAttributeDefaultValue;
			att.IsRequired = true;
			att.IsVisible = true;
		}


        /// <summary>
        /// Returns a boxed true, so a test that never sets the flag defaults to overriding an
        /// existing attribute value.
        /// </summary>
        public virtual object GetOverrideValueAttributeDefaultValue()
        {
            return true;
        }
		

		
		/// <summary>
		/// The attributes are added as children in the order name, value, override.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();

			ITestNode node = this;

			if (this._AttributeName == null)
				this._AttributeName = new StringTestAttribute();
			
			node.ChildNodes.Add(this._AttributeName);
			this.InitializeAttributeNameAttribute(this.AttributeName);

			if (this._AttributeValue == null)
				this._AttributeValue = new StringTestAttribute();
			
			node.ChildNodes.Add(this._AttributeValue);
			this.InitializeAttributeValueAttribute(this.AttributeValue);

			if (this._OverrideValue == null)
				this._OverrideValue = new BooleanTestAttribute();
			
			node.ChildNodes.Add(this._OverrideValue);
			this.InitializeOverrideValueAttribute(this.OverrideValue);
		}
	}
}
