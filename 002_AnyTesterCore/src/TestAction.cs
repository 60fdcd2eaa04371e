/*
 * Serves as the abstract base for every step in a test diagram, built on a workflow
 * SequenceActivity and shown in a property grid through its own type descriptor. A step is read
 * from and written to an <Action> XML element. Its child elements are either nested actions or
 * attribute elements named after a property, and both are resolved by reflection. The calls
 * StartingInitialization, StartedInitialization, EndingInitialization and EndedInitialization set
 * flags that later hooks check, so cache clearing, contextualization and drawing only take effect
 * once the node and its Root definition are initialized. At run time, Execute calls
 * ExecuteTestCommands, which checks breakpoints, logs, retries assert actions, runs the subclass's
 * DoExecuteTestCommands and can save the page HTML; drawing uses GetSize and DrawImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ixrora.Practices.Common.Light;
using Ixrora.Practices.Common.Light.Collections;
using AnyTester.SeleniumApi;
using System.IO;
using AnyTester.Core.Designer.Information;
using System.Windows.Forms;
using Selenium;
using Ixrora.Practices.Common.Light.Logging;
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    /// <summary>
    /// Base Test Action
    /// </summary>
    [DisplayName("Base Test Action")]
    [Designer(typeof(TestActionDesigner))]
    [DesignerSerializer(typeof(TestNodeSerializer), typeof(WorkflowMarkupSerializer))]
    [ActivityValidator(typeof(TestActionValidator))]
    public abstract class TestAction : SequenceActivity, IActivity, IActionOwner, ITestNode, ICloneable, IXmlSerializable, ICustomTypeDescriptor
    {
        #region Fields

        #region Public

        /// <summary>
        /// Default title font
        /// </summary>
        public static readonly Font TITLE_FONT = new Font("Verdana", 7, FontStyle.Bold);

        /// <summary>
        /// Shadow brush
        /// </summary>
        public static Brush SHADOW_BRUSH = Brushes.LightGray;

        /// <summary>
        /// Amber fill for assert actions that are neither positive nor negative asserts;
        /// BackgroundBrush picks it last.
        /// </summary>
        private static readonly Brush AssertBrush = new SolidBrush(Color.FromArgb(240, 190, 0));

        /// <summary>
        /// A 1×1 bitmap used only for its size: GetSize returns 1×1 until the Root definition has
        /// finished initializing.
        /// </summary>
        private static readonly Bitmap NULL_INFO_IMAGE = new Bitmap(1, 1);

        #endregion

        #region Private

        /// <summary>
        /// A list shared by all instances and exposed through ActionTypes: the concrete action
        /// types of the core that a test file can name, then those of the application assemblies
        /// that ChangeToApplicationTestAction loads.
        /// </summary>
        private static List<Type> _actionTypes = typeof(TestAction).Assembly.GetTypes().Where(inType => typeof(TestAction).IsAssignableFrom(inType) && !inType.IsAbstract && inType.GetConstructor(Type.EmptyTypes) != null).ToList();

        /// <summary>
        /// Caches one colour per concrete action type, filled lazily by BackGroundColor, so each
        /// type's brush is turned into a colour only once.
        /// </summary>
        private static Dictionary<Type, Color> _activitiesColor = new Dictionary<Type, Color>();


        /// <summary>
        /// Reads one nested &lt;Action&gt; element and turns it into a child action of parent (an
        /// action, or the test definition for the top-level actions).
        /// The reader must sit on the start tag; for an element with content, it is left on the
        /// matching end tag so the caller's next Read moves past it.
        /// </summary>
        internal static void ReadAction<T>(XmlReader reader, T parent) where T : CompositeActivity, ITestNode
        {
            // Rejects any other element so a malformed file fails with a message naming what was
            // found.
            if (reader.Name != "Action")
                throw new XmlException(string.Format("Invalid test file! Expecting <{0}> start element, found <{1}> instead!", "Action", reader.Name));

            // The type attribute holds an assembly-qualified type name, which WriteXml produces
            // from AssemblyQualifiedName.
            string actionType = reader.GetAttribute("type");
            if (string.IsNullOrEmpty(actionType))
                throw new XmlException(string.Format("Invalid test file! Attribute '{0}' of element '{1}' cannot be null or empty!", "type", "Action"));

            // Passing true makes GetType throw when the type cannot be resolved, so an unknown
            // type stops loading instead of returning null.
            Type t = System.Type.GetType(actionType, true);
            // Only subclasses of TestAction are accepted; the instance is then built through its
            // public parameterless constructor.
            if (!t.IsSubclassOf(typeof(TestAction)))
                throw new XmlException(string.Format("Invalid test file! Specified test action type '{0}' is not a valid test action type!", t));
            TestAction action = Activator.CreateInstance(t) as TestAction;

            // idName is required and becomes both IdName and the workflow Name, so the two start
            // equal; StartingInitialization relies on that when it reconciles them.
            string idName = reader.GetAttribute("idName");
            if (string.IsNullOrEmpty(idName))
                throw new XmlException("Invalid test file! Attribute 'idName' of element 'Action' cannot be null or empty!");
            action.IdName = idName;
            action.Name = idName;

            // A missing enabled attribute means enabled, which matches WriteXml writing the
            // attribute only for disabled actions.
            string isEnabled = reader.GetAttribute("enabled");
            if (isEnabled != null)
            {
                try
                {
                    ((ITestNode)action).IsEnabled = bool.Parse(isEnabled);
                }
                catch (FormatException exc)
                {
                    // bool.Parse accepts "True"/"False" in any case; any other text is turned into
                    // an XmlException that keeps the original error as inner exception.
                    throw new XmlException(string.Format("Invalid attribute value! Expecting a boolean value for attribute \"enabled\", found \"{0}\" instead!", isEnabled), exc);
                }
            }
            else
            {
                ((ITestNode)action).IsEnabled = true;
            }

            // The child joins the workflow Activities before ParentNode is set, and setting
            // ParentNode also caches the child's Root through GetRoot.
            parent.Activities.Add(action);
            action.ParentNode = parent;

            // True when the element has content, so it selects the end-tag checks below.
            bool hasContent = !reader.IsEmptyElement;
            if (!reader.IsEmptyElement)
            {
                // The child's ReadXml consumes its own children and stops on the first node that
                // is not an element, which for a well-formed file is </Action>.
                action.ReadXml(reader);

                // For a non-empty element, the reader must now be on </Action>; anything else
                // means the child's content was not fully consumed.
                if (hasContent)
                {
                    // Process the closing element

                    if (reader.NodeType != XmlNodeType.EndElement)
                        throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", "Action", reader.NodeType.ToString()));

                    // Guards against an end tag of a different element, for example when an
                    // attribute element was left unclosed.
                    if (reader.Name != "Action")
                        throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", "Action", reader.Name));
                }
            }
        }
        
        /// <summary>
        /// Reads one attribute element whose tag name is the name of a public property on parent,
        /// for example &lt;IF type="..."&gt; fills the IF property of an action. The new TestAttribute
        /// instance replaces whatever value the property held. getProperty gives the property of
        /// parent for the tag name, or throws an XmlException when parent has none.
        /// </summary>
        internal static void ReadAttribute(XmlReader reader, ITestNode parent, Func<string, PropertyInfo> getProperty)
        {
            // The element name is kept before any further reads so that the end tag can be matched
            // against it later.
            string attributeElementName = reader.Name;

            // As with actions, type must be an assembly-qualified name of a TestAttribute
            // subclass.
            string attributeType = reader.GetAttribute("type");
            if (string.IsNullOrEmpty(attributeType))
                throw new XmlException(string.Format("Invalid test file! Attribute '{0}' of test attribute element '{1}' cannot be null or empty!", "type", attributeElementName));

            Type t = System.Type.GetType(attributeType, true);
            if (!t.IsSubclassOf(typeof(TestAttribute)))
                throw new XmlException(string.Format("Invalid test file! Specified test attribute type '{0}' is not a valid test attribute type!", t));
            TestAttribute attribute = Activator.CreateInstance(t) as TestAttribute;
            // The attribute is linked to this node before its content is read, so its ReadXml can
            // already reach the owning action.
            attribute.ParentNode = parent;

            PropertyInfo pi = getProperty(attributeElementName);
            pi.SetValue(parent, attribute, null);

            // An empty element such as <IF type="..."/> leaves the attribute in its
            // just-constructed state and reads no end tag.
            if (!reader.IsEmptyElement)
            {
                // After the attribute's own ReadXml, one more Read is expected to land on the
                // matching end tag, which is then checked by name.
                attribute.ReadXml(reader);

                // Process the closing element

                reader.Read();

                // Fails when the attribute's content was not fully consumed or extra content
                // follows it.
                if (reader.NodeType != XmlNodeType.EndElement)
                    throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", attributeElementName, reader.NodeType.ToString()));

                if (reader.Name != attributeElementName)
                    throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", attributeElementName, reader.Name));
            }
        }

        /// <summary>
        /// The property of this action that the attribute element of the given name fills.
        /// </summary>
        private PropertyInfo GetAttributeProperty(string attributeElementName)
        {
            // Property lookup is by exact, case-sensitive name on the runtime type, so an
            // attribute element only loads into a subclass that declares or inherits that
            // property.
            PropertyInfo pi = this.GetType().GetProperty(attributeElementName);
            if (pi == null)
                throw new XmlException(string.Format("Invalid test file! The test definition does not contain the specified test attribute '{0}'!", attributeElementName));
            return pi;
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Flag exposed as ExcludeFromContextualization for the contextualization process; nothing
        /// in this class reads it.
        /// </summary>
        private bool _excludeFromContextualization;

        /// <summary>
        /// Created in StartingInitialization; until then NodeId returns null.
        /// </summary>
        private DynamicTestNodeIdentifier _id;

        /// <summary>
        /// Written by ReadAction and possibly replaced by Name in StartingInitialization; WriteXml
        /// saves it as idName.
        /// </summary>
        private string _idName;

        /// <summary>
        /// Built in the constructor and used by GetSize and DrawImage for the expanded body of the
        /// node.
        /// </summary>
        private TestNodeInformation _information;

        /// <summary>
        /// The overriden and overriding links only matter when several nodes share one Id; changing
        /// either clears the cached title.
        /// </summary>
        private ITestNode _overridenNode;

        private ITestNode _overridingNode;

        /// <summary>
        /// Cached result of GetRoot, refreshed whenever ParentNode is assigned, so Root is stale if
        /// the tree changes without going through ParentNode.
        /// </summary>
        private TestDefinition _root = null;

        /// <summary>
        /// Measured pixel size of the title in TITLE_FONT, computed together with _title and reset
        /// by ClearCache.
        /// </summary>
        private Size _titleSize;

        private TestNodeValidationMessageCollection _validationMessages;
        private ChildNodeCollection _childNodes = null;
        private bool _includeInContextualization = true;
        /// <summary>
        /// The two initialization flags each flip once to true and are never reset here; they gate
        /// hooks such as ClearCache and the contextualization methods.
        /// </summary>
        private bool _startedInitialization = false;
        private bool _endedInitialization = false;
        private bool _isVisible = true;
        private ITestNode _parentNode = null;
        private IList<TestActionContainer> _testActionContainers = null;
        /// <summary>
        /// Null means not yet computed; OnFinishedContextualization and ExecuteTestCommands fill it
        /// from GetTitle, and ClearCache resets it.
        /// </summary>
        private string _title = null;
        private TestVariablesBag _cachedContext; // cache
        /// <summary>
        /// The screenshot and IF attributes are created or completed in StartingInitialization, so
        /// they can be null before that call.
        /// </summary>
        private BooleanTestAttribute _takeScreenShotAfterExecution;
        private BooleanTestAttribute _if;
        private ITestActionDesigner _designer;
        /// <summary>
        /// When false, WriteXml still runs the serialize hooks but writes no element for this
        /// action or its children.
        /// </summary>
        private bool _shouldSerialize = true;
        private bool _isExecuting;
        private ITestNode _previousInContext;
        private string _objectMapElementType;
        /// <summary>
        /// Iteration counter exposed as CurrentIteration; nothing in this class changes it.
        /// </summary>
        private int _currentIteration;

        #endregion

        #region Contructors
        /// <summary>
        /// Inicializa uma instância da classe <see cref="TestAction"/>
        /// </summary>
        public TestAction()
        {
            // These three collections are created for every action, including ones built by
            // Activator in ReadAction, so ChildNodes and Information are never null afterwards.
            _validationMessages = new TestNodeValidationMessageCollection(this);
            _childNodes = new ChildNodeCollection(this);
            _information = new TestNodeInformation(this);
        }

        /// <summary>
        /// Inicializa uma instância da classe <see cref="TestAction"/>
        /// </summary>
        public TestAction(TestAction parentAction)
            : this()
        {
            // This constructor builds a node directly under an existing action instead of through
            // deserialization.
            if (parentAction == null) throw new ArgumentNullException("parentAction");

            // I had to make this, because it was never been invoked by the framework

            this.GetType().GetField("parent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, parentAction);
            // Besides the workflow parent field set by reflection above, the node's own ParentNode
            // is set, which also caches Root.
            this.ParentNode = parentAction;

            // Registers this node in the parent's ChildNodes and then lets NormalizeTree adjust
            // the tree.
            parentAction.ChildNodes.Add(this);

            this.NormalizeTree();
        }
        #endregion

        #region Properties

        #region Public

        /// <summary>
        /// Lista de ações presente no assembly
        /// </summary>
        public static List<Type> ActionTypes
        {
            // Returns the shared static list itself, so callers that add to it change it for every
            // instance.
            get { return _actionTypes; }
        }

        /// <summary>
        /// Indica se deve ser tirado um screenshot da aplicação após a execução dessa ação
        /// </summary>
        [Description("Indica se deve ser tirado um screenshot da aplicação após a execução dessa ação.")]
        [ReadOnly(true)]
        [Category("Behavior")]
        [DisplayName("Tirar ScreenShot após execução?")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BooleanTestAttribute TakeScreenShotAfterExecution
        {
            // The screenshot attribute is an attribute node: its HasValue and Value decide in
            // ExecuteTestCommands whether a page snapshot is saved.
            get { return _takeScreenShotAfterExecution; }
            set { _takeScreenShotAfterExecution = value; }
        }

        /// <summary>
        /// Indica se essa acção deve ou não executar
        /// </summary>
        [Description("Indica se essa acção deve ou não executar.")]
        [ReadOnly(true)]
        [Category("Behavior")]
        [DisplayName("Acção deve executar?")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BooleanTestAttribute IF
        {
            // Default value is true, set in StartingInitialization.
            get { return _if; }
            set { _if = value; }
        }

        /// <summary>
        /// BackGround color
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Color BackGroundColor
        {
            // Uses double-checked locking: the key is tested without the lock, then again inside
            // it so that two threads cannot both add the same type.
            get
            {
                if (!_activitiesColor.ContainsKey(this.GetType()))
                    lock (typeof(TestAction))
                    {
                        if (!_activitiesColor.ContainsKey(this.GetType()))
                        {
                            // The colour is read from a Pen built over BackgroundBrush, so a
                            // subclass that overrides the brush gets its colour here too.
                            using (Pen pen = new Pen(this.BackgroundBrush))
                            {
                                _activitiesColor.Add(this.GetType(), pen.Color);
                            }
                        }
                    }

                // The colour is cached by concrete type, so a subclass whose brush depends on
                // instance state only ever reports the first colour computed for that type.
                return _activitiesColor[this.GetType()];
            }
        }

        /// <summary>
        /// Color usada no background do componente
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Brush BackgroundBrush
        {
            get
            {
                // Black is the fallback for ordinary actions; the order of the checks decides
                // which colour wins when a type implements more than one assert interface.
                Brush b = Brushes.Black;
                if (this is IPositiveAssertTestAction)
                    b = Brushes.DarkGreen;
                else if (this is INegativeAssertTestAction)
                    b = Brushes.DarkRed;
                else if (this is IAssertTestAction)
                    b = AssertBrush;
                return b;
            }
        }

        /// <summary>
        /// Cached Execution Context for faster access in some queries
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestVariablesBag CachedContext // cache
        {
            // A plain field with no logic of its own; this class neither fills nor clears it.
            get { return _cachedContext; }
            set { _cachedContext = value; }

        }

        /// <summary>
        /// Getter of the controled childAction Nodes
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChildNodeCollection ChildNodes
        {
            // Attribute nodes such as IF and TakeScreenShotAfterExecution, and other child nodes,
            // are kept here rather than only in the workflow Activities.
            get { return this._childNodes; }
        }

        /// <summary>
        /// Action designer
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestActionDesigner Designer
        {
            // DrawImage, GetSize and GetRealTitle read Designer.IsExpanded, so a designer must be
            // assigned before those are called on an initialized tree.
            get { return this._designer; }
            set { this._designer = value; }
        }

        /// <summary>
        /// Indica se a ação deve ser ignorada no processo de contextualização.s
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ExcludeFromContextualization
        {
            // Stored for other parts of the designer; no code in this class reads it.
            get { return _excludeFromContextualization; }
            set { _excludeFromContextualization = value; }
        }

        /// <summary>
        /// Id name
        /// </summary>
        [DisplayName("Id da ação")]
        [ReadOnly(true)]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string IdName
        {
            // Used to match breakpoints in ExecuteTestCommands and as the node identifier's name.
            get { return _idName; }
            set { _idName = value; }
        }

        /// <summary>
        /// Indica se deve ser incluida no processo de contextualização.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IncludeInContextualization
        {
            // Defaults to true; this class only stores it.
            get { return _includeInContextualization; }
            set { _includeInContextualization = value; }
        }

        /// <summary>
        /// Informação do action
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestNodeInformation Information
        {
            // Has no setter; the instance made in the constructor is the only one.
            get { return _information; }
        }

        /// <summary>
        /// Indica se o node é um activity composto
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCompositeActivity
        {
            // Subclasses return true to have Execute hand control to the SequenceActivity
            // children, and that also moves closing of the log element to OnSequenceComplete.
            get { return false; }
        }

        /// <summary>
        /// Indica se o inicio da inicializaçõ do nó terminou
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FinishedStartOfInitialization
        {
            // Despite the name, it reports the flag set by StartedInitialization.
            get { return _startedInitialization; }
        }

        /// <summary>
        /// Indica se a inicialização do nó terminou
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FinishedEndOfInitialization
        {
            // Set by EndedInitialization; GetSize and DrawImage check this flag on the Root, not
            // on the node itself.
            get { return _endedInitialization; }
        }

        /// <summary>
        /// Indica se o node corrente deve ser visível no diagrama
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible
        {
            // Stored for the diagram; no code in this class reads it.
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        /// <summary>
        /// Returns the identifier built in StartingInitialization, or null before it; assigned
        /// values are ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNodeIdentifier NodeId
        {
            get { return _id; }
            set { }
        }

        /// <summary>
        /// Node sendo sobreposto por esse node no diagrama do teste. Essa propriedade
        /// somente é valida quando existe mais de um node com o mesmo Id.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode OverridenNode
        {
            // Only a real change clears the cache, so reassigning the same node keeps the title.
            get { return _overridenNode; }
            set { if (_overridenNode != value) { _overridenNode = value; ClearCache(); } }
        }

        /// <summary>
        /// Node sobrepondo esse node no diagrama do teste. Essa propriedade
        /// somente é valida quando existe mais de um node com o mesmo Id.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode OverridingNode
        {
            // Same rule as OverridenNode: a change triggers ClearCache.
            get { return _overridingNode; }
            set { if (_overridingNode != value) { _overridingNode = value; ClearCache(); } }
        }

        /// <summary>
        /// Verifica se está executando
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsExecuting
        {
            // ExecuteTestCommands sets it to true; nothing in this class sets it back.
            get { return _isExecuting; }
            set { _isExecuting = value; }
        }

        /// <summary>
        /// Gets the owner action.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestAction Owner
        {
            // An action is its own owner, which satisfies IActionOwner.
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Getter of the controled parentAction Node
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode ParentNode
        {
            // Assigning a parent recomputes the cached Root through GetRoot, and null clears it.
            get { return this._parentNode; }
            set
            {
                this._parentNode = value;
                if (value != null) _root = this.GetRoot();
                else _root = null;
            }
        }

        /// <summary>
        /// ActionContainer that has preceding context (dependency relation)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode PreviousInContext
        {
            // Stored for contextualization; this class only holds the value.
            get { return _previousInContext; }
            set { _previousInContext = value; }
        }

        /// <summary>
        /// Raiz da árvore
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestDefinition Root
        {
            // Returns the value cached when ParentNode was last set, not a fresh walk up the tree.
            get
            {
                return _root;
            }
        }

        /// <summary>
        /// Título
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Title
        {
            // Null until ExecuteTestCommands or OnFinishedContextualization fills it, and again
            // after ClearCache.
            get { return _title; }
        }

        /// <summary>
        /// Validation messages collection
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestNodeValidationMessageCollection ValidationMessages
        {
            // Created in the constructor; this class never replaces it.
            get { return _validationMessages; }
        }

        /// <summary>
        /// The enabled state from ITestNode is stored in the workflow activity's Enabled property,
        /// which ReadAction and WriteXml go through.
        /// </summary>
        bool ITestNode.IsEnabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        /// <summary>
        /// Indica se a ação deve ser serializada
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShouldSerialize
        {
            // Checked by WriteXml.
            get { return _shouldSerialize; }
            set { _shouldSerialize = value; }
        }

        /// <summary>
        /// Element type on ObjectMap
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ObjectMapElementType
        {
            // Stored for the object map; this class only holds it.
            get { return _objectMapElementType; }
            set { _objectMapElementType = value; }
        }

        /// <summary>
        /// Current iteration of loop running in context
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentIteration
        {
            // Stored for loop execution; this class only holds it.
            get { return _currentIteration; }
            set { _currentIteration = value; }
        }

        #endregion
        #endregion

        #region Methods

        #region Public

        #region Implementation IXmlSerializable

        /// <summary>
        /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the XmlSchemaProviderAttribute to the class.
        /// </summary>
        /// <returns>An <see cref="XmlSchema"/> that describes the XML representation of the object that is produced by the <see cref="WriteXml(XmlWriter)"/> method and consumed by the <see cref="ReadXml(System.Xml.XmlReader)"/> method.</returns>
        /// <exception cref="System.NotSupportedException"></exception>
        public virtual XmlSchema GetSchema()
        {
            // XML schema generation is not offered; XmlSerializer normally calls this method, so
            // the throw is the outcome any caller gets.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Action after 
        /// </summary>
        public void AfterDeserialize()
        {
        }

        /// <summary>
        /// Action BeforeSerializable sobre this
        /// </summary>
        public void AfterSerialize()
        {
            // WriteXml calls this hook whether or not the action was written.
            OnAfterSerialize();
        }

        /// <summary>
        /// Action BeforeSerializable sobre this
        /// </summary>
        public void BeforeDeserialize()
        {
        }

        /// <summary>
        /// Action BeforeSerializable sobre this
        /// </summary>
        public void BeforeSerialize()
        {
            // Called first by WriteXml, so subclasses can adjust state, including ShouldSerialize,
            // before the decision to write.
            OnBeforeSerialize();
        }

        #endregion Implementation IXmlSerializable

        #region ITestNode members

        /// <summary>
        /// Limpa o cache
        /// </summary>
        public void ClearCache()
        {
            // Only acts once both this node and its Root have started initialization, so changes
            // made while loading a file keep whatever title exists.
            if (_startedInitialization && Root.FinishedStartOfInitialization)
            {
                // Clearing _title makes the next OnFinishedContextualization or
                // ExecuteTestCommands compute and measure it again.
                _title = null;
                _titleSize = Size.Empty;
                OnClearCache();
            }
        }

        /// <summary>
        /// Invoca uma ação de desinicialização de contextualização.
        /// </summary>
        public virtual void ClearingFromContext()
        {
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Cloning is not offered; any call throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Action executada depois do node intermediario terminar o processo de contextualização
        /// </summary>
        public void Contextualized()
        {
            // This hook and its siblings only fire after StartedInitialization and when
            // IsReallyEnabled approves, so disabled nodes skip contextualization work.
            if (FinishedStartOfInitialization && this.IsReallyEnabled())
            {
                OnContextualized();
            }
        }

        /// <summary>
        /// Action executada antes do node intermediario iniciar o processo de contextualização
        /// </summary>
        public void Contextualizing()
        {
            if (FinishedStartOfInitialization && this.IsReallyEnabled())
            {
                OnContextualizing();
            }
        }

        /// <summary>
        /// Action executada apos terminar de inicializar esse elemento
        /// </summary>
        public void EndedInitialization()
        {
            // The flag is set before the hook runs, so a second call never repeats
            // OnEndedInitialization, even if the hook calls back in.
            if (!_endedInitialization)
            {
                _endedInitialization = true;
                OnEndedInitialization();
            }
        }

        /// <summary>
        /// Operação que deve ser executada antes de terminar de inicializar o node.
        /// </summary>
        public void EndingInitialization()
        {
            // Unlike EndedInitialization, this sets no flag, so OnEndingInitialization runs on
            // every call until EndedInitialization has run.
            if (!_endedInitialization)
            {
                OnEndingInitialization();
            }
        }

        /// <summary>
        /// Executes the test commands.
        /// </summary>
        public void ExecuteTestCommands()
        {
            // Marks this action as the one running on the Root before anything else, so a pause at
            // a breakpoint reports the right action.
            IsExecuting = true;
            // Requires Root to be set, which means ParentNode must have been assigned by
            // ReadAction or the parent constructor.
            Root.CurrentExecutingAction = this;
            
            //CHECK FOR BREAKPOINT
            if (Root.Run.Breakpoints.Contains(this.IdName))
                Root.Run.Manager.PauseOrResume(Root.Run);
                
            // The title is recomputed on every run and written to the log as "Title - IdName".
            _title = GetTitle();
            Root.Logger.WriteInfo(false, string.Format("{0} - {1}",Title,IdName), null);

            // Everything from here to OnAfterTestCommandsExecution shares one error path: the
            // failure is logged, ErrorHandled is set on the run, and the exception is rethrown.
            try
            {
                // Assert actions first log their assert message, before the before-execution hook
                // runs.
                if (this is IAssertTestAction)
                {
                    IAssertTestAction assertAction = this as IAssertTestAction;
                    Root.Logger.WriteInfo(assertAction.AssertMessage.Value);
                }
                this.OnBeforeTestCommandsExecution();

                // Only assert actions get the retry loop below; any other action runs
                // DoExecuteTestCommands once.
                if (typeof(IAssertTestAction).IsAssignableFrom(this.GetType()))
                {
                    // A counter of -1 means no retry count was given, and a waitTime of -1 means
                    // no pause between attempts.
                    int retriesCounter = -1;
                    int retryNumber = 1;
                    int waitTime = -1;
                    bool wasSuccessful = false;
                    Int32TestAttribute howLongToWaitToTryAgain = ((IAssertTestAction)this).HowLongToWaitToTryAgain;
                    Int32TestAttribute howManyTimesToRetry = ((IAssertTestAction)this).HowManyTimesToRetry;

                    #region Check For Delay

                    if (howLongToWaitToTryAgain.HasValue) waitTime = howLongToWaitToTryAgain.Value.Value;

                    #endregion

                    #region Check For How Many Times To Retry

                    // The counter is the retry count plus one. With HowManyTimesToRetry set to 2
                    // it starts at 3: the loop can try twice, and a final unguarded call makes the
                    // third attempt.
                    if (howManyTimesToRetry.HasValue) retriesCounter = howManyTimesToRetry.Value.Value + 1;

                    #endregion

                    #region DoExecuteTestCommands While It Fails
                    // Each failed attempt inside the loop is swallowed. The loop ends on the first
                    // success, or when the counter reaches 1 after retry count attempts. A check
                    // that fails records an error message instead of throwing: such an attempt
                    // failed as well, and its messages give way to the next attempt.
                    while (retriesCounter > 1 && !wasSuccessful)
                    {
                        wasSuccessful = true;
                        int messageCount = Root.ExecutionMessages.Count;
                        try
                        {
                            DoExecuteTestCommands();
                            if (Root.ExecutionMessages.Skip(messageCount).Any(inMsg => inMsg.Type == TestExecutionMessageType.Error))
                            {
                                Root.RemoveExecutionMessages(messageCount);
                                throw new TestAssertException((IAssertTestAction)this);
                            }
                        }
                        catch (Exception)
                        {
                            // The pause happens after every failed attempt inside the loop,
                            // including the last one before the final unguarded call.
                            if (waitTime > 0)
                                System.Threading.Thread.Sleep(waitTime);

                            retriesCounter--;
                            wasSuccessful = false;

                            // Each swallowed failure is recorded as a warning execution message
                            // numbered from 1, so the run shows how many attempts failed.
                            Root.AddExecutionMessage(new TestExecutionMessage()
                            {
                                Message = String.Format("A tentativa número {0} desta acção falhou.", retryNumber),
                                Type = TestExecutionMessageType.Warning,
                                Owner = this
                            });

                            retryNumber++;
                        }
                    }

                    // A last attempt runs outside any handler when the loop never succeeded or
                    // never ran. With a retry count of 0 the counter is 1, so the loop is skipped
                    // and this single call is the only attempt, and its exception goes to the
                    // outer catch.
                    if (!wasSuccessful || retriesCounter == -1)
                    {
                        DoExecuteTestCommands();
                    }

                    #endregion
                }
                else
                {
                    // Non-assert actions get exactly one attempt; an exception goes straight to
                    // the catch below.
                    this.DoExecuteTestCommands();
                }

                // The snapshot is only taken when the attribute has a value and that value is
                // true, and only after the commands succeeded.
                if (_takeScreenShotAfterExecution.HasValue && _takeScreenShotAfterExecution.Value.Value)
                {
                    // Assumes the Root is an IWebTest; the snapshot is skipped when Selenium has
                    // not been started.
                    IWebTest test = (IWebTest)Root;
                    if (test.Selenium != null && test.Selenium.Started)
                    {
                        // The page source from Selenium RC is wrapped in an <html> element, so the
                        // file holds markup, not an image.
                        string html = String.Format("<html>{0}</html>", ((DefaultSelenium)test.Selenium).GetHtmlSource());
                        // The file name is Name, then a GUID without dashes, then
                        // _ScreenShot.html, so repeated runs of one action never overwrite each
                        // other.
                        string name = string.Format("{0}_{1}_ScreenShot.html", this.Name, Guid.NewGuid().ToString().Replace("-", String.Empty));
                        // Files go in the folder of the run's HtmlScreenShotFilePath; only its
                        // directory part is used.
                        string path = Path.Combine(Path.GetDirectoryName(Root.Run.HtmlScreenShotFilePath), name);
                        using (StreamWriter sw = new StreamWriter(path))
                        {
                            sw.Write(html);
                        }
                        // The file name is written raw inside a ScreenShot element of the open log
                        // element, so the report can link the saved file.
                        Root.Logger.XmlWriter.WriteStartElement("ScreenShot");
                        Root.Logger.XmlWriter.WriteRaw(name);
                        Root.Logger.XmlWriter.WriteEndElement();
                    }
                }
                this.OnAfterTestCommandsExecution();
            }
            catch (Exception ex)
            {
                // Logs the short message, then every message and stack trace in the exception
                // chain, before closing the open log element.
                Root.Logger.WriteError(false,ex.Message);
                Root.Logger.WriteError(ex.GetAllMessagesAndStackTrace());
                Root.Logger.CloseLastOpenedElement();
                // Flags the run so outer code can tell this failure has already been logged; the
                // exception is still rethrown.
                Root.Run.ErrorHandled = true;
                throw;
            }
            finally
            {
                // Non-composite actions close their log element here on every exit. On a failure,
                // the catch above has already closed one element, so two are closed. Composite
                // actions close theirs in OnSequenceComplete once the children finish.
                if (!IsCompositeActivity) Root.Logger.CloseLastOpenedElement();
            }
        }

        /// <summary>
        /// When implemented on a subclass, it should execute the test commands of the action.
        /// </summary>
        protected abstract void DoExecuteTestCommands();

        /// <summary>
        /// Runs only after the commands and any snapshot succeeded; it is skipped when an exception
        /// is raised.
        /// </summary>
        protected virtual void OnAfterTestCommandsExecution() { }

        /// <summary>
        /// Action executada depois do node final terminar o processo de contextualização
        /// </summary>
        public void FinishedContextualization()
        {
            // Same gate as Contextualized: the node must have started initialization and be really
            // enabled.
            if (FinishedStartOfInitialization && this.IsReallyEnabled())
            {
                OnFinishedContextualization();
            }
        }

        /// <summary>
        /// Returns the collection of attributes for this instance of a component.
        /// </summary>
        public virtual AttributeCollection GetAttributes()
        {
            // Passing true to every TypeDescriptor call here skips this object's own
            // ICustomTypeDescriptor, which would otherwise call back into these methods without
            // end.
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Returns the class name of this instance of a component.
        /// </summary>
        /// <returns>
        /// The class name of the object, or null if the class does not have a name.
        /// </returns>
        public string GetClassName()
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Returns the name of this instance of a component.
        /// </summary>
        public string GetComponentName()
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Returns a type converter for this instance of a component.
        /// </summary>
        public TypeConverter GetConverter()
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Returns the default event for this instance of a component.
        /// </summary>
        public EventDescriptor GetDefaultEvent()
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Returns the default property for this instance of a component.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty()
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Returns an editor of the specified type for this instance of a component.
        /// </summary>
        public object GetEditor(Type editorBaseType)
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Returns the events for this instance of a component.
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Delegates to TypeDescriptor with its custom descriptor bypassed.
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Returns the events for this instance of a component using the attribute array as a filter.
        /// </summary>
        public EventDescriptorCollection GetEvents()
        {
            // A null filter returns every event.
            return GetEvents(null);
        }

        /// <summary>
        /// Gets the action information.
        /// Information about the value, item and attributes of the action.
        /// </summary>
        public virtual TestNodeInformation GetInformation()
        {
            // Subclasses can override this to supply different node information.
            return this.GetNodeInformation();
        }

        /// <summary>
        /// Gets the parent actions.
        /// Ancestors of the actions.
        /// </summary>
        public IList<TestAction> GetPreviousActions()
        {
            // Takes every TestAction under the Root in ChildNodes order, passing true to
            // GetChildNodes.
            IList<TestAction> testActions = Root.GetChildNodes<TestAction>(true);

            // Keeps the actions up to and including this one. If this is the fourth item, IndexOf
            // returns 3 and the first four are kept; if this is absent, IndexOf is -1, Take(0)
            // runs and the list is empty.
            return testActions.Take(testActions.IndexOf(this) + 1).ToList();
        }

        /// <summary>
        /// Returns the properties for this instance of a component using the attribute array as a filter.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // Both GetProperties overloads go through ProcessProperties, so the Name property is
            // hidden from the property grid.
            return ProcessProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// Returns the properties for this instance of a component.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            // Same processing as the filtered overload, with no attribute filter.
            return ProcessProperties(TypeDescriptor.GetProperties(this, true));
        }

        /// <summary>
        /// Returns an object that contains the property described by the specified property descriptor.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every property descriptor is owned by this action itself.
            return this;
        }
        
        /// <summary>
        /// Invokes an action of desinitializing and removing from context.
        /// </summary>
        public virtual void RemovingFromContext()
        {
        }

        /// <summary>
        /// Invokes an action when the node is selected.
        /// </summary>
        public void Select()
        {
            // A public entry that only forwards to the overridable OnSelect.
            OnSelect();
        }

        /// <summary>
        /// Invokes an action of initialization to set as current in context.
        /// </summary>
        public virtual void SettingAsCurrentInContext()
        {
        }

        /// <summary>
        /// Executes a Lifetime action after it terminates his elements initialization.
        /// </summary>
        public void StartedInitialization()
        {
            // The flag is set before the hook runs, and because StartingInitialization also checks
            // it, StartingInitialization must be called before this method or it will never run.
            if (!_startedInitialization)
            {
                _startedInitialization = true;
                OnStartedInitialization();
            }
        }

        /// <summary>
        /// Executes a Lifetime action before it terminates his elements initialization.
        /// </summary>
        public void StartingInitialization()
        {
            // Builds the identity and the two built-in attributes, once: the identity it builds
            // first marks it as run (a step moved while its tree starts initialization is
            // normalized again), and StartedInitialization stops later runs.
            if (!_startedInitialization && _id == null)
            {
                #region Criando a identidade do elemento
                // The identifier reads IdName and Title through delegates, so later changes to
                // either show up without rebuilding it.
                _id = new DynamicTestNodeIdentifier();
                // IdName falls back to Name when it is empty, or when Name has no underscore and
                // differs. For Name "Click1" and IdName "Click2", IdName becomes "Click1"; for
                // Name "Click_1", an existing IdName is kept.
                if (string.IsNullOrEmpty(IdName) || (this.Name.IndexOf("_") == -1 && !this.Name.Equals(IdName)))
                    IdName = this.Name;
                _id.NameMethod = () => IdName;
                // The label is the Description when one is set, or otherwise "Title(IdName)", such
                // as "Base Test Action(Click1)".
                _id.LabelMethod = () => string.IsNullOrEmpty(this.Description) ? String.Format("{0}({1})",Title,IdName) : this.Description;
                _id.Owner = this;
                #endregion

                // The subclass hook runs after the identity exists but before the built-in
                // attributes are added.
                OnStartingInitialization();


                #region Criando os atributos do elemento
                #region Criando o atributo TakeScreenShotAfterExecution
                // A value already loaded by ReadAttribute is kept and only linked to this node;
                // otherwise a new attribute is made.
                if (_takeScreenShotAfterExecution == null) _takeScreenShotAfterExecution = new BooleanTestAttribute();
                _takeScreenShotAfterExecution.ParentNode = this;
                this.ChildNodes.Add(_takeScreenShotAfterExecution);

                // The attribute's identifier is taken as a TestNodeIdentifier so that its name and
                // label can be set to match the property.
                TestNodeIdentifier takeScreenShotAfterExecIdentifier =
                    _takeScreenShotAfterExecution.NodeId as TestNodeIdentifier;
                takeScreenShotAfterExecIdentifier.Name = "TakeScreenShotAfterExecution";
                takeScreenShotAfterExecIdentifier.Label = "Tirar ScreenShot após execução?";
                // With no stored value, screenshots default to off.
                _takeScreenShotAfterExecution.DefaultValueMethod = () => false;
                #endregion

                #region Criando o atributo IF
                // The IF attribute follows the same pattern, reusing a deserialized instance when
                // one exists.
                if (_if == null) _if = new BooleanTestAttribute();
                _if.ParentNode = this;
                this.ChildNodes.Add(_if);

                TestNodeIdentifier IFIdentifier = _if.NodeId as TestNodeIdentifier;
                IFIdentifier.Name = "IF";
                IFIdentifier.Label = "Acção deve executar?";
                // With no stored value, IF defaults to true.
                _if.DefaultValueMethod = () => true;
                #endregion
                #endregion
            }
        }

        private object GetModeDefaultValue()
        {
            // Reads the mode value from the Root, so it needs a Root to be set.
            return Root.Mode.Value;
        }

        /// <summary>
        /// Executa uma ação antes de validar esse elemento.
        /// </summary>
        public void Validating()
        {
            // This and the two validation methods below run their hooks only when ShouldValidate
            // approves the node.
            if (this.ShouldValidate())
            {
                OnValidating();
            }
        }

        /// <summary>
        /// Executa uma ação antes de validar esse elemento. Nesse estágio a validação
        /// dos elementos filhos não terminou.
        /// </summary>
        protected virtual void OnValidating()
        {
        }

        /// <summary>
        /// Executa uma ação após de validar esse elemento.
        /// </summary>
        public void Validated()
        {
            if (this.ShouldValidate())
            {
                OnValidated();
            }
        }

        /// <summary>
        /// Executa uma ação após de validar esse elemento. Nesse estágio a validação
        /// dos elementos filhos terminou.
        /// </summary>
        protected virtual void OnValidated()
        {
        }

        /// <summary>
        /// Valida o elemento corrente.
        /// </summary>
        public void Validate()
        {
            if (this.ShouldValidate())
                OnValidate();
        }

        /// <summary>
        /// Workflow entry point: the test commands always run first. Composite actions then let
        /// SequenceActivity run their children, while a simple action closes at once.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            this.ExecuteTestCommands();
            if (this.IsCompositeActivity)
                return base.Execute(executionContext);
            return ActivityExecutionStatus.Closed;
        }

        protected virtual string GetTitle()
        {
            // Reads the first DisplayNameAttribute, inherited ones included. The base class
            // carries "Base Test Action", so a subclass without its own attribute gets that title.
            return ((DisplayNameAttribute)this.GetType().GetCustomAttributes(typeof(DisplayNameAttribute), true)[0]).DisplayName;
        }

        #endregion

        #region Deserialization

        /// <summary>
        /// When overriden on a subclass, it should perform any tasks needed after serialization.
        /// </summary>
        protected virtual void OnAfterSerialize()
        {
        }

        #endregion Deserialization

        #region Serialization

        /// <summary>
        /// When overriden on a subclass, it should perform any tasks needed prior to serialization.
        /// </summary>
        protected virtual void OnBeforeSerialize()
        {
        }

        #endregion Serialization

        #region TestNode members

        /// <summary>
        /// When overriden on a subclass, it should perform any tasks needed before executing test commands.
        /// </summary>
        protected virtual void OnBeforeTestCommandsExecution()
        {
        }

        /// <summary>
        /// When overridden on a subclass, it should clears its cache.
        /// </summary>
        protected virtual void OnClearCache()
        {
        }

        /// <summary>
        /// Action executada depois do node intermediario terminar o processo de contextualização
        /// </summary>
        protected virtual void OnContextualized()
        {
        }

        /// <summary>
        /// Action executada antes do node intermediario iniciar o processo de contextualização
        /// </summary>
        protected virtual void OnContextualizing()
        {
        }

        /// <summary>
        /// Executes an action after it terminates his elements initialization.
        /// </summary>
        protected virtual void OnEndedInitialization()
        {
        }

        /// <summary>
        /// Executes an action before it terminates his elements initialization.
        /// </summary>
        protected virtual void OnEndingInitialization()
        {
        }

        /// <summary>
        /// Action executada depois do node final terminar o processo de contextualização
        /// </summary>
        protected virtual void OnFinishedContextualization()
        {
            // The title and its measured size are computed only once, until ClearCache resets
            // _title.
            if (_title == null)
            {
                _title = GetTitle();
                // Measuring with TITLE_FONT keeps _titleSize consistent with what DrawImage draws.
                _titleSize = System.Windows.Forms.TextRenderer.MeasureText(_title, TITLE_FONT);
            }
        }

        /// <summary>
        /// The workflow list change is handled by the base class first, then passed on to
        /// OnChildNodesChanged.
        /// </summary>
        protected override void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            base.OnListChanged(e);
            this.OnChildNodesChanged(e);
        }

        /// <summary>
        /// Get notified when this item is selected in the parent
        /// </summary>
        protected virtual void OnSelect()
        {
        }

        /// <summary>
        /// Pairs with the finally block in ExecuteTestCommands: a composite action's log element
        /// stays open while its children log, and is closed here once the sequence completes.
        /// </summary>
        protected override void OnSequenceComplete(ActivityExecutionContext executionContext)
        {
            base.OnSequenceComplete(executionContext);
            if (IsCompositeActivity) 
                Root.Logger.CloseLastOpenedElement();
        }

        /// <summary>
        /// Executes an action after it terminates his elements initialization.
        /// </summary>
        protected virtual void OnStartedInitialization()
        {
        }

        /// <summary>
        /// Executes an action before it terminates his elements initialization.
        /// </summary>
        protected virtual void OnStartingInitialization()
        {
        }

        /// <summary>
        /// When overridden in a derived class, it should implement any extra task
        /// required for validating the action.
        /// </summary>
        protected virtual void OnValidate()
        {
        }

        /// <summary>
        /// Method that process properties
        /// </summary>
        /// <param name="props">Cast of the properties</param>
        protected PropertyDescriptorCollection ProcessProperties(PropertyDescriptorCollection props)
        {
            // Works on a copy so that the descriptor collection returned by TypeDescriptor is not
            // changed.
            PropertyDescriptorCollection filteredProperties = new PropertyDescriptorCollection(props.Cast<PropertyDescriptor>().ToArray());
            // Picks every descriptor named exactly Name, which hides the workflow Name property in
            // favour of IdName.
            IEnumerable<PropertyDescriptor> properties = filteredProperties.Cast<PropertyDescriptor>().Where(inProp => inProp != null && inProp.Name != null && inProp.Name.Equals("Name"));

            foreach (PropertyDescriptor propertyDescriptor in properties)
            {
                filteredProperties.Remove(propertyDescriptor);
            }
            // Further hiding is done by HideInvisibleAttributesProperties on the same copy before
            // it is returned.
            this.HideInvisibleAttributesProperties(filteredProperties);

            return filteredProperties;
        }

        #endregion TestNode members

        #region Serialization write/read

        private string GetRealTitle()
        {
            // Adds the expand marker: "[-] Title" when expanded, "[+] Title" when collapsed;
            // GetSize measures this same string.
            return String.Format("[{0}] {1}",this.Designer.IsExpanded ? "-" : "+",Title);
        }

        /// <summary>
        /// Writes action XML
        /// </summary>
        /// <param name="writer">XMLTextWriter</param>  
        public virtual void WriteXml(XmlWriter writer)
        {
            // BeforeSerialize runs first, so a subclass can set ShouldSerialize to false and drop
            // itself and its whole subtree from the file.
            this.BeforeSerialize();
            if (this.ShouldSerialize)
            {
                #region Writing some task
                writer.WriteStartElement("Action");
                // The assembly-qualified type name is what ReadAction later passes to
                // Type.GetType.
                writer.WriteAttributeString("type", this.GetType().AssemblyQualifiedName);
                writer.WriteAttributeString("idName", this.IdName);
                // bool.ToString gives "False", which bool.Parse in ReadAction reads back.
                if (!((ITestNode)this).IsEnabled) writer.WriteAttributeString("enabled", false.ToString());

                WriteChildNodes(writer, this);
                writer.WriteEndElement();
                #endregion
            }

            this.AfterSerialize();
        }

        /// <summary>
        /// Writes the child nodes of node (an action, or the test definition) inside its element.
        /// </summary>
        internal static void WriteChildNodes(XmlWriter writer, ITestNode node)
        {
            MethodInfo writeXmlMethod;
            // Children are written in ChildNodes order, each through its own public
            // WriteXml(XmlWriter) found by reflection, so nested actions and attributes are
            // handled in the same way.
            foreach (ITestNode childNode in node.ChildNodes)
            {
                // Children of this attribute type are never written.
                if (childNode is TestNodeQualifiedIdentifierTestAttribute)
                    continue;
                writeXmlMethod = childNode.GetType().GetMethod("WriteXml", new Type[] { typeof(XmlWriter) });
                writeXmlMethod.Invoke(childNode, new object[] { writer });
            }
        }

        /// <summary>
        /// Reads action XML
        /// </summary>
        /// <param name="reader">XMLTextReader</param>
        public virtual void ReadXml(XmlReader reader)
        {
            BeforeDeserialize();
            ReadChildNodes(reader, this, GetAttributeProperty);
            AfterDeserialize();
        }

        /// <summary>
        /// Reads the child elements of the element the reader is on into parent (an action, or the
        /// test definition), getProperty giving the property of parent that an attribute element fills.
        /// </summary>
        internal static void ReadChildNodes<T>(XmlReader reader, T parent, Func<string, PropertyInfo> getProperty) where T : CompositeActivity, ITestNode
        {
            // Moves from the <Action> (or <TestDefinition>) start tag to its first child. The loop
            // then reads children until it meets a node that is not an element, normally the
            // closing tag, where the reader is left.
            reader.Read();
            while (reader.NodeType == XmlNodeType.Element)
            {
                // A child named Action becomes a nested action; any other element name is treated
                // as an attribute property.
                if (reader.Name == "Action") ReadAction(reader, parent);
                else ReadAttribute(reader, parent, getProperty);
                // Each child reader stops on that child's end tag, so this Read moves on to the
                // next sibling.
                reader.Read();
            }
        }

        #endregion Serialization write/read

        /// <summary>
        /// Maps the four Portuguese message type labels to container class names; any other input,
        /// null included, returns null.
        /// </summary>
        public string MessageTypeToEnglish(string msg)
        {
            string className = null;
            switch (msg)
            {
                case "Sucesso":
                    className = "SuccessMessagesContainer";
                    break;
                case "Aviso":
                    className = "WarningMessagesContainer";
                    break;
                case "Erro":
                    className = "ErrorMessagesContainer";
                    break;
                case "Informação":
                    className = "InfoMessagesContainer";
                    break;
            }
            return className;
        }

        /// <summary>
        /// Reverse of MessageTypeToEnglish; an unknown container name returns null.
        /// </summary>
        public string MessageTypeToPortuguese(string className)
        {
            string messageType = null;
            switch (className)
            {
                case "SuccessMessagesContainer":
                    messageType = "Sucesso";
                    break;
                case "WarningMessagesContainer":
                    messageType = "Aviso";
                    break;
                case "ErrorMessagesContainer":
                    messageType = "Erro";
                    break;
                case "InfoMessagesContainer":
                    messageType = "Informação";
                    break;
            }
            return messageType;
        }

        public Size GetSize()
        {
            // Until the Root definition has finished its EndedInitialization step, or when no Root
            // is set, the size stays 1×1.
            Size size = NULL_INFO_IMAGE.Size;
            if (Root != null && Root.FinishedEndOfInitialization)
            {
                #region If the node is expanded
                if (this.Designer.IsExpanded)
                {
                    // Expanded nodes are as wide as their information block and 25 pixels taller
                    // for the title bar. An information size of 200×80 gives 200×105.
                    Size nodeSize = Information.GetSize();

                    size = new Size
                                 (
                                      nodeSize.Width,
                                      nodeSize.Height + 25
                                 );
                }
                #endregion
                #region If the node is colapsed
                else
                {
                    // Collapsed nodes are one title row high, 25 pixels, and as wide as the "[+]
                    // Title" text measured in TITLE_FONT.
                    size = new Size
                                 (
                                      System.Windows.Forms.TextRenderer.MeasureText(
                                           GetRealTitle(), TITLE_FONT).Width,
                                      25
                                 );
                }
                #endregion
            }
            return size;
        }

        /// <summary>
        /// Draws the node at (x0, y0) inside the area given by GetSize. Nothing is drawn before the
        /// Root definition has finished initializing.
        /// </summary>
        public void DrawImage(Graphics g, int x0, int y0)
        {
            if (Root != null && Root.FinishedEndOfInitialization)
            {
                // The frame is 5 pixels smaller than GetSize, leaving room for the shadow offset
                // by 5. For a size of 200×105, the frame is 195×100 and the shadow reaches x0+200,
                // y0+105.
                int x = x0;
                int y = y0;
                // Drawing and calculating the nedeed space
                Rectangle frame = new Rectangle(
                         x, y,
                         GetSize().Width - 5, GetSize().Height - 5);

                Rectangle shadow = new Rectangle(
                     frame.X + 5, frame.Y + 5,
                     frame.Width, frame.Height);

                // The white content area is inset 2 pixels on each side and starts 15 pixels down
                // under the title. For a 195×100 frame it is 191×83 at (x0+2, y0+15).
                Rectangle content = new Rectangle(
                    frame.X + 2, frame.Y + 15,
                    frame.Width - 4, frame.Height - 17);

                // Only the title bar's top-left corner is used, as the point where the title is
                // drawn.
                Rectangle titleBar = new Rectangle(
                    frame.X + 2, frame.Y + 2,
                    frame.Width - 2, 20);

                // Paint order matters: shadow, then the coloured frame over it, then the white
                // content, then the white title text over the frame's top strip.
                g.FillRectangle(SHADOW_BRUSH, shadow);
                g.FillRectangle(BackgroundBrush, frame);
                g.FillRectangle(Brushes.White, content);
                g.DrawString(GetRealTitle(), TITLE_FONT, Brushes.White, new PointF(titleBar.Location.X, titleBar.Location.Y));

                // Only expanded nodes draw their information block, placed at the top-left of the
                // content area.
                if (this.Designer.IsExpanded)
                {
                    x = content.Location.X;
                    y = content.Location.Y;

                    Information.DrawImage(g, x, y);
                }
            }
        }

        public static TestActionMetaDataAttribute GetMetadata(Type actType)
        {
            // Returns the first TestActionMetaDataAttribute on the type, inherited ones included,
            // or null when there is none.
            return (TestActionMetaDataAttribute)(from att in actType.GetCustomAttributes(typeof(TestActionMetaDataAttribute), true) select att).FirstOrDefault();
        }


        #endregion // Public

        #endregion // Methods
    }
}
