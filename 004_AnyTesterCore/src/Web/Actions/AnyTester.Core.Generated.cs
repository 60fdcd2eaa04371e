/*
 * Defines two browser-window test steps. Each is split into an abstract base that declares and
 * wires its settings as attribute objects and a concrete class that runs the check. During
 * initialization each base creates any missing attribute objects, adds them to the node's
 * children, and sets their names, labels, required flags and default-value delegates. At execution
 * the closed check reads Selenium's window names, logs an error if the named window is still
 * listed, then closes it through Root and drops its support view. The open check logs an error if
 * the name is absent, then opens the window and can select it. Both repeat that close or open step
 * when contextualization finishes.
 */
using System.Linq;
using AnyTester.Core;
using AnyTester.Core.Runner;
using AnyTester.Core.Attributes;




namespace AnyTester.Core.Web.Actions
{
	#region Class AssertBrowserWindowIsClosedTestActionGenerated
	
	/// <summary>
	/// Validação para garantir que a página ou janela pop-up se encontra fechada, de acordo com o resultado esperado.
	/// </summary>
	[System.ComponentModel.DisplayName("Verificar Janela está Fechada")]
	[System.ComponentModel.Description("Validação para garantir que a página ou janela pop-up se encontra fechada, de acordo com o resultado esperado.")]
	public abstract class AssertBrowserWindowIsClosedTestActionGenerated : BrowserWindowBaseTestAction, IPositiveAssertTestAction
	{
		
		#region Fields
		
		/// <summary>
		/// Backing field for the assertion message; it stays null until OnStartingInitialization
		/// creates it, unless a value was assigned beforehand.
		/// </summary>
		AnyTester.Core.Attributes.StringTestAttribute _AssertMessage;
		
		/// <summary>
		/// Backing field for the retry delay in milliseconds. When the step does not set it, its
		/// default comes from the runner configuration.
		/// </summary>
		AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain;
		
		/// <summary>
		/// Backing field for the retry count. Like the delay, its default is read from the runner
		/// configuration through a delegate.
		/// </summary>
		AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry;
		
		#endregion
		
		#region Constructors
		
		public AssertBrowserWindowIsClosedTestActionGenerated()
		{
		}
		
		public AssertBrowserWindowIsClosedTestActionGenerated(TestAction parentAction)
			: base(parentAction)
		{
		}
		#endregion
		
		
		#region Attributes
		
