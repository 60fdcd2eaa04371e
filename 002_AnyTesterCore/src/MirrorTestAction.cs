/*
 * Runs another, earlier test action in place of itself, by holding a reference to it. The
 * reference lives in two child attributes. ActionName holds the qualified identifier used at run
 * time and in the designer. MirroredActionName holds a string form, and it is the only one
 * persisted, because ActionName has ShouldSerialize set to false. Before serialization the
 * identifier is copied into the string, and after loading OnEndingInitialization resolves the
 * string back through Root into the identifier. The referenced action then supplies execution,
 * contextualization and the background brush, and its Information is kept among this action's
 * inner informations.
 */
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace AnyTester.Core
{
    /// <summary>
    /// Mirrors another <c>TestAction</c>.
    /// </summary>
    [Description("Copia a ação especificada.")]
    [DisplayName("Copiar Ação")]
    public class MirrorTestAction : TestAction
    {
        #region [ Fields ]

        /// <summary>
        /// Backing field created or reused in OnStartingInitialization, so it is non-null after
        /// initialization starts.
        /// </summary>
        private TestNodeQualifiedIdentifierTestAttribute _actionName;
        private StringTestAttribute _mirroredActionNameString;

        #endregion

        #region [ Properties ]

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ReadOnly(true)]
        [Category("Data")]
        [DefaultValue(null)]
        [DisplayName("Nome da ação")]
        [Description("Nome da ação a copiar.")]
        public TestNodeQualifiedIdentifierTestAttribute ActionName
        {
            get { return _actionName; }
            set { _actionName = value; }
        }

        /// <summary>
        /// Persisted form of the reference; it is hidden from the property grid and filled from
        /// ActionName just before serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public virtual StringTestAttribute MirroredActionName
        {
            get { return (_mirroredActionNameString); }
            set { _mirroredActionNameString = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private TestAction ReferencedActivity
        {
            get
            {
                // Stays null when ActionName has no value; otherwise it is the action that owns
                // the identifier's value.
                TestAction result = null;
            
                if (ActionName.HasValue)
                {
                    result = (TestAction)ActionName.Value.Owner;
                }

                return result;
            }
        }

        #endregion

        #region [ Protected Members ]

        protected override void DoExecuteTestCommands()
        {
            // Relies on an action having been chosen, because ReferencedActivity is null while
            // ActionName has no value.
            ReferencedActivity.ExecuteTestCommands();
        }

        protected override string GetTitle()
        {
            // Appends the referenced node's id to the base title. For example, a base title "T"
            // and an owner NodeId shown as "A" give "T A".
            return ActionName.HasValue ? string.Format("{0} {1}", base.GetTitle(), ActionName.Value.Owner.NodeId) : base.GetTitle();
        }

        protected override void OnAfterSerialize()
        {
            base.OnAfterSerialize();
            // Resets the mode once writing is done, so the copied name is in Value mode only while
            // serialization runs.
            MirroredActionName.Mode = TestAttributeValueMode.None;
        }

        protected override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            // With no chosen action nothing is copied, and MirroredActionName keeps whatever mode
            // and value it already had.
            if (ActionName.HasValue)
            {
                MirroredActionName.Mode = TestAttributeValueMode.Value;
                MirroredActionName.Value = ActionName.Value.ToSerializationString();
            }
        }

        protected override void OnContextualizing()
        {
            base.OnContextualizing();
            if (ReferencedActivity != null)
            {
                // Contextualizes the mirrored action as well, since that is the action this one
                // will execute.
                ReferencedActivity.Contextualize(true, false, false, false);
            }
        }

        protected override void OnEndingInitialization()
        {
            base.OnEndingInitialization();
            // Turns the loaded string name back into the ActionName identifier once the base
            // initialization has run.
            InitializeMirroredActionIdentifier();
        }

        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            #region [ Action Name ]
            // Reuses an instance already assigned through the property, or creates one; either way
            // it is reparented to this action and added to ChildNodes.
            if (_actionName == null) _actionName = new TestNodeQualifiedIdentifierTestAttribute();
            _actionName.ParentNode = this;
            ChildNodes.Add(_actionName);
            
            var nodeId = _actionName.NodeId as TestNodeIdentifier;
            nodeId.Name = "MirroredAction";
            nodeId.Label = "Ação a copiar";
            _actionName.IsRequired = true;
            // The identifier itself is not written out; only MirroredActionName carries it.
            _actionName.ShouldSerialize = false;

            //Set attribute editor.
            var editor = new TestNodeUITypeEditor();
            editor.Form.TestNodeSelector.ChildNodeType = typeof(TestAction);
            // The selector list is rebuilt each time editing starts, offering the TestAction nodes
            // of Root that PreviousItems returns relative to this action.
            editor.EditingValue += () => editor.Form.TestNodeSelector.DataSource = Root.GetChildNodes<TestAction>().PreviousItems(this).Cast<ITestNode>();
            editor.Form.Text = "Escolha o atributo referênciado:";
            _actionName.ValueEditor = editor;

            // Keeps the inner informations in step with every change of the chosen action.
            _actionName.TypedValueChanged += OnMirroredActionIdentifierValueChanged;
            #endregion [ Action Name ]

            #region [ Mirrored Action Name  ]

            if (_mirroredActionNameString == null) _mirroredActionNameString = new StringTestAttribute();
            _mirroredActionNameString.ParentNode = this;
            ChildNodes.Add(_mirroredActionNameString);

            nodeId = _mirroredActionNameString.NodeId as TestNodeIdentifier;
            nodeId.Name = "MirroredActionName";
            nodeId.Label = "Ação a copiar";
            #endregion [ Mirrored Action Name ]
        }

        #endregion

        #region [ Private Members ]

        private void OnMirroredActionIdentifierValueChanged(TestAttributeValueChangedEventArguments<TestNodeQualifiedIdentifier> args)
        {
            if (args.OldValue != null)
            {
                // The old reference's Information is dropped first, so only the current
                // reference's information remains.
                Information.InnerInformations.Remove(args.OldValue.ReferencedTestNode.Information);
            }

            if (args.NewValue != null)
            {
                // The Contains check prevents a duplicate when InitializeMirroredActionIdentifier
                // has already added the same Information.
                if (!Information.InnerInformations.Contains(args.NewValue.ReferencedTestNode.Information))
                    Information.InnerInformations.Add(args.NewValue.ReferencedTestNode.Information);
            }
        }

        private void InitializeMirroredActionIdentifier()
        {
            if (!string.IsNullOrEmpty(MirroredActionName.Value))
            {
                // The root name and the one character after it are cut off to get a path relative
                // to Root. For example, "Suite.Login" with Root named "Suite" gives "Login".
                // Substring throws if the string is shorter than that prefix, and a null lookup
                // leaves ActionName unchanged.
                var referencedAction = Root.GetChildNode(MirroredActionName.Value.Substring(Root.Name.Length + 1));

                if (referencedAction != null)
                {
                    // The mode is switched to Value before the value is assigned.
                    if (ActionName.Mode != TestAttributeValueMode.Value) ActionName.Mode = TestAttributeValueMode.Value;
                    ActionName.Value = referencedAction.GetFullName();

                    if (!Information.InnerInformations.Contains(referencedAction.Information))
                        Information.InnerInformations.Add(referencedAction.Information);
                }
            }
        }

        #endregion

        #region [ Behaviors ]

        public override Brush BackgroundBrush
        {
            get
            {
                // Once an action is chosen, the mirror is drawn with the same background as its
                // source.
                return (_actionName == null || !_actionName.HasValue) ? base.BackgroundBrush : ((TestAction)_actionName.Value.ReferencedTestNode).BackgroundBrush;
            }
        }
        #endregion
    }
}
