/*
 * Defines a test step that makes a named application under test the current one. It loads the
 * application's assembly, registers its helper objects, selects the matching helper and sets the
 * base URL used by later steps. The abstract base owns the single ApplicationName attribute, and
 * the concrete class gives it an application picker. Loading happens in
 * OnFinishedContextualization, which also switches the helper and URL once; DoExecuteTestCommands
 * switches them again at run time and logs an information message. Helpers, Helper,
 * CurrentApplication and TestsAppBaseUrl are shared static or singleton state, so the step that
 * ran last decides which application later steps target.
 */
using System;
using System.Linq;
using System.Reflection;
using AnyTester.Core;
using AnyTester.Core.Attributes;
using System.ComponentModel;

namespace AnyTester.Core.Web.Actions {
    /// <summary>
    /// Mudar para a Aplicação
    /// </summary>
	[DisplayName("Mudar para a Aplicação")]
	[Description("Mudar para a Aplicação.")]
	public abstract class ChangeToApplicationTestActionGenerated : WebTestAction {

		/// <summary>
		/// ApplicationName
		/// </summary>
		private StringTestAttribute _ApplicationName; 

		/// <summary>
		/// Initializes a new instance of the <see cref="ChangeToApplicationTestActionGenerated"/> class
		/// </summary>
		public ChangeToApplicationTestActionGenerated() : base() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ChangeToApplicationTestActionGenerated"/> class
		/// </summary>
		public ChangeToApplicationTestActionGenerated(TestAction parentAction) : base(parentAction) {
		}

		/// <summary>
		/// Nome da Aplicação
		/// </summary>
		[DisplayName("Nome da Aplicação")]
		[TestAttributeMetaData(Name = "ApplicationName", Label = "Nome da Aplicação", ValueType = typeof(String))]
		[Category("Data")]
		[Description("Nome da Aplicação.")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringTestAttribute ApplicationName {
			get {
				return this._ApplicationName;
			}
			set {
				if ((this._ApplicationName != value)) {
					this._ApplicationName = value;
				}
			}
		}

		/// <plaintext>
		/// Method to initialize attribute [Nome da Aplicação]. Similar to a constructor or a factory method.
		/// </plaintext>
		public virtual void InitializeApplicationNameAttribute(StringTestAttribute att) {
			if ((att != null)) att.ParentNode = this;
			(att.NodeId as TestNodeIdentifier).Name = "ApplicationName";
			(att.NodeId as TestNodeIdentifier).Label = "Nome da Aplicação";
			att.IsRequired = true;
			att.IsVisible = true;
		}

		/// <summary>
		/// Keeps an ApplicationName assigned before initialization or creates one, then adds it as
		/// a child node before initializing it.
		/// </summary>
		protected override void OnStartingInitialization() {
			base.OnStartingInitialization();
			if ((this._ApplicationName == null)) {
				this._ApplicationName = new StringTestAttribute();
			}
			this.ChildNodes.Add(this._ApplicationName);
			this.InitializeApplicationNameAttribute(this.ApplicationName);
		}
	}

	/// <summary>
	/// Mudar para a Aplicação
	/// </summary>
	public class ChangeToApplicationTestAction : ChangeToApplicationTestActionGenerated {
		public ChangeToApplicationTestAction() : base() {
		}

		public ChangeToApplicationTestAction(TestAction parentAction) : base(parentAction) {
		}

		/// <summary>
		/// Method to initialize attribute [Nome da Aplicação]. Similar to a constructor or a factory method.
		/// </summary>
		/// <param name="att"> The attribute to be initialized </param>
		public override void InitializeApplicationNameAttribute(StringTestAttribute att) {
			// Runs base initialization first, so the attribute already has its parent, name and
			// label before the application picker editor is attached.
			base.InitializeApplicationNameAttribute(att);
			att.ValueEditor = new AnyTester.Core.SUTApplicationEditor();
		}

		protected override void DoExecuteTestCommands() {
			// Repeats the switch done during contextualization, so the helper and base URL reflect
			// this step when it actually runs, even if other steps changed them in between.
			ChangeAnyTesterHelper();
			SetAppBaseUrl();
			this.Root.AddExecutionMessage(new TestExecutionMessage() {Message = String.Format("Mudar para a aplicação " + ApplicationName.Value + ".", new object[0]), Type=TestExecutionMessageType.Information});
		}

