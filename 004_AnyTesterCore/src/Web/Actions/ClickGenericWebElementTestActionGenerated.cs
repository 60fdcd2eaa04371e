/*
 * Declares the settings for clicking a generic page element as test attributes: whether to check
 * that the element is visible, whether a confirmation pop-up is expected and how it is answered,
 * how the click posts back, and the name of a support view. OnStartingInitialization creates any
 * attribute object that is still null, adds it to this action's child nodes, and then passes it to
 * the matching Initialize method. Each Initialize method links the attribute to this action,
 * writes its name and label, and sets its required and visible flags. It also hooks up a
 * default-value method or a value-factory method. These methods are virtual, so a subclass can
 * extend them, as ClickGenericWebElementTestAction does for the post back mode.
 */
namespace AnyTester.Core.Web.Actions
{
	using System;
	using System.ComponentModel;
	using AnyTester.Core;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web.Types;
	
	/// <summary>
	/// Validação para garantir que um campo, botão, link ou qualquer outro elemento da página se encontra presente e visível, de acordo com o resultado esperado.
	/// </summary>
	[Description("Validação para garantir que um campo, botão, link ou qualquer outro elemento da página se encontra presente e visível, de acordo com o resultado esperado.")]
	[DisplayName("Clicar Elemento Genérico")]
	public abstract class ClickGenericWebElementTestActionGenerated : GenericWebElementBaseTestAction
	{
		/// <summary>
		/// Verificar se o elemento está visível.
		/// </summary>
		[TestAttributeMetaData(Name="AssertVisible", Label="Verificar visibilidade", ValueType=typeof(Nullable<Boolean>))]
		[Category("Data")]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Verificar se o elemento está visível.")]
		[DisplayName("Verificar visibilidade")]
		[ReadOnly(true)]
		public BooleanTestAttribute AssertVisible
		{
			get
			{
				return _AssertVisible;
			}
			set
			{
				// The comparison is by reference. The setter only stores the instance. If a value
				// is assigned before initialization, OnStartingInitialization uses that instance
				// instead of creating a new one.
				if ((this._AssertVisible != value))
				{
					this._AssertVisible = value;
				}
			}
		}
		
		/// <summary>
		/// Stays null until OnStartingInitialization creates it, unless the property was set first.
		/// </summary>
		private BooleanTestAttribute _AssertVisible;
		
		/// <summary>
		/// Confirmação
		/// </summary>
		[TestAttributeMetaData(Name="Confirmation", Label="Confirmação", ValueType=typeof(Confirmation))]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Confirmação")]
		[DisplayName("Confirmação")]
		[ReadOnly(true)]
		public ConfirmationTestAttribute Confirmation
		{
			get
			{
				return _Confirmation;
			}
			set
			{
				if ((this._Confirmation != value))
				{
					this._Confirmation = value;
				}
			}
		}
		
		private ConfirmationTestAttribute _Confirmation;
		
		/// <summary>
		/// Tem mensagem de confirmação.
		/// </summary>
		[TestAttributeMetaData(Name="HasConfirmation", Label="Tem mensagem de confirmação", ValueType=typeof(Nullable<Boolean>))]
		[Category("Data")]
		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Tem mensagem de confirmação.")]
		[DisplayName("Tem mensagem de confirmação")]
		[ReadOnly(true)]
		public BooleanTestAttribute HasConfirmation
		{
			get
			{
				return _HasConfirmation;
			}
			set
			{
				if ((this._HasConfirmation != value))
				{
					this._HasConfirmation = value;
				}
			}
		}
		
		private BooleanTestAttribute _HasConfirmation;
		
		/// <summary>
		/// Modo Post Back.
		/// </summary>
		[TestAttributeMetaData(Name="OnClickPostBackMode", Label="Modo Post Back", ValueType=typeof(Nullable<PostBackModesTestEnumeration>))]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Modo Post Back.")]
		[DisplayName("Modo Post Back")]
		[ReadOnly(true)]
		public PostBackModesTestEnumerationTestAttribute OnClickPostBackMode
		{
			get
			{
				return _OnClickPostBackMode;
			}
			set
			{
				if ((this._OnClickPostBackMode != value))
				{
					this._OnClickPostBackMode = value;
				}
			}
		}
		
