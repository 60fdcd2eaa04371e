/*
 * Describes a change to an action of an included test. It holds four child test attributes: the
 * target action, an override mode of Add, Change or Remove, the type name of a new action, and the
 * new action itself. OnStartingInitialization creates any missing attribute, parents and names it,
 * and wires its editor or value source. OnClearCache then shows, hides and resets the new-action
 * attributes to match the mode. Unless a new action is stored (Value mode), GetNewAction builds it
 * from the chosen type name. The include step (IncludeTestAction) applies the override to the
 * included test; the action to override is written as its name, in the actionToOverride attribute.
 */
using System;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace AnyTester.Core
{
    /// <summary>
    /// A typed attribute for the mode enum, so it shares the value and editing behaviour of the
    /// other TestAttribute children.
    /// </summary>
    public class TestActionOverrideModeTestAttribute
        : TestAttribute<TestActionOverrideMode>
    {
    }

    public class TestActionOverride
        : TestType
    {
		/// <summary>
		/// Each attribute field stays null until OnStartingInitialization creates it, unless a
		/// value was first assigned through its property.
		/// </summary>
		private TestNodeQualifiedIdentifierTestAttribute _actionToOverrideIdentifier;
		private string _actionToOverrideIdentifierString;
		private TestActionTestAttribute _newAction;

		private StringTestAttribute _newActionTypeName;

		private TestActionOverrideModeTestAttribute _overrideMode;

        [ReadOnly(true)]
        [DefaultValue(null)]
        [Description("Acção referenciada.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Data")]
        [DisplayName("Acção Referenciada.")]
        public virtual TestNodeQualifiedIdentifierTestAttribute ActionToOverrideIdentifier
        {
            get { return _actionToOverrideIdentifier; }
            set { _actionToOverrideIdentifier = value; }
        }

        [Browsable(false)]
		[DefaultValue(null)]
        public virtual string ActionToOverrideIdentifierString
        {
            get { return _actionToOverrideIdentifierString; }
            set { _actionToOverrideIdentifierString = value; }
        }

        [DefaultValue(null)]
        [DisplayName("Nova Ação")]
        [Category("Data")]
        [Description("Ação que será adicionada após a ação referenciada ou irá sobrepo-la (dependendo do modo de sobreposição).")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [ReadOnly(true)]
        public TestActionTestAttribute NewAction
        {
            get { return _newAction; }
            set { _newAction = value; }
        }

		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
        [Description("Indica o tipo da nova ação que será adicionada.")]
        [DisplayName("Tipo da Nova Ação")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StringTestAttribute NewActionTypeName
        {
            get { return _newActionTypeName; }
            set { _newActionTypeName = value; }
        }

		
		[DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DisplayName("Modo de Sobreposição")]
        [Description("Indica o modo de sobreposição.")]
		[ReadOnly(true)]
        [Category("Behavior")]
		public TestActionOverrideModeTestAttribute OverrideMode
        {
            get { return _overrideMode; }
            set { _overrideMode = value; }
        }


		/// <summary>
		/// Dereferences every attribute field, so it relies on OnStartingInitialization having run.
		/// Add shows the type name, and shows NewAction only once a type name is chosen. Change
		/// hides the type name and resets its mode to None. Remove hides both attributes and resets
		/// both. With no mode value, nothing changes.
		/// </summary>
		protected override void OnClearCache() {
			base.OnClearCache();

			if (OverrideMode.HasValue) {
				switch (OverrideMode.Value) {
					case TestActionOverrideMode.Add:
						_newActionTypeName.IsVisible = true;
						_newAction.IsVisible = _newActionTypeName.HasValue;
						break;

					case TestActionOverrideMode.Change:
						_newActionTypeName.Mode = TestAttributeValueMode.None;
						_newActionTypeName.IsVisible = false;
						_newAction.IsVisible = true;
						break;

					case TestActionOverrideMode.Remove:
						_newActionTypeName.Mode = TestAttributeValueMode.None;
						_newActionTypeName.IsVisible = false;
						_newAction.Mode = TestAttributeValueMode.None;
						_newAction.IsVisible = false;
						break;
				}
			}
		}

        /// <summary>
        /// Each attribute must get ParentNode and join ChildNodes to work as part of this node.
        /// Attributes that already exist are reused with their values.
        /// </summary>
        protected override void OnStartingInitialization() {
            base.OnStartingInitialization();

			if (_overrideMode == null)
				_overrideMode = new TestActionOverrideModeTestAttribute();

			_overrideMode.ParentNode = this;
			ChildNodes.Add(_overrideMode);
			// Add is the mode used when none has been set.
			_overrideMode.DefaultValueMethod = delegate() { return TestActionOverrideMode.Add; };

			// Relies on NodeId being a TestNodeIdentifier; otherwise the as cast yields null and
			// the next line throws.
			TestNodeIdentifier identifier = _overrideMode.NodeId as TestNodeIdentifier;
			identifier.Name = "OverrideMode";
			identifier.Label = "Modo de Sobreposição";


			if (_newAction == null)
				_newAction = new TestActionTestAttribute();

			_newAction.ParentNode = this;
			ChildNodes.Add(_newAction);

			identifier = _newAction.NodeId as TestNodeIdentifier;
			identifier.Name = "NewAction";
			identifier.Label = "Nova Acção";

			// The new action is computed on demand from the type name rather than held as a value.
			_newAction.ValueMethod = GetNewAction;


			if (_actionToOverrideIdentifier == null)
				_actionToOverrideIdentifier = new TestNodeQualifiedIdentifierTestAttribute();

			_actionToOverrideIdentifier.ParentNode = this;
			ChildNodes.Add(_actionToOverrideIdentifier);


			identifier = _actionToOverrideIdentifier.NodeId as TestNodeIdentifier;
			identifier.Name = "ActionToOverrideIdentifier";
			identifier.Label = "Acção Referenciada";


			// Needs an ancestor that implements ITestActionOverrideDataSource; without one,
			// dataSource is null and the selector setup throws. The picker shows only TestAction
			// nodes from the actions that source offers, and reads that list once, here.
			ITestActionOverrideDataSource dataSource = this.GetFirstParentOfType<ITestActionOverrideDataSource>();
			var selector = new Designer.TestNodeUITypeEditor();
			selector.Form.TestNodeSelector.ChildNodeType = typeof(TestAction);
			selector.Form.TestNodeSelector.SelectedTestNodeRoot = dataSource;
			selector.Form.TestNodeSelector.DataSource = dataSource.GetActionsToOverride();
			selector.Form.Text = "Escolha a acção a sobrepor:";
			_actionToOverrideIdentifier.ValueEditor = selector;


			if (_newActionTypeName == null)
				_newActionTypeName = new StringTestAttribute();

			_newActionTypeName.ParentNode = this;
			ChildNodes.Add(_newActionTypeName);

			identifier = _newActionTypeName.NodeId as TestNodeIdentifier;
			identifier.Name = "NewActionTypeName";
			identifier.Label = "Tipo da Nova Ação";

			_newActionTypeName.ValueEditor = new TestActionTypeListSelection();
			// Keeps NewAction in step with the type name through OnActionTypeNameChanged.
			_newActionTypeName.TypedValueChanged += OnActionTypeNameChanged;
        }

		/// <summary>
		/// Type.GetType returns null for a name it cannot resolve, which makes CreateInstance
		/// throw. The type also needs a public parameterless constructor. With no type name set,
		/// the result is null.
		/// </summary>
		private TestAction GetNewAction(TestAttribute<TestAction> att) {
			TestAction newAction = null;

			if (_newActionTypeName.HasValue) {
				newAction = ( TestAction ) Activator.CreateInstance( Type.GetType( _newActionTypeName.Value ) );
			}

			return newAction;
		}

		/// <summary>
		/// Drops NewAction's mode to None whenever the type name changes, the same reset
		/// OnClearCache applies in Change and Remove modes.
		/// </summary>
		private void OnActionTypeNameChanged(TestAttributeValueChangedEventArguments<string> args) {
			_newAction.Mode = TestAttributeValueMode.None;
		}

		/// <summary>
		/// Reads the override: the action to override comes from the actionToOverride attribute of
		/// the &lt;Type&gt; element (its path from the include step), the rest as for every test type.
		/// </summary>
		public override void ReadXml(XmlReader reader) {
			ActionToOverrideIdentifierString = reader.GetAttribute("actionToOverride");
			base.ReadXml(reader);
		}

		/// <summary>
		/// Writes the override as every test type is written, with the name of the action to
		/// override (an action of the included test) in the actionToOverride attribute. The new
		/// action, once applied, stands among the included steps, which are not written there; it is
		/// written here, with its override.
		/// </summary>
		public override void WriteXml(XmlWriter writer) {
			BeforeSerialize();
			if (ShouldSerialize) {
				writer.WriteStartElement("Type");
				writer.WriteAttributeString("type", GetType().AssemblyQualifiedName);
				if (_actionToOverrideIdentifier.HasValue)
					writer.WriteAttributeString("actionToOverride", _actionToOverrideIdentifier.Value.ReferencedTestNode.NodeId.Name);
				else if (!String.IsNullOrEmpty(ActionToOverrideIdentifierString))
					writer.WriteAttributeString("actionToOverride", ActionToOverrideIdentifierString);
				TestAction newAction = _newAction.HasValue ? _newAction.Value : null;
				bool newActionSerialized = newAction == null || newAction.ShouldSerialize;
				if (newAction != null) newAction.ShouldSerialize = true;
				foreach (TestAttribute attribute in ChildNodes.OfType<TestAttribute>())
					if (!(attribute is TestNodeQualifiedIdentifierTestAttribute))
						attribute.WriteXml(writer);
				if (newAction != null) newAction.ShouldSerialize = newActionSerialized;
				writer.WriteEndElement();
			}
			AfterSerialize();
		}
    }
}