		protected override void OnFinishedContextualization() {
            base.OnFinishedContextualization();
            // Nothing is loaded when ApplicationName is empty. Both lookups below expect a match:
            // the application must be configured, and an assembly whose simple name equals its
            // ProjectName must be listed in AssemblyFiles.
            if (this.ApplicationName.HasValue) {
                string projectNameToLoad = Runner.RunnerConfiguration.Instance.TestApplications.Find(app => app.Name.Equals(this.ApplicationName.Value)).ProjectName;
                string assemblyFile = Runner.RunnerConfiguration.Instance.AssemblyFiles.First(assemblyPath => AssemblyName.GetAssemblyName(assemblyPath).Name.Equals(projectNameToLoad));

                if (!string.IsNullOrEmpty(assemblyFile)) {
                    Assembly assembly = null;

                    // Reuses an assembly already loaded in the current AppDomain when its full
                    // name matches the file's, and loads the file only when none matches.
                    assembly = AppDomain.CurrentDomain.GetAssemblies().DefaultIfEmpty(null).SingleOrDefault(assemblyAppDomain => assemblyAppDomain.GetName().FullName.Equals(AssemblyName.GetAssemblyName(assemblyFile).FullName));
                    if (assembly == null)
                        assembly = Assembly.LoadFile(assemblyFile);

                    // Registration happens in two steps. AddAssemblyHelpers registers each helper
                    // under the name in its own attribute, then the returned helper is also
                    // registered under ApplicationName if that key is still free. Existing keys
                    // are never overwritten.
                    AnyTesterHelper helper = AddAssemblyHelpers(assembly);
                    if (helper != null && !AnyTesterHelper.Helpers.ContainsKey(ApplicationName.Value))
                        AnyTesterHelper.Helpers.Add(ApplicationName.Value, helper);
                }
            }
            // Switching runs even when no name was set. Both methods then leave Helper and
            // CurrentApplication untouched, and SetAppBaseUrl sets the base URL to null.
            ChangeAnyTesterHelper();
            SetAppBaseUrl();
        }

        /// <summary>
        /// Creates one instance of every concrete type assignable to AnyTesterHelper in the
        /// assembly. Each instance is added to Helpers under its TestApplicationNameAttribute name
        /// unless that name is already present. The concrete screens and actions of the assembly
        /// join SUTScreen.ScreenTypes and TestAction.ActionTypes.
        /// </summary>
        private static AnyTesterHelper AddAssemblyHelpers(Assembly assembly) {
            Type[] types = assembly.GetTypes();
            AnyTesterHelper helper = null;
            foreach (Type type in types) {
                if (!type.IsAbstract && typeof(SUTScreen).IsAssignableFrom(type) && !SUTScreen.ScreenTypes.Contains(type))
                    SUTScreen.ScreenTypes.Add(type);
                if (!type.IsAbstract && typeof(TestAction).IsAssignableFrom(type) && !TestAction.ActionTypes.Contains(type))
                    TestAction.ActionTypes.Add(type);
                if (typeof(AnyTesterHelper).IsAssignableFrom(type)) {
                    if (!type.IsAbstract) {
                        object[] att = type.GetCustomAttributes(typeof(TestApplicationNameAttribute), false);
                        // A concrete helper type without the name attribute aborts the whole scan
                        // with an ApplicationException, even if other helpers were already
                        // registered.
                        if (att.Length == 0)
                            throw new ApplicationException(string.Format("Invalid helper class does not specify the name of the test application: {0}", type.FullName));

                        string applicationName = ((TestApplicationNameAttribute)att[0]).ApplicationName;
                        helper = (AnyTesterHelper)Activator.CreateInstance(type);
                        if (!AnyTesterHelper.Helpers.ContainsKey(applicationName)) AnyTesterHelper.Helpers.Add(applicationName, helper);
                    }
                }
            }

            // Returns the helper created last in GetTypes order, or null when the assembly has no
            // concrete helper.
            return helper;
        }
		
		public void ChangeAnyTesterHelper() {
			if (this.ApplicationName.HasValue) {
				// The helper must already be registered under this name, which
				// OnFinishedContextualization arranges by loading the assembly.
				AnyTesterHelper.Helper = AnyTesterHelper.Helpers[ApplicationName.Value];
				AnyTesterHelper.CurrentApplication = ApplicationName.Value;
			}
		}
		
		/// <summary>
		/// Base URL is chosen in two steps: the user's settings for this application name give an
		/// environment name, and the URL of the application's environment with that name is used.
		/// For example, app "X" with user environment "QA" gives the Url of X's "QA" environment.
		/// </summary>
		public void SetAppBaseUrl() {
			Runner.TestApplicationCollection testApps = Runner.RunnerConfiguration.Instance.TestApplications;
			UserSettings userSettings = Runner.RunnerConfiguration.Instance.CurrentUserSettings;
			string sBaseUrl = null;
			Runner.TestApplication tstApp = null;
			Runner.TestApplicationUserSettings tstUserSet = null;
			tstUserSet = userSettings.TestApplicationUserSettings.Find(testAppUserSet => testAppUserSet.ApplicationName.Equals(this.ApplicationName.Value));
			if (this.ApplicationName.HasValue) {
				tstApp = testApps.Find(app => app.Name.Equals(this.ApplicationName.Value));
			}
			// When the application or the user's settings are not found, sBaseUrl stays null and
			// the shared base URL is cleared rather than left at its previous value.
			if (tstApp != null && tstUserSet != null) {
				var tstEnv = tstApp.Environments.Find(env => env.Name.Equals(tstUserSet.EnvironmentName));
				if (tstEnv != null)
					sBaseUrl = tstEnv.Url;
			}
			Runner.RunnerConfiguration.Instance.TestsAppBaseUrl = sBaseUrl;
		}
	}
}