		/// <summary>
		/// With ReadOnly(true), a property grid cannot swap the attribute object itself. Content
		/// serialization makes designers write the object's inner values, not a new instance.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Mensagem que descreve a verificação sendo feita.")]
		[TestAttributeMetaData(Name="AssertMessage", Label="Mensagem verificação", ValueType=typeof(string))]
		[System.ComponentModel.Category("Verificação")]
		[System.ComponentModel.DisplayName("Mensagem verificação")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute AssertMessage
		{
			get
			{
				return _AssertMessage;
			}
			// The setter only stores a different reference. Assigning the same object again
			// changes nothing.
			set
			{
				if ((_AssertMessage != value))
				{
					_AssertMessage = value;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("Verificação")]
		[TestAttributeMetaData(Name="HowLongToWaitToTryAgain", Label="Quanto tempo para voltar a tentar a verificação (ms)", ValueType=typeof(int?))]
		[System.ComponentModel.Description("Tempo de espera até voltar a tentar a verificação.")]
		[System.ComponentModel.DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowLongToWaitToTryAgain
		{
			get
			{
				return _HowLongToWaitToTryAgain;
			}
			set
			{
				if ((_HowLongToWaitToTryAgain != value))
				{
					_HowLongToWaitToTryAgain = value;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("Verificação")]
		[TestAttributeMetaData(Name="HowManyTimesToRetry", Label="Tentar a verificação quantas vezes", ValueType=typeof(int?))]
		[System.ComponentModel.Description("Número de vezes que se deve voltar a tentar a verificação.")]
		[System.ComponentModel.DisplayName("Tentar a verificação quantas vezes")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowManyTimesToRetry
		{
			get
			{
				return _HowManyTimesToRetry;
			}
			set
			{
				if ((_HowManyTimesToRetry != value))
				{
					_HowManyTimesToRetry = value;
				}
			}
		}
		#endregion
		
		#region Initialize Methods
		
		/// <summary>
		/// Makes this step the parent of the attribute and sets its identifier name and label to
		/// match the metadata above. The message is marked required and visible, so a step without
		/// one is expected to fail validation.
		/// </summary>
		public virtual void InitializeAssertMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			// The identifier is reached through a cast to TestNodeIdentifier. The name and label
			// written here are the ones the runner shows and looks up.
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "AssertMessage";
			attId.Label = "Mensagem verificação";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		public virtual void InitializeHowLongToWaitToTryAgainAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "HowLongToWaitToTryAgain";
			attId.Label = "Quanto tempo para voltar a tentar a verificação (ms)";
			// The default is stored as a delegate, not a number. The configuration value is
			// therefore read each time the default is asked for, not once at initialization.
			att.DefaultValueMethod = new System.Func<System.Object>(GetHowLongToWaitToTryAgainAttributeDefaultValue);
			// The retry settings are optional because the delegate supplies a value when the step
			// leaves them empty.
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Returns the runner-wide delay from the RunnerConfiguration singleton, boxed as object to
		/// fit the Func&lt;object&gt; default hook.
		/// </summary>
		public virtual System.Object GetHowLongToWaitToTryAgainAttributeDefaultValue()
		{
			return RunnerConfiguration.Instance.HowLongToWaitToTryAgain;
		}
		
		public virtual void InitializeHowManyTimesToRetryAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "HowManyTimesToRetry";
			attId.Label = "Tentar a verificação quantas vezes";
			att.DefaultValueMethod = new System.Func<System.Object>(GetHowManyTimesToRetryAttributeDefaultValue);
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Returns the runner-wide retry count. Changing it in RunnerConfiguration changes the
		/// default for every step that leaves this attribute empty.
		/// </summary>
		public virtual System.Object GetHowManyTimesToRetryAttributeDefaultValue()
		{
			return RunnerConfiguration.Instance.HowManyTimesToRetry;
		}
		
		/// <summary>
		/// The base initialization runs first. Then each attribute is created if missing, added to
		/// the child nodes and initialized, in the fixed order message, delay, retry count.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisAsNode = this;
			// An attribute already assigned, for example by a loader, is kept. Only a missing one
			// is replaced with a fresh instance.
			if ((_AssertMessage == null))
			{
				_AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute();
			}
			// The attribute is added to the child nodes before it is initialized, so it sits in
			// the tree under this step while its identifier is being set.
			thisAsNode.ChildNodes.Add(_AssertMessage);
			InitializeAssertMessageAttribute(AssertMessage);
			if ((_HowLongToWaitToTryAgain == null))
			{
				_HowLongToWaitToTryAgain = new AnyTester.Core.Attributes.Int32TestAttribute();
			}
			thisAsNode.ChildNodes.Add(_HowLongToWaitToTryAgain);
			InitializeHowLongToWaitToTryAgainAttribute(HowLongToWaitToTryAgain);
			if ((_HowManyTimesToRetry == null))
			{
				_HowManyTimesToRetry = new AnyTester.Core.Attributes.Int32TestAttribute();
			}
			thisAsNode.ChildNodes.Add(_HowManyTimesToRetry);
			InitializeHowManyTimesToRetryAttribute(HowManyTimesToRetry);
		}
		#endregion
	}
	#endregion
	#region Class AssertBrowserWindowIsClosedTestAction
	
	/// <summary>
	/// Validação para garantir que a página ou janela pop-up se encontra fechada, de acordo com o resultado esperado.
	/// </summary>
	public class AssertBrowserWindowIsClosedTestAction : AssertBrowserWindowIsClosedTestActionGenerated
	{
		
		/// <summary>
		/// First checks the browser's real windows, then updates Root's window tracking. A failed
		/// check is reported but does not stop the close.
		/// </summary>
		protected override void DoExecuteTestCommands()
		{
			// Asks Selenium for the names of all windows the browser currently has open.
			string[] windowNames = WebTestDefinition.Selenium.GetAllWindowNames();
			// Compares names exactly with Equals. For example, with windows "main" and "popup1"
			// and WindowName "popup1", a match is found and an error saying the window is still
			// open is logged.
			if ((windowNames.FirstOrDefault(inName => inName.Equals(this.WindowName.Value)) != null))
			{
				this.Root.AddExecutionMessage(new TestExecutionMessage {
								Message = string.Format(@"Janela nomeada ""{0}"" ainda está aberta!", this.WindowName.Value), 
								Type = TestExecutionMessageType.Error, 
								Owner = this
							});
			}
			// Runs whether or not the error above was logged, so the window is closed in both
			// cases.
			CloseWindow();
			if (WindowName.HasValue)
			{
				// After closing, the support view kept for this window name is removed from Root
				// as well.
				Root.RemoveSupprtViewWindow(WindowName.Value);
			}
		}
		
		/// <summary>
		/// Once contextualization of the base has finished, applies the same close and support-view
		/// removal as execution, so Root's window set reflects this step from then on.
		/// </summary>
		protected override void OnFinishedContextualization()
		{
			base.OnFinishedContextualization();
			CloseWindow();
			if (WindowName.HasValue)
			{
				Root.RemoveSupprtViewWindow(WindowName.Value);
			}
		}
		
		/// <summary>
		/// Does nothing when no window name is set. When the name is set but Root has no such
		/// window, it adds a validation warning with key "WindowNotOpen" instead of closing.
		/// </summary>
		private void CloseWindow()
		{
			if (WindowName.HasValue)
			{
				if (Root.HasWindow(WindowName.Value))
				{
					Root.CloseWindow(WindowName.Value);
				}
				else
				{
					// The warning goes to the node's validation messages, not the execution
					// messages, and is typed Warning rather than Error.
					ValidationMessages.Add(new TestNodeValidationMessage("WindowNotOpen") {
									Text = string.Format(@"Não é possível fechar a janela ""{0}"" pois a mesma não está aberta!", this.WindowName.Value), 
									MessageType = TestNodeValidationMessageType.Warning
								});
				}
			}
		}
		
		#region Constructors
		
		public AssertBrowserWindowIsClosedTestAction()
		{
		}
		
		public AssertBrowserWindowIsClosedTestAction(TestAction parentAction) : 
				base(parentAction)
		{
		}
		#endregion
		
		
	}
	#endregion
	
	
	#region Class AssertBrowserWindowIsOpenTestActionGenerated
	
	/// <summary>
	/// Validação para garantir que a página ou janela pop-up se encontra aberta, de acordo com o resultado esperado.
	/// </summary>
	[System.ComponentModel.DisplayName("Verificar Janela está Aberta")]
	[System.ComponentModel.Description("Validação para garantir que a página ou janela pop-up se encontra aberta, de acordo com o resultado esperado.")]
	public abstract class AssertBrowserWindowIsOpenTestActionGenerated : BrowserWindowBaseTestAction, IPositiveAssertTestAction
	{
		
		#region Fields
		
		/// <summary>
		/// Same backing fields and defaults as the closed check, plus _SelectWindow, which decides
		/// whether the newly opened window is selected.
		/// </summary>
		AnyTester.Core.Attributes.StringTestAttribute _AssertMessage;
		
		AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain;
		
		AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry;
		
		/// <summary>
		/// Backing field for the select flag. It is declared with ValueType bool? and its default
		/// delegate returns true.
		/// </summary>
		AnyTester.Core.Attributes.BooleanTestAttribute _SelectWindow;
		
		#endregion
		
		#region Constructors
		
		public AssertBrowserWindowIsOpenTestActionGenerated()
		{
		}
		
		public AssertBrowserWindowIsOpenTestActionGenerated(TestAction parentAction)
			: base(parentAction)
		{
		}
		#endregion
		
		
		#region Attributes
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Mensagem que descreve a verificação sendo feita.")]
		[TestAttributeMetaData(Name="AssertMessage", Label="Mensagem verificação", ValueType=typeof(string))]
		[System.ComponentModel.Category("Verificação")]
		[System.ComponentModel.DisplayName("Mensagem verificação")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public AnyTester.Core.Attributes.StringTestAttribute AssertMessage
		{
			get
			{
				return _AssertMessage;
			}
			set
			{
				if ((_AssertMessage != value))
				{
					_AssertMessage = value;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("Verificação")]
		[TestAttributeMetaData(Name="HowLongToWaitToTryAgain", Label="Quanto tempo para voltar a tentar a verificação (ms)", ValueType=typeof(int?))]
		[System.ComponentModel.Description("Tempo de espera até voltar a tentar a verificação.")]
		[System.ComponentModel.DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowLongToWaitToTryAgain
		{
			get
			{
				return _HowLongToWaitToTryAgain;
			}
			set
			{
				if ((_HowLongToWaitToTryAgain != value))
				{
					_HowLongToWaitToTryAgain = value;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Category("Verificação")]
		[TestAttributeMetaData(Name="HowManyTimesToRetry", Label="Tentar a verificação quantas vezes", ValueType=typeof(int?))]
		[System.ComponentModel.Description("Número de vezes que se deve voltar a tentar a verificação.")]
		[System.ComponentModel.DisplayName("Tentar a verificação quantas vezes")]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.ReadOnly(true)]
		public AnyTester.Core.Attributes.Int32TestAttribute HowManyTimesToRetry
		{
			get
			{
				return _HowManyTimesToRetry;
			}
			set
			{
				if ((_HowManyTimesToRetry != value))
				{
					_HowManyTimesToRetry = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the other settings, this one is in the "Data" category and declares
		/// DefaultValue(true), which matches GetSelectWindowAttributeDefaultValue.
		/// </summary>
		[System.ComponentModel.Description("Indica se deve seleccionar a janela após verificar que a mesma encontra-se aberta.")]
		[System.ComponentModel.Category("Data")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.DisplayName("Seleccionar Janela?")]
		[TestAttributeMetaData(Name="SelectWindow", Label="Seleccionar Janela?", ValueType=typeof(bool?))]
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.DefaultValue(true)]
		public AnyTester.Core.Attributes.BooleanTestAttribute SelectWindow
		{
			get
			{
				return _SelectWindow;
			}
			set
			{
				if ((_SelectWindow != value))
				{
					_SelectWindow = value;
				}
			}
		}
		#endregion
		
		#region Initialize Methods
		
		public virtual void InitializeAssertMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "AssertMessage";
			attId.Label = "Mensagem verificação";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		public virtual void InitializeHowLongToWaitToTryAgainAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "HowLongToWaitToTryAgain";
			attId.Label = "Quanto tempo para voltar a tentar a verificação (ms)";
			att.DefaultValueMethod = new System.Func<System.Object>(GetHowLongToWaitToTryAgainAttributeDefaultValue);
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		public virtual System.Object GetHowLongToWaitToTryAgainAttributeDefaultValue()
		{
			return RunnerConfiguration.Instance.HowLongToWaitToTryAgain;
		}
		
		public virtual void InitializeHowManyTimesToRetryAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "HowManyTimesToRetry";
			attId.Label = "Tentar a verificação quantas vezes";
			att.DefaultValueMethod = new System.Func<System.Object>(GetHowManyTimesToRetryAttributeDefaultValue);
			att.IsRequired = false;
			att.IsVisible = true;
		}
		
		public virtual System.Object GetHowManyTimesToRetryAttributeDefaultValue()
		{
			return RunnerConfiguration.Instance.HowManyTimesToRetry;
		}
		
		/// <summary>
		/// Marks the flag required, but also gives it a default delegate, so a step that leaves it
		/// empty still resolves to true.
		/// </summary>
		public virtual void InitializeSelectWindowAttribute(AnyTester.Core.Attributes.BooleanTestAttribute att)
		{
			if ((att != null))
			{
				att.ParentNode = this;
			}
			TestNodeIdentifier attId = (att.NodeId as TestNodeIdentifier);
			attId.Name = "SelectWindow";
			attId.Label = "Seleccionar Janela?";
			att.DefaultValueMethod = new System.Func<System.Object>(GetSelectWindowAttributeDefaultValue);
			att.IsRequired = true;
			att.IsVisible = true;
		}
		
		/// <summary>
		/// Always returns true boxed as object, so windows are selected after opening unless the
		/// step sets the flag to false.
		/// </summary>
		public virtual System.Object GetSelectWindowAttributeDefaultValue()
		{
			return true;
		}
		
		/// <summary>
		/// Same creation, attachment and initialization order as the closed check, with
		/// SelectWindow handled last.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisAsNode = this;
			if ((_AssertMessage == null))
			{
				_AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute();
			}
			thisAsNode.ChildNodes.Add(_AssertMessage);
			InitializeAssertMessageAttribute(AssertMessage);
			if ((_HowLongToWaitToTryAgain == null))
			{
				_HowLongToWaitToTryAgain = new AnyTester.Core.Attributes.Int32TestAttribute();
			}
			thisAsNode.ChildNodes.Add(_HowLongToWaitToTryAgain);
			InitializeHowLongToWaitToTryAgainAttribute(HowLongToWaitToTryAgain);
			if ((_HowManyTimesToRetry == null))
			{
				_HowManyTimesToRetry = new AnyTester.Core.Attributes.Int32TestAttribute();
			}
			thisAsNode.ChildNodes.Add(_HowManyTimesToRetry);
			InitializeHowManyTimesToRetryAttribute(HowManyTimesToRetry);
			if ((_SelectWindow == null))
			{
				_SelectWindow = new AnyTester.Core.Attributes.BooleanTestAttribute();
			}
			thisAsNode.ChildNodes.Add(_SelectWindow);
			InitializeSelectWindowAttribute(SelectWindow);
		}
		#endregion
	}
	#endregion
	#region Class AssertBrowserWindowIsOpenTestAction
	
	/// <summary>
	/// Validação para garantir que a página ou janela pop-up se encontra aberta, de acordo com o resultado esperado.
	/// </summary>
	public class AssertBrowserWindowIsOpenTestAction : AssertBrowserWindowIsOpenTestActionGenerated
	{
		
		/// <summary>
		/// Checks that the browser already lists the named window, then makes sure Root tracks it
		/// as open.
		/// </summary>
		protected override void DoExecuteTestCommands()
		{
			string[] windowNames = WebTestDefinition.Selenium.GetAllWindowNames();
			// The inverse test of the closed check. With windows "main" and "popup1" and
			// WindowName "popup2", nothing matches, so an error saying the window does not exist
			// is logged.
			if ((windowNames.FirstOrDefault(inName => inName.Equals(this.WindowName.Value)) == null))
			{
				this.Root.AddExecutionMessage(new TestExecutionMessage {
								Message = string.Format(@"Janela nomeada ""{0}"" não existe!", this.WindowName.Value), 
								Type = TestExecutionMessageType.Error, 
								Owner = this
							});
			}
			// Runs even after the error, so Root still opens the window it was told about.
			OpenWindow();
		}
		
		/// <summary>
		/// As with the closed check, the open step is also applied once contextualization of the
		/// base has finished.
		/// </summary>
		protected override void OnFinishedContextualization()
		{
			base.OnFinishedContextualization();
			OpenWindow();
		}
		
		private void OpenWindow()
		{
			// Opens only when a name is set and Root does not already have that window. A second
			// call for the same name therefore neither reopens nor reselects it.
			if (WindowName.HasValue && !Root.HasWindow(WindowName.Value))
			{
				Root.OpenWindow(WindowName.Value);
				// Reads the flag's nullable value. With the default of true, the window just
				// opened becomes the selected one in Root.
				if (SelectWindow.Value.Value)
				{
					Root.SelectWindow(WindowName.Value);
				}
			}
		}
		
		#region Constructors
		
		public AssertBrowserWindowIsOpenTestAction()
		{
		}
		
		public AssertBrowserWindowIsOpenTestAction(TestAction parentAction) : 
				base(parentAction)
		{
		}
		#endregion
		
		
	}
	#endregion
}
