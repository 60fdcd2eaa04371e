/*
 * Declares the designer-facing part of the current-page assertion step: six test attributes
 * (assertion message, retry wait in milliseconds, retry count, page mode, query-string flag and
 * page name), each with property-grid metadata, a backing field and a virtual initializer.
 * OnStartingInitialization creates any attribute that is still null, adds it to ChildNodes and
 * then calls the matching Initialize method. That method sets the attribute's parent, node name,
 * label, and whether it is required and visible. The two retry attributes and the query-string
 * flag get default-value callbacks. The concrete subclass overrides the page and mode initializers
 * and does the actual checking.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.SeleniumApi;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Actions;
using AnyTester.Core.Types;
using AnyTester.Core.Web.Actions;
using AnyTester.Core.Designer;
using AnyTester.Core.Runner;

namespace AnyTester.Core.Web.Actions
{
	///<summary>
	/// Validação para garantir que a página que surge durante os testes está de acordo com o resultado esperado.
	///</summary>
	[Description("Validação para garantir que a página que surge durante os testes está de acordo com o resultado esperado.")]
	[DisplayName("Verificar Qual a Página Actual")]
	public abstract partial class AssertCurrentWebPageTestActionGenerated : WebTestAction, IPositiveAssertTestAction
	{
		/// <summary>
		/// Holds the text describing the check; it is created in OnStartingInitialization unless an
		/// instance was assigned before then.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _AssertMessage;
		[Category("Verificação")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "AssertMessage", Label = "Mensagem verificação", ValueType = typeof(string))]
		[Description("Mensagem que descreve a verificação sendo feita.")]
		[DisplayName("Mensagem verificação")]
		public AnyTester.Core.Attributes.StringTestAttribute AssertMessage
		{
			get { return _AssertMessage; }
			set
			{
				// Assigning the instance already held does nothing; any other value, null
				// included, replaces the field without reparenting it or adding it to ChildNodes,
				// so a replacement set after initialization is not wired in by this setter.
				if (object.ReferenceEquals(_AssertMessage, value) == false)
				{
					_AssertMessage = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the AssertMessage attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeAssertMessageAttribute(StringTestAttribute att)
		{
			// The lines after this one dereference att, so callers must pass an instance;
			// OnStartingInitialization always does.
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "AssertMessage";
			((TestNodeIdentifier)att.NodeId).Label = "Mensagem verificação";
			// Required, so the step expects an assertion message; ModeName and the two retry
			// settings are the optional attributes.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		/// <summary>
		/// Wait between retries in milliseconds, per its label; optional, with a default taken from
		/// the runner configuration.
		/// </summary>
		private AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain;
		[Category("Verificação")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "HowLongToWaitToTryAgain", Label = "Quanto tempo para voltar a tentar a verificação (ms)", ValueType = typeof(int?))]
		[Description("Tempo de espera até voltar a tentar a verificação.")]
		[DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowLongToWaitToTryAgain
		{
			get { return _HowLongToWaitToTryAgain; }
			set
			{
				if (object.ReferenceEquals(_HowLongToWaitToTryAgain, value) == false)
				{
					_HowLongToWaitToTryAgain = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the HowLongToWaitToTryAgain attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeHowLongToWaitToTryAgainAttribute(Int32TestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "HowLongToWaitToTryAgain";
			((TestNodeIdentifier)att.NodeId).Label = "Quanto tempo para voltar a tentar a verificação (ms)";
			// The default is supplied through a callback rather than a stored value, so it
			// reflects RunnerConfiguration.Instance whenever the callback is invoked.
			att.DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		public virtual object GetHowLongToWaitToTryAgainAttributeDefaultValue()
		{
			// Read on each call, so a change to the runner configuration after this action was
			// built still shows up as the default.
			return RunnerConfiguration.Instance.HowLongToWaitToTryAgain;
		}
		/// <summary>
		/// Number of times to retry the verification; optional, and like the wait it defaults to a
		/// runner configuration value.
		/// </summary>
		private AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry;
		[Description("Número de vezes que se deve voltar a tentar a verificação.")]
		[DisplayName("Tentar a verificação quantas vezes")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "HowManyTimesToRetry", Label = "Tentar a verificação quantas vezes", ValueType = typeof(int?))]
		[Category("Verificação")]
		[DefaultValue(null)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowManyTimesToRetry
		{
			get { return _HowManyTimesToRetry; }
			set
			{
				if (object.ReferenceEquals(_HowManyTimesToRetry, value) == false)
				{
					_HowManyTimesToRetry = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the HowManyTimesToRetry attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeHowManyTimesToRetryAttribute(Int32TestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "HowManyTimesToRetry";
			((TestNodeIdentifier)att.NodeId).Label = "Tentar a verificação quantas vezes";
			att.DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		public virtual object GetHowManyTimesToRetryAttributeDefaultValue()
		{
			return RunnerConfiguration.Instance.HowManyTimesToRetry;
		}
		/// <summary>
		/// Mode the page is expected to be in; optional, and the subclass gives it a mode picker, a
		/// default taken from the selected page, and hides it when the page is unknown.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _ModeName;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ReadOnly(true)]
		[Category("Data")]
		[TestAttributeMetaData(Name = "ModeName", Label = "Modo da Página", ValueType = typeof(string))]
		[Description("Modo em que a página deve estar.")]
		[DisplayName("Modo da Página")]
		[DefaultValue(null)]
		public AnyTester.Core.Attributes.StringTestAttribute ModeName
		{
			get { return _ModeName; }
			set
			{
				if (object.ReferenceEquals(_ModeName, value) == false)
				{
					_ModeName = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the ModeName attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeModeNameAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "ModeName";
			((TestNodeIdentifier)att.NodeId).Label = "Modo da Página";
			att.IsRequired = false;
			att.IsVisible = true;
		}
		/// <summary>
		/// Chooses between comparing only the path and comparing path plus query string; required,
		/// with false as both the declared and the computed default.
		/// </summary>
		private AnyTester.Core.Attributes.BooleanTestAttribute _VerifyQueryString;
		[Description("Indica se deve verificar a QueryString ou somente o path.")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name = "VerifyQueryString", Label = "Verificar QueryString?", ValueType = typeof(bool?))]
		[Category("Data")]
		[DisplayName("Verificar QueryString?")]
		[DefaultValue(false)]
		public AnyTester.Core.Attributes.BooleanTestAttribute VerifyQueryString
		{
			get { return _VerifyQueryString; }
			set
			{
				if (object.ReferenceEquals(_VerifyQueryString, value) == false)
				{
					_VerifyQueryString = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the VerifyQueryString attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeVerifyQueryStringAttribute(BooleanTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "VerifyQueryString";
			((TestNodeIdentifier)att.NodeId).Label = "Verificar QueryString?";
			att.DefaultValueMethod = GetVerifyQueryStringAttributeDefaultValue;
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Matches the DefaultValue(false) on the property, so the grid and the attribute agree
		/// that only the path is compared unless the user turns the flag on.
		/// </summary>
		public virtual object GetVerifyQueryStringAttributeDefaultValue()
		{
			return false;
		}
		/// <summary>
		/// Name of the expected page, which the subclass looks up to find the screen type and its
		/// modes.
		/// </summary>
		private AnyTester.Core.Attributes.StringTestAttribute _WebPageName;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DisplayName("Nome da Página")]
		[Category("Data")]
		[TestAttributeMetaData(Name = "WebPageName", Label = "Nome da Página", ValueType = typeof(string))]
		[Description("Nome da página a verificar.")]
		public AnyTester.Core.Attributes.StringTestAttribute WebPageName
		{
			get { return _WebPageName; }
			set
			{
				if (object.ReferenceEquals(_WebPageName, value) == false)
				{
					_WebPageName = value;
				}
			}
		}
		
		/// <summary>
		/// Initializes the WebPageName attribute.
		/// </summary>
		/// <param name="att">The att.</param>
		public virtual void InitializeWebPageNameAttribute(StringTestAttribute att)
		{
			if (att != null) { att.ParentNode = this; }
			((TestNodeIdentifier)att.NodeId).Name = "WebPageName";
			((TestNodeIdentifier)att.NodeId).Label = "Nome da Página";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Creates the test attibures.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			// An attribute already assigned through the setter is kept; a new one is created only
			// while the field is still null.
			if (_AssertMessage == null) { _AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute(); }
			// Each attribute follows the same sequence: create if missing, add to ChildNodes, then
			// initialize.
			ChildNodes.Add(_AssertMessage);
			// Goes through the property and the virtual initializer, so subclass overrides such as
			// the page and mode value editors are applied here.
			InitializeAssertMessageAttribute(this.AssertMessage);
			
			if (_HowLongToWaitToTryAgain == null) { _HowLongToWaitToTryAgain = new AnyTester.Core.Attributes.Int32TestAttribute(); }
			ChildNodes.Add(_HowLongToWaitToTryAgain);
			InitializeHowLongToWaitToTryAgainAttribute(this.HowLongToWaitToTryAgain);
			
			if (_HowManyTimesToRetry == null) { _HowManyTimesToRetry = new AnyTester.Core.Attributes.Int32TestAttribute(); }
			ChildNodes.Add(_HowManyTimesToRetry);
			InitializeHowManyTimesToRetryAttribute(this.HowManyTimesToRetry);
			
			if (_ModeName == null) { _ModeName = new AnyTester.Core.Attributes.StringTestAttribute(); }
			ChildNodes.Add(_ModeName);
			InitializeModeNameAttribute(this.ModeName);
			
			if (_VerifyQueryString == null) { _VerifyQueryString = new AnyTester.Core.Attributes.BooleanTestAttribute(); }
			ChildNodes.Add(_VerifyQueryString);
			InitializeVerifyQueryStringAttribute(this.VerifyQueryString);
			
			if (_WebPageName == null) { _WebPageName = new AnyTester.Core.Attributes.StringTestAttribute(); }
			ChildNodes.Add(_WebPageName);
			// WebPageName is initialized last, so overrides of the earlier initializers cannot
			// rely on it being parented or named yet; the subclass wires the mode default to it
			// only in OnEndedInitialization.
			InitializeWebPageNameAttribute(this.WebPageName);
			
		}

		/// <summary>
		/// This constructor creates no attributes itself; they come from OnStartingInitialization.
		/// </summary>
		public AssertCurrentWebPageTestActionGenerated() {
		}

		/// <summary>
		/// Passes the parent action to the base; attribute setup is again left to
		/// OnStartingInitialization.
		/// </summary>
		public AssertCurrentWebPageTestActionGenerated(TestAction parentAction)  : base(parentAction) {
		}
	}
}
