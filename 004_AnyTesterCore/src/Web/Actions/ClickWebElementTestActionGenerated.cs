/*
 * Declares the two settings for clicking a page element: whether a confirmation pop-up is
 * expected, and the Confirmation that describes how to answer it. OnStartingInitialization creates
 * each attribute if it is null, adds it to the action's child nodes, and then calls its Initialize
 * method. That method sets the parent, name, label and flags, and hooks up a value factory or a
 * default-value method. ClickWebElementTestAction builds on this after the base call returns.
 */
namespace AnyTester.Core.Web.Actions
{
	using System;
	using System.ComponentModel;
	using AnyTester.Core;
	using AnyTester.Core.Web.Types;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web.Types;
	
	/// <summary>
	/// Validação para garantir que o botão ou link se encontra presente e visível na página.
	/// </summary>
	[Description("Validação para garantir que o botão ou link se encontra presente e visível na página.")]
	[DisplayName("Clicar Elemento")]
	public abstract class ClickWebElementTestActionGenerated : WebElementBaseTestAction
	{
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
				// The comparison is by reference. Assigning a value only stores it, and
				// OnStartingInitialization later reuses that instance instead of creating one.
				if ((this._Confirmation != value))
				{
					this._Confirmation = value;
				}
			}
		}
		
		/// <summary>
		/// Stays null until OnStartingInitialization unless the property was set first.
		/// </summary>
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
		/// Constructor.
		/// </summary>
		public ClickWebElementTestActionGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructor that receives the instance of Test Action that holds this Data Action.
		/// </summary>
		/// <param name="parentAction">Test Action that holds this Data Action.</param>
		public ClickWebElementTestActionGenerated(TestAction parentAction) : 
				base(parentAction)
		{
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
			// A value factory is set, but no default-value method; each new value comes from
			// CreateConfirmationAttributeValue.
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
			// Returns a new Confirmation on every call, so no value is shared between actions.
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
			// A delegate is stored, so an override of GetHasConfirmationAttributeDefaultValue
			// decides the default.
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
			// Matches the DefaultValue(false) on the property, so no confirmation is expected
			// unless one is set.
			return false;
		}
		
		/// <summary>
		/// Controls the initialization of the test action.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// Base initialization runs first; Confirmation is then added before HasConfirmation.
			base.OnStartingInitialization();
			ITestNode _node = this;
			if ((this._Confirmation == null))
			{
				this._Confirmation = new ConfirmationTestAttribute();
			}
			// Added as a child before being initialized, so it is already in the node tree when
			// its parent and identifier are set.
			_node.ChildNodes.Add(this._Confirmation);
			this.InitializeConfirmationAttribute(this.Confirmation);
			if ((this._HasConfirmation == null))
			{
				this._HasConfirmation = new BooleanTestAttribute();
			}
			_node.ChildNodes.Add(this._HasConfirmation);
			// After this, both fields are non-null; the subclass relies on this when it subscribes
			// to HasConfirmation.ValueChanged.
			this.InitializeHasConfirmationAttribute(this.HasConfirmation);
		}
	}
}