		private PostBackModesTestEnumerationTestAttribute _OnClickPostBackMode;
		
		/// <summary>
		/// Nome da Support View.
		/// </summary>
		[TestAttributeMetaData(Name="SupportViewName", Label="Nome da Support View", ValueType=typeof(System.String))]
		[Category("Data")]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Nome da Support View.")]
		[DisplayName("Nome da Support View")]
		[ReadOnly(true)]
		public StringTestAttribute SupportViewName
		{
			get
			{
				return _SupportViewName;
			}
			set
			{
				if ((this._SupportViewName != value))
				{
					this._SupportViewName = value;
				}
			}
		}
		
		private StringTestAttribute _SupportViewName;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public ClickGenericWebElementTestActionGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor that receives the instance of Test Action that holds this Data Action.
		/// </summary>
		/// <param name="parentAction">Test Action that holds this Data Action.</param>
		public ClickGenericWebElementTestActionGenerated(TestAction parentAction) : 
				base(parentAction)
		{
		}
		
		/// <summary>
		/// Controls the initialization of Attribute <code>AssertVisible</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		public virtual void InitializeAssertVisibleAttribute(BooleanTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			// The name and label written here are the same strings given in the
			// TestAttributeMetaData on the AssertVisible property.
			TestNodeIdentifier _identifier = (att.NodeId as TestNodeIdentifier);
			_identifier.Name = @"AssertVisible";
			_identifier.Label = @"Verificar visibilidade";
			// A delegate is stored rather than a value, so an override of
			// GetAssertVisibleAttributeDefaultValue in a subclass is the one that gets called.
			att.DefaultValueMethod = GetAssertVisibleAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Controls the initial value for Attribute <code>AssertVisible</code>.
		/// </summary>
		/// <returns>The default value for attribute.</returns>
		public virtual System.Object GetAssertVisibleAttributeDefaultValue()
		{
			// Returns a boxed bool, matching the DefaultValue(true) on the property, so the
			// visibility check is on unless it is changed.
			return true;
		}
		
		/// <summary>
		/// Controls the initialization of Attribute <code>Confirmation</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		public virtual void InitializeConfirmationAttribute(ConfirmationTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			// Confirmation gets a value factory but no default-value method, unlike the Boolean
			// attributes.
			att.ValueMethod = CreateConfirmationAttributeValue;
			TestNodeIdentifier _identifier = (att.NodeId as TestNodeIdentifier);
			_identifier.Name = @"Confirmation";
			_identifier.Label = @"Confirmação";
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Controls the value for Attribute <code>Confirmation</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		/// <returns>New value for attribute.</returns>
		public virtual Confirmation CreateConfirmationAttributeValue(TestAttribute<Confirmation> att)
		{
			// Each call builds a new Confirmation, so two attributes never share one value object.
			return new Confirmation();
		}
		
		/// <summary>
		/// Controls the initialization of Attribute <code>HasConfirmation</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		public virtual void InitializeHasConfirmationAttribute(BooleanTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier _identifier = (att.NodeId as TestNodeIdentifier);
			_identifier.Name = @"HasConfirmation";
			_identifier.Label = @"Tem mensagem de confirmação";
			// The default comes from GetHasConfirmationAttributeDefaultValue, which returns false,
			// so confirmation handling is off until it is turned on.
			att.DefaultValueMethod = GetHasConfirmationAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Controls the initial value for Attribute <code>HasConfirmation</code>.
		/// </summary>
		/// <returns>The default value for attribute.</returns>
		public virtual System.Object GetHasConfirmationAttributeDefaultValue()
		{
			return false;
		}
		
