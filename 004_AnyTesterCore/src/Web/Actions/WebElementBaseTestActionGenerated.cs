/*
 * Declares the settings shared by steps that act on one page element: the element definition, the
 * element's name, and a repeater holding extra locating data for an element that appears more than
 * once. Each is a test attribute in a private field, exposed through a property in the Data
 * category. OnStartingInitialization creates any null attribute, adds it to ChildNodes and then
 * runs its Initialize method. That method parents the attribute to this step, sets its name and
 * label, and marks it required and visible. The class is abstract and has no execution logic of
 * its own.
 */
#pragma warning disable 1591

namespace AnyTester.Core.Web.Actions {
	using System;
	using System.ComponentModel;
	using Ixrora.Practices.Common.Light.Collections;
	using AnyTester.Core.Attributes;
	using AnyTester.Core.Web.Types;

		/// <summary>
		/// Base action for Clicking Web Element actions.
		/// </summary>
		[Description("Base action for Clicking Web Element actions.")]
		[DisplayName("WebElementBase")]
		public abstract class WebElementBaseTestActionGenerated : WebTestAction {

		
		/// <summary>
		/// These fields stay null until OnStartingInitialization fills them, unless a setter
		/// assigned an instance first, which is then kept.
		/// </summary>
		private AnyTester.Core.Web.Types.WebElementTestAttribute _ElementDefinition ;
		private AnyTester.Core.Attributes.StringTestAttribute _ElementName ;
		private AnyTester.Core.SUTElementRepeaterTestAttribute _Repeater ;

	

		/// <summary>
		/// Initializes a new instance of the <see cref='WebElementBaseTestActionGenerated'/> class.
		/// </summary>
		public WebElementBaseTestActionGenerated() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='WebElementBaseTestActionGenerated'/> class.
		/// </summary>
		public WebElementBaseTestActionGenerated(TestAction parentAction) : 
				base(parentAction) {
		}

		/// <summary>
		/// Definição do elemento
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "ElementDefinition", Label = "Definição Elemento", ValueType = typeof(AnyTester.Core.Web.Types.WebElement))]
		[Description("Definição do elemento")]
		[DisplayName("Definição Elemento")]
		[Category("Data")]
		public AnyTester.Core.Web.Types.WebElementTestAttribute ElementDefinition {
			get {
				return _ElementDefinition;
			}
			set {
				// Only the reference is replaced; the new attribute is not parented or added to
				// ChildNodes by the setter.
				if (( _ElementDefinition != value)) {
					_ElementDefinition = value;
				}
				
			}
			
		}
		/// <summary>
		/// Nome do elemento referênciado.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "ElementName", Label = "Nome Elemento", ValueType = typeof(string))]
		[Description("Nome do elemento referênciado.")]
		[DisplayName("Nome Elemento")]
		[Category("Data")]
		[DefaultValue(null)]
		public AnyTester.Core.Attributes.StringTestAttribute ElementName {
			get {
				return _ElementName;
			}
			set {
				if (( _ElementName != value)) {
					_ElementName = value;
				}
				
			}
			
		}
		/// <summary>
		/// Como o elemento é repetido na página ele precisa de mais informação para poder ser localizado.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "Repeater", Label = "Atributos de Localização", ValueType = typeof(AnyTester.Core.SUTElementRepeater))]
		[Description("Como o elemento é repetido na página ele precisa de mais informação para poder ser localizado.")]
		[DisplayName("Atributos de Localização")]
		[Category("Data")]
		public AnyTester.Core.SUTElementRepeaterTestAttribute Repeater {
			get {
				return _Repeater;
			}
			set {
				if (( _Repeater != value)) {
					_Repeater = value;
				}
				
			}
			
		}

		/// <summary>
		/// Method is used to allow Element Definition value to be initialized.
		/// </summary>
		public virtual void InitializeElementDefinitionAttribute(AnyTester.Core.Web.Types.WebElementTestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			// The cast lets Name and Label be written; the Name matches the property's
			// TestAttributeMetaDataAttribute Name.
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ElementDefinition";
			nodeId.Label = "Definição Elemento";
			// All three element settings are marked required, so none of them is optional in the
			// editor.
			att.IsRequired = true;
			att.IsVisible = true;

		}
		/// <summary>
		/// Method is used to allow Element Name value to be initialized.
		/// </summary>
		public virtual void InitializeElementNameAttribute(AnyTester.Core.Attributes.StringTestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "ElementName";
			nodeId.Label = "Nome Elemento";
			// Required like the element definition, even though its DefaultValue is declared as
			// null.
			att.IsRequired = true;
			att.IsVisible = true;

		}
		/// <summary>
		/// Method is used to allow Repeater value to be initialized.
		/// </summary>
		public virtual void InitializeRepeaterAttribute(AnyTester.Core.SUTElementRepeaterTestAttribute att) {		
			if ( (att != null)) {
				att.ParentNode = this;
			}			
			TestNodeIdentifier nodeId = att.NodeId as TestNodeIdentifier;
			nodeId.Name = "Repeater";
			nodeId.Label = "Atributos de Localização";
			// Required; WebElementBaseTestAction.OnValidating keeps it required only for repeated
			// elements.
			att.IsRequired = true;
			att.IsVisible = true;

		}

		/// <summary>
		/// The base step is initialized first, then the three attributes are added in a fixed
		/// order: definition, name, repeater.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			ITestNode node = this;
			
			// A new attribute is created only when the field is null, so an instance set earlier
			// through the property is reused.
			if ( (this._ElementDefinition == null)) {
				this._ElementDefinition = new AnyTester.Core.Web.Types.WebElementTestAttribute();
			}
			// The attribute is added to ChildNodes before its Initialize method runs; that call
			// reads the property, which returns this same field.
			node.ChildNodes.Add(this._ElementDefinition);
			InitializeElementDefinitionAttribute(ElementDefinition);
			if ( (this._ElementName == null)) {
				this._ElementName = new AnyTester.Core.Attributes.StringTestAttribute();
			}
			node.ChildNodes.Add(this._ElementName);
			InitializeElementNameAttribute(ElementName);
			if ( (this._Repeater == null)) {
				this._Repeater = new AnyTester.Core.SUTElementRepeaterTestAttribute();
			}
			node.ChildNodes.Add(this._Repeater);
			InitializeRepeaterAttribute(Repeater);
		}
	}
}

#pragma warning restore 1591
