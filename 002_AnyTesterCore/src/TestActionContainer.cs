/*
 * An action that only serves as a template holder: it carries a name, a friendly label and a
 * description as string child attributes, and it must never run. Initialization keeps or creates
 * the three attributes, parents them and names their identifiers. Each setter clears the cache
 * when a different instance is assigned. Validation requires all three values to be non-empty, the
 * title shows the label, and executing the container throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using AnyTester.Core.Attributes;

namespace AnyTester.Core
{
    /// <summary>
    /// Action Container
    /// </summary>
    [DisplayName("Container de ações (Template)")]
    [Description("Container de ações utilizado na criação de Templates de Teste.")]
    public class TestActionContainer : TestAction
    {
        /// <summary>
        /// Each unique id lets OnValidate check whether its message is already present, so repeated
        /// validation does not add it twice.
        /// </summary>
        private const string CONTAINER_DESCRIPTION_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID = "ContainerDescriptionRequired";

        private const string CONTAINER_LABEL_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID = "ContainerLabelRequired";
        
        private const string CONTAINER_NAME_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID = "ContainerNameRequired";

        private StringTestAttribute _containerDescription;
        private StringTestAttribute _containerLabel;
        private StringTestAttribute _containerName;

        /// <see cref="ITestNode.BackgroundBrush"/>
        public override Brush BackgroundBrush { get { return Brushes.Blue; } }

        /// <summary>
        /// Descrição do Container
        /// </summary>
        [TestAttributeMetaData(Name = "ContainerDescription", Label = "Descrição Container", ValueType = typeof(string))]
        [DefaultValue("")]
        [DisplayName("Descrição Container")]
        [Description("Descrição do container.")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual StringTestAttribute ContainerDescription
        {
            get { return _containerDescription; }
            set
            {
                // This is a reference comparison: assigning the same instance skips ClearCache,
                // but a different instance holding an equal value still calls it.
                if (_containerDescription != value)
                {
                    _containerDescription = value;
                    ClearCache();
                }
            }
        }

        /// <summary>
        /// Nome Amigável do Container
        /// </summary>
        [TestAttributeMetaData(Name = "ContainerLabel", Label = "Nome Amigável Container", ValueType = typeof(string))]
        [DefaultValue("")]
        [DisplayName("Nome Amigável Container")]
        [Description("Nome amigável do container.")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual StringTestAttribute ContainerLabel
        {
            get { return _containerLabel; }
            set
            {
                // Same reference rule as ContainerDescription.
                if (_containerLabel != value)
                {
                    _containerLabel = value;
                    ClearCache();
                }
            }
        }

        /// <summary>
        /// Nome do Container
        /// </summary>
        [TestAttributeMetaData(Name = "ContainerName", Label = "Nome Container", ValueType = typeof(string))]
        [DefaultValue("")]
        [DisplayName("Nome Container")]
        [Description("Nome do container.")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual StringTestAttribute ContainerName
        {
            get { return _containerName; }
            set
            {
                // Same reference rule as ContainerDescription.
                if (_containerName != value)
                {
                    _containerName = value;
                    ClearCache();
                }
            }
        }

        /// <see cref="TestAction.DoExecuteTestCommands()"/>
        protected override void DoExecuteTestCommands()
        {
            // Any attempt to execute a container throws InvalidOperationException, so a container
            // left in an executed tree fails at this point.
            throw new InvalidOperationException("An action container must not be included in a test execution! Please remove it from the Tree.");
        }

        /// <see cref="TestNode.GetTitle()"/>
        protected override string GetTitle()
        {
            // Example: base title "Container" and label "Login" give "Container: Login"; a null
            // label gives "Container: ". ContainerLabel must be non-null, which
            // OnStartingInitialization ensures.
            return string.Format("{0}: {1}", base.GetTitle(), ContainerLabel.Value);
        }

        /// <see cref="TestNode.OnValidate()"/>
        protected override void OnValidate()
        {
            base.OnValidate();

            // Null and empty both fail here, unlike StringTestAttribute.HasValue, which accepts an
            // empty string. The ContainsMessage check skips a message that is already present.
            if (string.IsNullOrEmpty(ContainerName.Value) && !ValidationMessages.ContainsMessage(CONTAINER_NAME_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID))
                ValidationMessages.Add(new TestNodeValidationMessage(CONTAINER_NAME_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID) { MessageType = TestNodeValidationMessageType.Error, Text = "Propriedade \"Nome Container\"  é obrigatória!" });

            if (string.IsNullOrEmpty(ContainerLabel.Value) && !ValidationMessages.ContainsMessage(CONTAINER_LABEL_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID))
                ValidationMessages.Add(new TestNodeValidationMessage(CONTAINER_LABEL_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID) { MessageType = TestNodeValidationMessageType.Error, Text = "Propriedade \"Nome Amigável Container\"  é obrigatória!" });

            if (string.IsNullOrEmpty(ContainerDescription.Value) && !ValidationMessages.ContainsMessage(CONTAINER_DESCRIPTION_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID))
                ValidationMessages.Add(new TestNodeValidationMessage(CONTAINER_DESCRIPTION_REQUIRED_VALIDATION_MESSAGE_UNIQUE_ID) { MessageType = TestNodeValidationMessageType.Error, Text = "Propriedade \"Descrição Container\"  é obrigatória!" });
        }

        /// <see cref="TestAction.OnStartingInitialization()"/>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            // An attribute that was already assigned, for example from loaded markup, is kept with
            // its value; only a missing one is created.
            if (_containerDescription == null) _containerDescription = new StringTestAttribute();
            _containerDescription.ParentNode = this;
            ChildNodes.Add(_containerDescription);

            // The identifier name matches the property name and the TestAttributeMetaData Name,
            // and the label matches the DisplayName. NodeId must be a TestNodeIdentifier, or the
            // next line throws.
            TestNodeIdentifier id = _containerDescription.NodeId as TestNodeIdentifier;
            id.Name = "ContainerDescription";
            id.Label = "Descrição Container";

            // Same setup as the description: keep or create the attribute, parent it, add it as a
            // child and name its identifier.
            if (_containerLabel == null) _containerLabel = new StringTestAttribute();
            _containerLabel.ParentNode = this;
            ChildNodes.Add(_containerLabel);
            id = _containerLabel.NodeId as TestNodeIdentifier;
            id.Name = "ContainerLabel";
            id.Label = "Nome Amigável Container";

            // Same setup for the container name.
            if (_containerName == null) _containerName = new StringTestAttribute();
            _containerName.ParentNode = this;
            ChildNodes.Add(_containerName);
            id = _containerName.NodeId as TestNodeIdentifier;
            id.Name = "ContainerName";
            id.Label = "Nome Container";
        }
    }
}
