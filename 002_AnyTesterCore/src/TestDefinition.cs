/*
 * The root of every test: a workflow sequence whose activities are the test's top-level actions,
 * and the top node of the test tree. Deserialize reads a test file (a <TestDefinition> element with
 * the type of the definition, its attribute elements and its <Action> children, in the format
 * TestAction reads and writes) and takes the whole tree through the four initialization stages;
 * WriteXml and Serialize write it back. While a test is contextualized or executed, the definition
 * holds the state that the steps share: the run and its logger, the action being executed, the
 * execution messages (an error message makes the run fail), the open browser windows with the
 * screen shown in each of them, the pages visited and the variables of the tree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ixrora.Practices.Common.Light.Logging;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer.Information;
using AnyTester.Core.Runner;

namespace AnyTester.Core
{
    /// <summary>
    /// Test definition: the root of a test tree.
    /// </summary>
    [DisplayName("Test Definition")]
    [DesignerSerializer(typeof(TestDefinitionSerializer), typeof(WorkflowMarkupSerializer))]
    public class TestDefinition : SequenceActivity, ITestNode, IXmlSerializable
    {
        #region Fields

        /// <summary>
        /// Name of the root element of a test file.
        /// </summary>
        private const string ROOT_ELEMENT_NAME = "TestDefinition";

        private ITestNode _parentNode;
        private ChildNodeCollection _childNodes;
        private TestNodeValidationMessageCollection _validationMessages;
        private TestNodeInformation _information;
        private DynamicTestNodeIdentifier _id;
        private TestVariablesBag _cachedContext;
        private ITestNode _previousInContext;
        private ITestNode _overridenNode;
        private ITestNode _overridingNode;
        private bool _excludeFromContextualization;
        private bool _includeInContextualization = true;
        private bool _isVisible = true;
        private bool _shouldSerialize = true;
        private bool _startedInitialization;
        private bool _treeStartedInitialization;
        private bool _endedInitialization;

        private StringTestAttribute _testName;
        private StringTestAttribute _testDescription;
        private StringTestAttribute _userStory;
        private StringTestAttribute _mode;
        private TestDependencyCollectionTestAttribute _dependencies;

        /// <summary>
        /// The dependency list used while Dependencies holds no list of its own, so that the
        /// dependencies added by the steps (IncludeTestAction) are kept.
        /// </summary>
        private TestDependencyCollection _defaultDependencies;

        private readonly TestVariables _variables;
        private TestAction _currentAction;
        private TestAction _currentExecutingAction;

        /// <summary>
        /// Execution messages of the current run, in the order the steps added them.
        /// </summary>
        private readonly List<TestExecutionMessage> _executionMessages = new List<TestExecutionMessage>();

        /// <summary>
        /// Open browser windows by name, the main window first.
        /// </summary>
        private readonly List<TestWindow> _windows = new List<TestWindow>();
        private TestWindow _mainWindow;
        private TestWindow _currentWindow;
        private readonly SUTWindowInfo _mainWindowInfo;

        /// <summary>
        /// Support view windows that the steps met (by clicking an element that opens one).
        /// </summary>
        private readonly List<SUTWindowInfo> _supportViewWindows = new List<SUTWindowInfo>();

        private readonly Dictionary<string, List<string>> _listOfPages = new Dictionary<string, List<string>>();

        /// <summary>
        /// Nodes for which ClearCache(ITestNode) is suspended, and nodes whose cache clearing is
        /// being propagated (guards against re-entry).
        /// </summary>
        private readonly List<ITestNode> _nodesNotClearingCache = new List<ITestNode>();
        private readonly List<ITestNode> _nodesClearingCache = new List<ITestNode>();
        private bool _isClearingCache;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TestDefinition"/> class, with the main
        /// window open and selected.
        /// </summary>
        public TestDefinition()
        {
            _childNodes = new ChildNodeCollection(this);
            _validationMessages = new TestNodeValidationMessageCollection(this);
            _information = new TestNodeInformation(this);
            _variables = new TestVariables(this);
            _mainWindowInfo = new SUTWindowInfo() { Name = AnyTesterHelper.MAIN_WINDOW_NAME, Label = "Main Window", Description = "Application main window." };
            ResetWindows();
        }

        #endregion

        #region Static

        /// <summary>
        /// Gets the assemblies that code expressions of the tests reference: the language and
        /// Selenium API assemblies, and the assemblies of the loaded application helpers.
        /// </summary>
        public static IEnumerable<Assembly> TestLanguageAssemblies
        {
            get
            {
                List<Assembly> assemblies = new List<Assembly>();
                assemblies.Add(typeof(AnyTester.Core.Language.SUTScreenInfo).Assembly);
                assemblies.Add(typeof(AnyTester.SeleniumApi.IWebTest).Assembly);
                foreach (Type helperType in GetHelperTypes())
                    assemblies.Add(helperType.Assembly);
                return assemblies.Distinct().ToList();
            }
        }

        /// <summary>
        /// Gets the namespaces that code expressions of the tests import: runner, web and Selenium
        /// API namespaces, and the namespaces of the loaded application helpers.
        /// </summary>
        public static IEnumerable<string> TestLanguageNamespaces
        {
            get
            {
                List<string> namespaces = new List<string>()
                {
                    "System.Linq",
                    "System.Collections.Generic",
                    typeof(RunnerConfiguration).Namespace,
                    typeof(AnyTester.Core.Web.WebTestDefinition).Namespace,
                    typeof(AnyTester.SeleniumApi.IWebTest).Namespace
                };
                foreach (Type helperType in GetHelperTypes())
                    if (!string.IsNullOrEmpty(helperType.Namespace))
                        namespaces.Add(helperType.Namespace);
                return namespaces.Distinct().ToList();
            }
        }

        /// <summary>
        /// Reads a test file and initializes the tree it describes.
        /// </summary>
        /// <param name="path">Path of the test file (*.xoml).</param>
        /// <returns>The test definition, or null when the file cannot be processed.</returns>
        public static TestDefinition Deserialize(string path)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                settings.IgnoreComments = true;
                settings.IgnoreProcessingInstructions = true;

                TestDefinition definition;
                using (XmlReader reader = XmlReader.Create(path, settings))
                {
                    reader.MoveToContent();
                    if (reader.NodeType != XmlNodeType.Element || reader.Name != ROOT_ELEMENT_NAME)
                        throw new XmlException(string.Format("Invalid test file! Expecting <{0}> start element, found <{1}> instead!", ROOT_ELEMENT_NAME, reader.Name));

                    // As for actions, the type attribute holds the assembly-qualified name of the
                    // definition class, so a WebTestDefinition is read back as one.
                    string definitionType = reader.GetAttribute("type");
                    if (string.IsNullOrEmpty(definitionType))
                        throw new XmlException(string.Format("Invalid test file! Attribute '{0}' of element '{1}' cannot be null or empty!", "type", ROOT_ELEMENT_NAME));
                    Type t = System.Type.GetType(definitionType, true);
                    if (!typeof(TestDefinition).IsAssignableFrom(t))
                        throw new XmlException(string.Format("Invalid test file! Specified test definition type '{0}' is not a valid test definition type!", t));

                    definition = (TestDefinition)Activator.CreateInstance(t);
                    // A file without idName is named after the file itself.
                    definition.Name = Path.GetFileNameWithoutExtension(path);
                    definition.ReadXml(reader);
                }
                return definition;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Test file \"{0}\" could not be processed: {1}", path, ex.GetAllMessagesAndStackTrace());
                return null;
            }
        }

        /// <summary>
        /// Assembly types of the application helpers loaded so far (ChangeToApplicationTestAction).
        /// </summary>
        private static IEnumerable<Type> GetHelperTypes()
        {
            List<Type> types = new List<Type>();
            if (AnyTesterHelper.Helpers != null)
                types.AddRange(AnyTesterHelper.Helpers.Values.Where(inHelper => inHelper != null).Select(inHelper => inHelper.GetType()));
            if (AnyTesterHelper.Helper != null)
                types.Add(AnyTesterHelper.Helper.GetType());
            return types.Where(inType => inType.Assembly != typeof(TestDefinition).Assembly && !inType.Assembly.IsDynamic).Distinct().ToList();
        }

        #endregion

        #region Properties

        #region Test attributes

        /// <summary>
        /// Name of the test.
        /// </summary>
        [DisplayName("Nome do teste")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute TestName
        {
            get { return _testName; }
            set { _testName = value; }
        }

        /// <summary>
        /// Description of the test.
        /// </summary>
        [DisplayName("Descrição do teste")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute TestDescription
        {
            get { return _testDescription; }
            set { _testDescription = value; }
        }

        /// <summary>
        /// User story the test covers.
        /// </summary>
        [DisplayName("User Story")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute UserStory
        {
            get { return _userStory; }
            set { _userStory = value; }
        }

        /// <summary>
        /// Mode of the test (the default mode of its steps).
        /// </summary>
        [DisplayName("Modo")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// Tests that must have run before this one.
        /// </summary>
        [DisplayName("Dependências")]
        [Category("Data")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TestDependencyCollectionTestAttribute Dependencies
        {
            get { return _dependencies; }
            set { _dependencies = value; }
        }

        #endregion

        #region Run state

        /// <summary>
        /// Gets or sets the run executing this test; null outside a run (designer).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestRun Run { get; set; }

        /// <summary>
        /// Gets the logger of the run, or null outside a run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ThreadLogger Logger
        {
            get { return Run != null ? Run.Logger : null; }
        }

        /// <summary>
        /// Gets or sets the action being executed. An action that starts executing drops the values
        /// cached below it, so that they are resolved afresh (a Code value marked OnActionExecution
        /// runs then).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestAction CurrentExecutingAction
        {
            get { return _currentExecutingAction; }
            set
            {
                _currentExecutingAction = value;
                if (value != null)
                    value.ClearCacheRecursive();
            }
        }

        /// <summary>
        /// Gets or sets the current action (the one being edited); when none was set, the action
        /// being executed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestAction CurrentAction
        {
            get { return _currentAction ?? CurrentExecutingAction; }
            set { _currentAction = value; }
        }

        /// <summary>
        /// Removes the execution messages added from the given position on (those of a failed
        /// try of an assert that is tried again).
        /// </summary>
        /// <param name="index">Number of messages to keep.</param>
        public void RemoveExecutionMessages(int index)
        {
            lock (_executionMessages)
                if (index < _executionMessages.Count)
                    _executionMessages.RemoveRange(index, _executionMessages.Count - index);
        }

        /// <summary>
        /// Gets the execution messages added since the execution started.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<TestExecutionMessage> ExecutionMessages
        {
            get
            {
                lock (_executionMessages)
                    return new ReadOnlyCollection<TestExecutionMessage>(_executionMessages.ToList());
            }
        }

        /// <summary>
        /// Gets whether an error message was added since the execution started, which means the
        /// execution failed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasExecutionErrors
        {
            get
            {
                lock (_executionMessages)
                    return _executionMessages.Exists(inMsg => inMsg.Type == TestExecutionMessageType.Error);
            }
        }

        /// <summary>
        /// Gets or sets whether the test is executing.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsExecuting { get; set; }

        /// <summary>
        /// Gets or sets whether the test is open in the designer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsInDesigner { get; set; }

        /// <summary>
        /// Gets whether the test was read from its file and initialized.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Gets or sets whether the type information shown for the tree must be reloaded (set when
        /// a cache is cleared).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ReloadTypeInfo { get; set; }

        /// <summary>
        /// Gets the variables of the test tree.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestVariables Variables
        {
            get { return _variables; }
        }

        /// <summary>
        /// Gets the action containers (template slots) at the top of the test.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<TestActionContainer> TestActionContainers
        {
            get { return this.Activities.OfType<TestActionContainer>().ToList(); }
        }

        #endregion

        #region Windows and screens

        /// <summary>
        /// Gets the main window of the application.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestWindow MainWindow
        {
            get { return _mainWindow; }
        }

        /// <summary>
        /// Gets the selected window, or null when it was closed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestWindow CurrentWindow
        {
            get { return _currentWindow; }
        }

        /// <summary>
        /// Gets the screen shown in the selected window, or null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SUTScreen CurrentScreen
        {
            get { return _currentWindow != null ? _currentWindow.CurrentScreen : null; }
        }

        /// <summary>
        /// Gets the names of the pages visited, by application name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, List<string>> ListOfPages
        {
            get { return _listOfPages; }
        }

        #endregion

        #region ITestNode members

        /// <summary>
        /// Cached execution context.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestVariablesBag CachedContext
        {
            get { return _cachedContext; }
            set { _cachedContext = value; }
        }

        /// <summary>
        /// Child nodes: the top-level actions and the attributes of the test.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChildNodeCollection ChildNodes
        {
            get { return _childNodes; }
        }

        /// <summary>
        /// Whether the node is left out of the contexts.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ExcludeFromContextualization
        {
            get { return _excludeFromContextualization; }
            set { _excludeFromContextualization = value; }
        }

        /// <summary>
        /// Whether the node takes part in contextualization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IncludeInContextualization
        {
            get { return _includeInContextualization; }
            set { _includeInContextualization = value; }
        }

        /// <summary>
        /// Designer information of the node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestNodeInformation Information
        {
            get { return _information; }
        }

        /// <summary>
        /// The enabled state is the workflow activity's Enabled property.
        /// </summary>
        bool ITestNode.IsEnabled
        {
            get { return this.Enabled; }
            set { this.Enabled = value; }
        }

        /// <summary>
        /// Whether the node is shown.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        /// <summary>
        /// Whether the whole tree has gone through StartedInitialization (a node that resolves a
        /// path when the root has started, as an attribute override does, else leaves it to the end
        /// of the initialization, when the nodes on the path tell of their changes).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FinishedStartOfInitialization
        {
            get { return _treeStartedInitialization; }
        }

        /// <summary>
        /// Whether the tree has gone through EndedInitialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FinishedEndOfInitialization
        {
            get { return _endedInitialization; }
        }

        /// <summary>
        /// Identifier of the node, built in StartingInitialization (name: the workflow Name; label:
        /// the test name when there is one); assigned values are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNodeIdentifier NodeId
        {
            get { return _id; }
            set { }
        }

        /// <summary>
        /// Node overriden by this node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode OverridenNode
        {
            get { return _overridenNode; }
            set { _overridenNode = value; }
        }

        /// <summary>
        /// Node overriding this node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode OverridingNode
        {
            get { return _overridingNode; }
            set { _overridingNode = value; }
        }

        /// <summary>
        /// The definition belongs to no action.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestAction Owner
        {
            get { return null; }
        }

        /// <summary>
        /// Parent node; null for a root.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode ParentNode
        {
            get { return _parentNode; }
            set { _parentNode = value; }
        }

        /// <summary>
        /// Previous node in the execution context.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode PreviousInContext
        {
            get { return _previousInContext; }
            set { _previousInContext = value; }
        }

        /// <summary>
        /// The definition is its own root.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestDefinition Root
        {
            get { return this; }
        }

        /// <summary>
        /// Validation messages of the definition itself.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestNodeValidationMessageCollection ValidationMessages
        {
            get { return _validationMessages; }
        }

        /// <summary>
        /// Whether the definition is written by WriteXml.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShouldSerialize
        {
            get { return _shouldSerialize; }
            set { _shouldSerialize = value; }
        }

        #endregion

        #endregion

        #region Methods

        #region Execution

        /// <summary>
        /// Starts the execution of the test: marks it executing, forgets the messages of any
        /// earlier execution and the windows and screens left by contextualization, so that the
        /// steps start on the main window. The steps themselves are run by the runner (or by the
        /// workflow, see Execute).
        /// </summary>
        public virtual void ExecuteTestCommands()
        {
            IsExecuting = true;
            CurrentExecutingAction = null;
            lock (_executionMessages)
                _executionMessages.Clear();
            ResetWindows();
            if (Logger != null)
                Logger.WriteInfo("Executing test \"{0}\"!", Name);
        }

        /// <summary>
        /// Records an execution message of a step and writes it to the run log. An error message
        /// makes the execution fail (HasExecutionErrors).
        /// </summary>
        /// <param name="message">The message.</param>
        public void AddExecutionMessage(TestExecutionMessage message)
        {
            if (message == null) throw new ArgumentNullException("message");

            lock (_executionMessages)
                _executionMessages.Add(message);

            ThreadLogger logger = Logger;
            if (logger != null)
            {
                TestAction owner = message.Owner as TestAction;
                string text = owner != null ? string.Format("{0}: {1}", owner.IdName, message.Message) : message.Message;
                switch (message.Type)
                {
                    case TestExecutionMessageType.Error:
                        logger.WriteError("{0}", text);
                        break;
                    case TestExecutionMessageType.Warning:
                        logger.WriteWarning("{0}", text);
                        break;
                    default:
                        logger.WriteInfo("{0}", text);
                        break;
                }
            }
        }

        /// <summary>
        /// Workflow entry point: starts the execution of the test, then runs the actions in order.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.ExecuteTestCommands();
            return base.Execute(executionContext);
        }

        /// <summary>
        /// Sets a test attribute (an attribute of the definition such as TestName, or TimeOut of a
        /// web test) from text. Without override, an attribute that already has a value keeps it.
        /// An unknown name changes nothing.
        /// </summary>
        /// <param name="name">Name of the attribute (its node name).</param>
        /// <param name="value">The value as text, converted to the attribute's value type.</param>
        /// <param name="overrideValue">Whether an attribute that has a value takes the new one.</param>
        public void SetTestAttribute(string name, string value, bool overrideValue)
        {
            if (string.IsNullOrEmpty(name))
                return;

            ITestAttribute attribute = ChildNodes.OfType<ITestAttribute>().FirstOrDefault(inAtt => inAtt.NodeId != null && string.Equals(inAtt.NodeId.Name, name, StringComparison.OrdinalIgnoreCase));
            if (attribute == null || (!overrideValue && attribute.HasValue))
                return;

            Type valueType = GetAttributeValueType(attribute.GetType());
            object typedValue = value;
            if (valueType != null && valueType != typeof(string))
            {
                Type convertType = Nullable.GetUnderlyingType(valueType) ?? valueType;
                typedValue = string.IsNullOrEmpty(value) ? null : TypeDescriptor.GetConverter(convertType).ConvertFromInvariantString(value);
            }

            attribute.Mode = TestAttributeValueMode.Value;
            attribute.Value = typedValue;
        }

        /// <summary>
        /// Value type T of a TestAttribute&lt;T&gt; subclass.
        /// </summary>
        private static Type GetAttributeValueType(Type attributeType)
        {
            for (Type t = attributeType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(TestAttribute<>))
                    return t.GetGenericArguments()[0];
            return null;
        }

        #endregion

        #region Windows and screens

        /// <summary>
        /// Shows a screen in the selected window: the screen shown before is exited, the new one
        /// joins the tree (so its elements are initialized and can be contextualized) and is entered.
        /// </summary>
        /// <param name="screen">The screen.</param>
        /// <param name="mode">Name of the screen mode, or null.</param>
        public void EnterScreen(SUTScreen screen, string mode)
        {
            if (screen == null) throw new ArgumentNullException("screen");
            if (_currentWindow == null)
                throw new InvalidOperationException(string.Format("Cannot enter screen \"{0}\": no window is selected!", screen.ScreenName));

            ExitCurrentScreen();

            screen.Mode = mode;
            screen.ModeName = mode ?? string.Empty;
            screen.ParentNode = this;
            if (FinishedStartOfInitialization)
                StartInitialization(screen);
            if (FinishedEndOfInitialization)
                EndInitialization(screen);

            _currentWindow.CurrentScreen = screen;
            screen.Enter();
        }

        /// <summary>
        /// Exits the screen shown in the selected window, if any.
        /// </summary>
        public void ExitCurrentScreen()
        {
            SUTScreen screen = CurrentScreen;
            if (screen != null)
            {
                _currentWindow.CurrentScreen = null;
                screen.Exit();
            }
        }

        /// <summary>
        /// Gets whether a window of the given name is open.
        /// </summary>
        /// <param name="windowName">Name of the window.</param>
        public bool HasWindow(string windowName)
        {
            return FindWindow(windowName) != null;
        }

        /// <summary>
        /// Opens a window of the given name (it stays unselected); nothing happens when it is open.
        /// </summary>
        /// <param name="windowName">Name of the window.</param>
        public void OpenWindow(string windowName)
        {
            if (string.IsNullOrEmpty(windowName)) throw new ArgumentNullException("windowName");
            if (HasWindow(windowName))
                return;

            SUTWindowInfo info = GetWindowSUTInfo(windowName);
            _windows.Add(new TestWindow()
            {
                Name = windowName,
                Label = info != null ? info.Label : windowName,
                Description = info != null ? info.Description : null
            });
        }

        /// <summary>
        /// Selects an open window. During execution, OnWindowSelected then brings the browser
        /// session to it.
        /// </summary>
        /// <param name="windowName">Name of the window.</param>
        public void SelectWindow(string windowName)
        {
            TestWindow window = FindWindow(windowName);
            if (window == null)
                throw new InvalidOperationException(string.Format("Window \"{0}\" is not open!", windowName));

            _currentWindow = window;
            if (IsExecuting)
                OnWindowSelected();
        }

        /// <summary>
        /// Closes an open window. When it was the selected one, the main window (if open) is
        /// selected instead.
        /// </summary>
        /// <param name="windowName">Name of the window.</param>
        public void CloseWindow(string windowName)
        {
            TestWindow window = FindWindow(windowName);
            if (window == null)
                return;

            _windows.Remove(window);
            if (window == _mainWindow)
                _mainWindow = null;
            if (window == _currentWindow)
            {
                _currentWindow = _mainWindow;
                if (_currentWindow != null && IsExecuting)
                    OnWindowSelected();
            }
        }

        /// <summary>
        /// Registers a support view window (a pop-up opened by a step), so that it is offered
        /// among the windows of the application.
        /// </summary>
        /// <param name="windowName">Name of the support view window.</param>
        public void AddSupportViewWindow(string windowName)
        {
            if (string.IsNullOrEmpty(windowName) || _supportViewWindows.Exists(inWnd => inWnd.Name == windowName))
                return;
            _supportViewWindows.Add(new SUTWindowInfo() { Name = windowName, Label = windowName, Description = "Support view window.", IsPopUp = true });
        }

        /// <summary>
        /// Removes a support view window registered by AddSupportViewWindow.
        /// </summary>
        /// <param name="windowName">Name of the support view window.</param>
        public void RemoveSupprtViewWindow(string windowName)
        {
            _supportViewWindows.RemoveAll(inWnd => inWnd.Name == windowName);
        }

        /// <summary>
        /// Gets the description of a window of the application, or null when it is unknown.
        /// </summary>
        /// <param name="windowName">Name of the window.</param>
        public SUTWindowInfo GetWindowSUTInfo(string windowName)
        {
            return GetWindowsSUTInfo().FirstOrDefault(inWnd => inWnd.Name == windowName);
        }

        /// <summary>
        /// Gets the windows of the application: those of the current application helper (the main
        /// window alone when no application is loaded) and the support view windows met so far.
        /// </summary>
        public IList<SUTWindowInfo> GetWindowsSUTInfo()
        {
            List<SUTWindowInfo> windows = new List<SUTWindowInfo>();
            if (AnyTesterHelper.Helper != null)
                windows.AddRange(AnyTesterHelper.Helper.GetWindowsInfo());
            else
                windows.Add(_mainWindowInfo);
            foreach (SUTWindowInfo supportView in _supportViewWindows)
                if (!windows.Exists(inWnd => inWnd.Name == supportView.Name))
                    windows.Add(supportView);
            return windows;
        }

        /// <summary>
        /// Called during execution when a window was selected; subclasses bring the browser
        /// session to CurrentWindow.
        /// </summary>
        protected virtual void OnWindowSelected()
        {
        }

        /// <summary>
        /// Leaves only the main window open, selected and showing no screen.
        /// </summary>
        private void ResetWindows()
        {
            if (_currentWindow != null)
                ExitCurrentScreen();
            _windows.Clear();
            _mainWindow = new TestWindow() { Name = _mainWindowInfo.Name, Label = _mainWindowInfo.Label, Description = _mainWindowInfo.Description };
            _windows.Add(_mainWindow);
            _currentWindow = _mainWindow;
        }

        private TestWindow FindWindow(string windowName)
        {
            return _windows.FirstOrDefault(inWnd => inWnd.Name == windowName);
        }

        #endregion

        #region Cache

        /// <summary>
        /// Clears the cache of every node of the tree (a change that influences contextualization,
        /// such as a change of the variables, was made somewhere).
        /// </summary>
        public void ClearCache()
        {
            if (!_startedInitialization || _isClearingCache)
                return;

            _isClearingCache = true;
            try
            {
                ClearCacheOfChildren(this);
                OnClearCache();
                ReloadTypeInfo = true;
            }
            finally
            {
                _isClearingCache = false;
            }
        }

        /// <summary>
        /// Propagates the clearing of a node's cache to the nodes that show its value: its parents
        /// up to the action that owns it. Does nothing for a node whose clearing is suspended
        /// (StopClearingCache).
        /// </summary>
        /// <param name="node">The node whose cache was cleared.</param>
        public void ClearCache(ITestNode node)
        {
            if (node == null || node == this || !_startedInitialization)
                return;
            if (ContainsNode(_nodesNotClearingCache, node) || ContainsNode(_nodesClearingCache, node))
                return;

            _nodesClearingCache.Add(node);
            try
            {
                ITestNode parent = node.ParentNode;
                while (parent != null && parent != this)
                {
                    parent.ClearCache();
                    if (parent is TestAction)
                        break;
                    parent = parent.ParentNode;
                }
            }
            finally
            {
                _nodesClearingCache.Remove(node);
            }
        }

        /// <summary>
        /// Suspends ClearCache(ITestNode) for the node until StartClearingCache.
        /// </summary>
        /// <param name="node">The node.</param>
        public void StopClearingCache(ITestNode node)
        {
            if (node != null && !ContainsNode(_nodesNotClearingCache, node))
                _nodesNotClearingCache.Add(node);
        }

        /// <summary>
        /// Resumes ClearCache(ITestNode) for the node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void StartClearingCache(ITestNode node)
        {
            _nodesNotClearingCache.RemoveAll(inNode => object.ReferenceEquals(inNode, node));
        }

        private static bool ContainsNode(List<ITestNode> nodes, ITestNode node)
        {
            return nodes.Exists(inNode => object.ReferenceEquals(inNode, node));
        }

        private static void ClearCacheOfChildren(ITestNode node)
        {
            if (node.ChildNodes == null)
                return;
            foreach (ITestNode child in node.ChildNodes.ToList())
            {
                if (child == null)
                    continue;
                child.ClearCache();
                ClearCacheOfChildren(child);
            }
        }

        /// <summary>
        /// When overridden on a subclass, it should clear its cache.
        /// </summary>
        protected virtual void OnClearCache()
        {
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Takes the whole tree through the four initialization stages, each stage over the whole
        /// tree (parents before children) before the next one, as NormalizeTree does for an
        /// attached node.
        /// </summary>
        private void Initialize()
        {
            StartInitialization(this);
            _treeStartedInitialization = true;
            EndInitialization(this);
        }

        /// <summary>
        /// StartingInitialization then StartedInitialization over the subtree of the node.
        /// </summary>
        private static void StartInitialization(ITestNode node)
        {
            Walk(node, inNode => { if (!inNode.FinishedStartOfInitialization) inNode.StartingInitialization(); });
            Walk(node, inNode => { if (!inNode.FinishedStartOfInitialization) inNode.StartedInitialization(); });
        }

        /// <summary>
        /// EndingInitialization then EndedInitialization over the subtree of the node.
        /// </summary>
        private static void EndInitialization(ITestNode node)
        {
            Walk(node, inNode => { if (!inNode.FinishedEndOfInitialization) inNode.EndingInitialization(); });
            Walk(node, inNode => { if (!inNode.FinishedEndOfInitialization) inNode.EndedInitialization(); });
        }

        /// <summary>
        /// Runs the action on the node, then on each child it holds as parent (the children are
        /// read after the action, which may create them).
        /// </summary>
        private static void Walk(ITestNode node, Action<ITestNode> action)
        {
            action(node);
            if (node.ChildNodes == null)
                return;
            foreach (ITestNode child in node.ChildNodes.ToList())
                if (child != null && child.ParentNode == node)
                    Walk(child, action);
        }

        /// <summary>
        /// First initialization stage: builds the identifier and the test attributes (keeping the
        /// ones read from the file).
        /// </summary>
        public virtual void StartingInitialization()
        {
            if (!_startedInitialization)
            {
                _id = new DynamicTestNodeIdentifier();
                _id.NameMethod = () => this.Name;
                _id.LabelMethod = () => _testName != null && !string.IsNullOrEmpty(_testName.Value) ? _testName.Value : this.Name;
                _id.Owner = this;

                OnStartingInitialization();

                _testName = InitializeAttribute(_testName, "TestName", "Nome do teste");
                _testDescription = InitializeAttribute(_testDescription, "TestDescription", "Descrição do teste");
                _userStory = InitializeAttribute(_userStory, "UserStory", "User Story");
                _mode = InitializeAttribute(_mode, "Mode", "Modo");
                _dependencies = InitializeAttribute(_dependencies, "Dependencies", "Dependências");
                _dependencies.DefaultValueMethod = GetDefaultDependencies;
                // Switched to Value mode (to be edited), the attribute takes the default list as its value.
                _dependencies.ValueMethod = inAtt => (TestDependencyCollection)GetDefaultDependencies();
                _dependencies.ValueEditor = new TestTypeCollectionEditor(typeof(TestDependencyCollection));
            }
        }

        /// <summary>
        /// Links an attribute of the definition (a new one when none was read) and names it.
        /// </summary>
        private T InitializeAttribute<T>(T attribute, string name, string label) where T : TestAttribute, new()
        {
            if (attribute == null)
                attribute = new T();
            attribute.ParentNode = this;
            if (!_childNodes.Contains(attribute))
                _childNodes.Add(attribute);
            TestNodeIdentifier id = attribute.NodeId as TestNodeIdentifier;
            id.Name = name;
            id.Label = label;
            return attribute;
        }

        private object GetDefaultDependencies()
        {
            if (_defaultDependencies == null)
            {
                _defaultDependencies = new TestDependencyCollection();
                _defaultDependencies.ParentNode = _dependencies;
                // Brought to the stage of the tree, so that added dependencies join the tree.
                if (_startedInitialization)
                    StartInitialization(_defaultDependencies);
                if (_endedInitialization)
                    EndInitialization(_defaultDependencies);
            }
            return _defaultDependencies;
        }

        /// <summary>
        /// Second initialization stage: the tree has started initialization.
        /// </summary>
        public void StartedInitialization()
        {
            if (!_startedInitialization)
            {
                _startedInitialization = true;
                OnStartedInitialization();
            }
        }

        /// <summary>
        /// Third initialization stage.
        /// </summary>
        public void EndingInitialization()
        {
            if (!_endedInitialization)
                OnEndingInitialization();
        }

        /// <summary>
        /// Last initialization stage: the whole tree is initialized.
        /// </summary>
        public void EndedInitialization()
        {
            if (!_endedInitialization)
            {
                if (_defaultDependencies != null)
                    EndInitialization(_defaultDependencies);
                _endedInitialization = true;
                OnEndedInitialization();
            }
        }

        /// <summary>
        /// When overridden on a subclass, it should create its own attributes.
        /// </summary>
        protected virtual void OnStartingInitialization()
        {
        }

        /// <summary>
        /// When overridden on a subclass, runs once the tree has started initialization.
        /// </summary>
        protected virtual void OnStartedInitialization()
        {
        }

        /// <summary>
        /// When overridden on a subclass, runs before the initialization of the tree ends.
        /// </summary>
        protected virtual void OnEndingInitialization()
        {
        }

        /// <summary>
        /// When overridden on a subclass, runs once the whole tree is initialized.
        /// </summary>
        protected virtual void OnEndedInitialization()
        {
        }

        #endregion

        #region Contextualization and validation

        /// <summary>
        /// Called before the tree is contextualized: the steps will replay the windows and screens
        /// from the start, on the main window.
        /// </summary>
        public void Contextualizing()
        {
            if (_startedInitialization && this.Enabled)
            {
                ResetWindows();
                OnContextualizing();
            }
        }

        /// <summary>
        /// Called after the node has been contextualized.
        /// </summary>
        public void Contextualized()
        {
            if (_startedInitialization && this.Enabled)
                OnContextualized();
        }

        /// <summary>
        /// Called when the contextualization of the tree has finished.
        /// </summary>
        public void FinishedContextualization()
        {
            if (_startedInitialization && this.Enabled)
                OnFinishedContextualization();
        }

        /// <summary>
        /// Called when the node is removed from a context.
        /// </summary>
        public virtual void ClearingFromContext()
        {
        }

        /// <summary>
        /// Called when a variables node removes this node from the context.
        /// </summary>
        public virtual void RemovingFromContext()
        {
        }

        /// <summary>
        /// Called when the node becomes the current node of the context.
        /// </summary>
        public virtual void SettingAsCurrentInContext()
        {
        }

        /// <summary>
        /// Called when the node is selected.
        /// </summary>
        public void Select()
        {
            OnSelect();
        }

        /// <summary>
        /// Called before the node is validated.
        /// </summary>
        public void Validating()
        {
            if (this.ShouldValidate())
                OnValidating();
        }

        /// <summary>
        /// Validates the node.
        /// </summary>
        public void Validate()
        {
            if (this.ShouldValidate())
                OnValidate();
        }

        /// <summary>
        /// Called after the node has been validated.
        /// </summary>
        public void Validated()
        {
            if (this.ShouldValidate())
                OnValidated();
        }

        /// <summary>
        /// Gets the designer information of the node.
        /// </summary>
        public virtual TestNodeInformation GetInformation()
        {
            return this.GetNodeInformation();
        }

        /// <summary>
        /// Cloning a definition is not supported.
        /// </summary>
        public object Clone()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Hook run before the tree is contextualized.
        /// </summary>
        protected virtual void OnContextualizing()
        {
        }

        /// <summary>
        /// Hook run after the node has been contextualized.
        /// </summary>
        protected virtual void OnContextualized()
        {
        }

        /// <summary>
        /// Hook run when the contextualization of the tree has finished.
        /// </summary>
        protected virtual void OnFinishedContextualization()
        {
        }

        /// <summary>
        /// Hook run when the node is selected.
        /// </summary>
        protected virtual void OnSelect()
        {
        }

        /// <summary>
        /// Hook run before the node is validated.
        /// </summary>
        protected virtual void OnValidating()
        {
        }

        /// <summary>
        /// Hook that validates the node.
        /// </summary>
        protected virtual void OnValidate()
        {
        }

        /// <summary>
        /// Hook run after the node has been validated.
        /// </summary>
        protected virtual void OnValidated()
        {
        }

        /// <summary>
        /// Keeps ChildNodes in step with the workflow Activities.
        /// </summary>
        protected override void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            base.OnListChanged(e);
            this.OnChildNodesChanged(e);
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Writes the test to a file, in the format Deserialize reads.
        /// </summary>
        /// <param name="path">Path of the test file.</param>
        public void Serialize(string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                writer.WriteStartDocument();
                WriteXml(writer);
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Not supported, as for actions.
        /// </summary>
        public virtual XmlSchema GetSchema()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes the &lt;TestDefinition&gt; element: type, idName, enabled when false, then the
        /// child nodes (actions and attributes) in ChildNodes order.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public virtual void WriteXml(XmlWriter writer)
        {
            this.BeforeSerialize();
            if (this.ShouldSerialize)
            {
                writer.WriteStartElement(ROOT_ELEMENT_NAME);
                writer.WriteAttributeString("type", this.GetType().AssemblyQualifiedName);
                if (!string.IsNullOrEmpty(this.Name))
                    writer.WriteAttributeString("idName", this.Name);
                if (!this.Enabled) writer.WriteAttributeString("enabled", false.ToString());

                TestAction.WriteChildNodes(writer, this);
                writer.WriteEndElement();
            }
            this.AfterSerialize();
        }

        /// <summary>
        /// Reads the &lt;TestDefinition&gt; element, then initializes the tree (AfterDeserialize);
        /// the reader must sit on its start tag and is left on its end tag (or on the empty
        /// element). This is also how the workflow markup of a definition is read back.
        /// </summary>
        /// <param name="reader">The reader (whitespace must be skipped).</param>
        public virtual void ReadXml(XmlReader reader)
        {
            BeforeDeserialize();

            string idName = reader.GetAttribute("idName");
            if (!string.IsNullOrEmpty(idName))
                this.Name = idName;

            string isEnabled = reader.GetAttribute("enabled");
            if (isEnabled != null)
            {
                try
                {
                    this.Enabled = bool.Parse(isEnabled);
                }
                catch (FormatException exc)
                {
                    throw new XmlException(string.Format("Invalid attribute value! Expecting a boolean value for attribute \"enabled\", found \"{0}\" instead!", isEnabled), exc);
                }
            }

            if (!reader.IsEmptyElement)
            {
                string elementName = reader.Name;
                TestAction.ReadChildNodes(reader, this, GetAttributeProperty);

                if (reader.NodeType != XmlNodeType.EndElement || reader.Name != elementName)
                    throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, found {1} \"{2}\" instead!", elementName, reader.NodeType, reader.Name));
            }
            AfterDeserialize();
        }

        /// <summary>
        /// The property of the definition that the attribute element of the given name fills,
        /// matched case-insensitively when no property has the exact name (so that the element
        /// TimeOut of a web test fills its Timeout property).
        /// </summary>
        private PropertyInfo GetAttributeProperty(string attributeElementName)
        {
            PropertyInfo pi = this.GetType().GetProperty(attributeElementName)
                ?? this.GetType().GetProperty(attributeElementName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (pi == null || !pi.CanWrite)
                throw new XmlException(string.Format("Invalid test file! The test definition does not contain the specified test attribute '{0}'!", attributeElementName));
            return pi;
        }

        /// <summary>
        /// Called after the definition has been read: the tree goes through the initialization
        /// stages and the definition is loaded.
        /// </summary>
        public void AfterDeserialize()
        {
            Initialize();
            IsLoaded = true;
        }

        /// <summary>
        /// Called after the definition has been written.
        /// </summary>
        public void AfterSerialize()
        {
        }

        /// <summary>
        /// Called before the definition is read.
        /// </summary>
        public void BeforeDeserialize()
        {
        }

        /// <summary>
        /// Called before the definition is written.
        /// </summary>
        public void BeforeSerialize()
        {
        }

        #endregion

        #endregion
    }
}