		/// <summary>
		/// Controls the initialization of Attribute <code>OnClickPostBackMode</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		public virtual void InitializeOnClickPostBackModeAttribute(PostBackModesTestEnumerationTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			// This attribute gets both a value factory, which returns null, and a default-value
			// method, which returns None.
			att.ValueMethod = CreateOnClickPostBackModeAttributeValue;
			TestNodeIdentifier _identifier = (att.NodeId as TestNodeIdentifier);
			_identifier.Name = @"OnClickPostBackMode";
			_identifier.Label = @"Modo Post Back";
			att.DefaultValueMethod = GetOnClickPostBackModeAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Controls the initial value for Attribute <code>OnClickPostBackMode</code>.
		/// </summary>
		/// <returns>The default value for attribute.</returns>
		public virtual System.Object GetOnClickPostBackModeAttributeDefaultValue()
		{
			// None is the same post back mode that ClickGenericWebElementTestAction maps to
			// AutoPostBackMode.None.
			return PostBackModesTestEnumeration.None;
		}
		
		/// <summary>
		/// Controls the value for Attribute <code>OnClickPostBackMode</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		/// <returns>New value for attribute.</returns>
		public virtual System.Nullable<PostBackModesTestEnumeration> CreateOnClickPostBackModeAttributeValue(TestAttribute<System.Nullable<PostBackModesTestEnumeration>> att)
		{
			// The default of a nullable enum is null, so the factory starts the attribute with no
			// mode chosen.
			return default(System.Nullable<PostBackModesTestEnumeration>);
		}
		
		/// <summary>
		/// Controls the initialization of Attribute <code>SupportViewName</code>.
		/// </summary>
		/// <param name="att">Instance that holds this action.</param>
		public virtual void InitializeSupportViewNameAttribute(StringTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			// SupportViewName gets neither a value factory nor a default-value method, which
			// matches the DefaultValue(null) on the property.
			TestNodeIdentifier _identifier = (att.NodeId as TestNodeIdentifier);
			_identifier.Name = @"SupportViewName";
			_identifier.Label = @"Nome da Support View";
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Controls the initialization of the test action.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// Base initialization runs first. The five attributes are then handled in a fixed
			// order: AssertVisible, Confirmation, HasConfirmation, OnClickPostBackMode,
			// SupportViewName.
			base.OnStartingInitialization();
			ITestNode _node = this;
			if ((this._AssertVisible == null))
			{
				this._AssertVisible = new BooleanTestAttribute();
			}
			// The attribute is added to ChildNodes before its Initialize method runs, so it is
			// already a child of this node when it is configured.
			_node.ChildNodes.Add(this._AssertVisible);
			this.InitializeAssertVisibleAttribute(this.AssertVisible);
			if ((this._Confirmation == null))
			{
				this._Confirmation = new ConfirmationTestAttribute();
			}
			_node.ChildNodes.Add(this._Confirmation);
			// Passes the property, which returns the same field that was just added to ChildNodes.
			this.InitializeConfirmationAttribute(this.Confirmation);
			if ((this._HasConfirmation == null))
			{
				this._HasConfirmation = new BooleanTestAttribute();
			}
			_node.ChildNodes.Add(this._HasConfirmation);
			this.InitializeHasConfirmationAttribute(this.HasConfirmation);
			if ((this._OnClickPostBackMode == null))
			{
				this._OnClickPostBackMode = new PostBackModesTestEnumerationTestAttribute();
			}
			_node.ChildNodes.Add(this._OnClickPostBackMode);
			// This call goes through the virtual method, so the override in
			// ClickGenericWebElementTestAction runs here, during base initialization.
			this.InitializeOnClickPostBackModeAttribute(this.OnClickPostBackMode);
			if ((this._SupportViewName == null))
			{
				this._SupportViewName = new StringTestAttribute();
			}
			_node.ChildNodes.Add(this._SupportViewName);
			// After this line all five backing fields are non-null. The subclass's
			// OnStartingInitialization depends on this when it subscribes to their ValueChanged
			// events.
			this.InitializeSupportViewNameAttribute(this.SupportViewName);
		}
	}
}
