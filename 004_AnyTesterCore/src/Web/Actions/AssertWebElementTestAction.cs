/*
 * Defines the "check element" assertion step. A base class adds three attributes to the element
 * step: a required assertion message, a retry delay in milliseconds and a retry count, with both
 * retry defaults read from RunnerConfiguration.Instance. A concrete class runs the check by
 * calling Assert on the resolved element definition. It builds its title from the element's label
 * on the current screen. Attribute setup runs after the inherited element wiring, because
 * OnStartingInitialization calls base first and then creates, attaches and configures each
 * attribute in turn.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// Description and DisplayName are the standard ComponentModel texts a property grid or
    /// designer shows for this step.
    /// </summary>
    [Description("Validação para garantir que um campo, botão, link ou qualquer outro elemento da página se encontra presente e visível, de acordo com o resultado esperado.")]
    [DisplayName("Verificar Elemento")]
    public abstract class AssertWebElementTestActionGenerated : WebElementBaseTestAction, AnyTester.Core.IPositiveAssertTestAction, AnyTester.Core.IAssertTestAction
    {
        #region AssertMessageTestAttribute

        /// <summary>
        /// Stays null until OnStartingInitialization creates it, unless the property was assigned
        /// earlier, in which case that instance is kept.
        /// </summary>
        private AnyTester.Core.Attributes.StringTestAttribute _AssertMessage;

        /// <summary>
        /// The setter only stores a different reference. ReadOnly stops a property grid from
        /// replacing the attribute, and Content serialization writes the attribute's contents
        /// instead of the reference.
        /// </summary>
        [DefaultValue(null)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [AnyTester.Core.TestAttributeMetaData(Name = "AssertMessage", Label = "Mensagem verificação", ValueType = typeof(string))]
        [Description("Mensagem que descreve a verificação sendo feita.")]
        [DisplayName("Mensagem verificação")]
        [Category("Verificação")]
        public AnyTester.Core.Attributes.StringTestAttribute AssertMessage
        {
            get { return _AssertMessage; }
            set
            {
                if (_AssertMessage != value)
                {
                    _AssertMessage = value;
                }
            }
        }

        /// <summary>
        /// Sets the parent before touching the node id, then gives the node the same Name as the
        /// TestAttributeMetaData, which name-based lookups such as GetChildNode match against. The
        /// message is required and visible.
        /// </summary>
        public virtual void InitializeAssertMessageAttribute(AnyTester.Core.Attributes.StringTestAttribute att)
        {
            if (att != null) ((AnyTester.Core.ITestNode)att).ParentNode = this;

            AnyTester.Core.TestNodeIdentifier attNodeId = ((AnyTester.Core.ITestNode)att).NodeId as AnyTester.Core.TestNodeIdentifier;
            attNodeId.Name = "AssertMessage";
            attNodeId.Label = "Mensagem verificação";
            ((AnyTester.Core.TestAttribute)att).IsRequired = true;
            ((AnyTester.Core.ITestNode)att).IsVisible = true;
        }

        #endregion
        #region HowLongToWaitToTryAgainTestAttribute

        /// <summary>
        /// Backing field created on demand in OnStartingInitialization, like the other attributes.
        /// </summary>
        private AnyTester.Core.Attributes.Int32TestAttribute _HowLongToWaitToTryAgain;

        [AnyTester.Core.TestAttributeMetaData(Name = "HowLongToWaitToTryAgain", Label = "Quanto tempo para voltar a tentar a verificação (ms)", ValueType = typeof(int?))]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Verificação")]
        [ReadOnly(true)]
        [Description("Tempo de espera até voltar a tentar a verificação.")]
        [DisplayName("Quanto tempo para voltar a tentar a verificação (ms)")]
        public AnyTester.Core.Attributes.Int32TestAttribute HowLongToWaitToTryAgain
        {
            get { return _HowLongToWaitToTryAgain; }
            set
            {
                if (_HowLongToWaitToTryAgain != value)
                {
                    _HowLongToWaitToTryAgain = value;
                }
            }
        }

        /// <summary>
        /// The default is a delegate, so RunnerConfiguration is read each time the default is asked
        /// for rather than once here; the attribute is optional and visible.
        /// </summary>
        public virtual void InitializeHowLongToWaitToTryAgainAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) ((AnyTester.Core.ITestNode)att).ParentNode = this;

            AnyTester.Core.TestNodeIdentifier attNodeId = ((AnyTester.Core.ITestNode)att).NodeId as AnyTester.Core.TestNodeIdentifier;
            attNodeId.Name = "HowLongToWaitToTryAgain";
            attNodeId.Label = "Quanto tempo para voltar a tentar a verificação (ms)";
            ((AnyTester.Core.TestAttribute)att).DefaultValueMethod = GetHowLongToWaitToTryAgainAttributeDefaultValue;
            ((AnyTester.Core.TestAttribute)att).IsRequired = false;
            ((AnyTester.Core.ITestNode)att).IsVisible = true;
        }

        /// <summary>
        /// Obtém o valor por defeito para o atributo HowLongToWaitToTryAgain
        /// </summary>
        public virtual object GetHowLongToWaitToTryAgainAttributeDefaultValue()
        {
            // Virtual, so a subclass can supply a different delay; the label gives the unit as
            // milliseconds.
            return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowLongToWaitToTryAgain;
        }

        #endregion
        #region HowManyTimesToRetryTestAttribute

        /// <summary>
        /// Backing field for the retry count, created on demand in OnStartingInitialization.
        /// </summary>
        private AnyTester.Core.Attributes.Int32TestAttribute _HowManyTimesToRetry;

        [AnyTester.Core.TestAttributeMetaData(Name = "HowManyTimesToRetry", Label = "Tentar a verificação quantas vezes", ValueType = typeof(int?))]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Verificação")]
        [ReadOnly(true)]
        [Description("Número de vezes que se deve voltar a tentar a verificação.")]
        [DisplayName("Tentar a verificação quantas vezes")]
        public AnyTester.Core.Attributes.Int32TestAttribute HowManyTimesToRetry
        {
            get { return _HowManyTimesToRetry; }
            set
            {
                if (_HowManyTimesToRetry != value)
                {
                    _HowManyTimesToRetry = value;
                }
            }
        }

        /// <summary>
        /// Configured like the delay attribute: named, optional, visible, with its default supplied
        /// by a virtual method.
        /// </summary>
        public virtual void InitializeHowManyTimesToRetryAttribute(AnyTester.Core.Attributes.Int32TestAttribute att)
        {
            if (att != null) ((AnyTester.Core.ITestNode)att).ParentNode = this;

            AnyTester.Core.TestNodeIdentifier attNodeId = ((AnyTester.Core.ITestNode)att).NodeId as AnyTester.Core.TestNodeIdentifier;
            attNodeId.Name = "HowManyTimesToRetry";
            attNodeId.Label = "Tentar a verificação quantas vezes";
            ((AnyTester.Core.TestAttribute)att).DefaultValueMethod = GetHowManyTimesToRetryAttributeDefaultValue;
            ((AnyTester.Core.TestAttribute)att).IsRequired = false;
            ((AnyTester.Core.ITestNode)att).IsVisible = true;
        }

        /// <summary>
        /// Reads RunnerConfiguration.Instance on every call; override to change the default retry
        /// count.
        /// </summary>
        public virtual object GetHowManyTimesToRetryAttributeDefaultValue()
        {
            return AnyTester.Core.Runner.RunnerConfiguration.Instance.HowManyTimesToRetry;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Inicializar os atributos da minha coleção interna de atributos
        /// </summary>
        protected override void OnStartingInitialization()
        {
            // Base runs first, so the inherited element attributes and handlers exist before these
            // three are added.
            base.OnStartingInitialization();

            // ChildNodes is reached through the ITestNode interface.
            AnyTester.Core.ITestNode thisNode = this;

            // Each attribute is added to the child list before its Initialize method sets the
            // parent and the node id.
            if (_AssertMessage == null) _AssertMessage = new AnyTester.Core.Attributes.StringTestAttribute();
            thisNode.ChildNodes.Add(_AssertMessage);
            this.InitializeAssertMessageAttribute(this.AssertMessage);
            if (_HowLongToWaitToTryAgain == null) _HowLongToWaitToTryAgain = new AnyTester.Core.Attributes.Int32TestAttribute();
            thisNode.ChildNodes.Add(_HowLongToWaitToTryAgain);
            this.InitializeHowLongToWaitToTryAgainAttribute(this.HowLongToWaitToTryAgain);
            if (_HowManyTimesToRetry == null) _HowManyTimesToRetry = new AnyTester.Core.Attributes.Int32TestAttribute();
            thisNode.ChildNodes.Add(_HowManyTimesToRetry);
            this.InitializeHowManyTimesToRetryAttribute(this.HowManyTimesToRetry);
        }
        #endregion
        /// <summary>
        /// Construtor por defeito.
        /// </summary>
        public AssertWebElementTestActionGenerated()
        {
        }

        public AssertWebElementTestActionGenerated(TestAction parentAction) : base( parentAction )
        {
        }

    }
    /// <summary>
    /// Concrete step; all configuration comes from the generated base.
    /// </summary>
    public class AssertWebElementTestAction : AssertWebElementTestActionGenerated
    {
        /// <summary>
        /// The whole check is delegated to the element definition, which by this point holds the
        /// screen element or the user's own definition.
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            ElementDefinition.Value.Assert();
        }

        /// <summary>
        /// When the step is valid, the title becomes the base title, a colon and the element's
        /// label; for example, base title T and label L give "T: L". SingleOrDefault throws if the
        /// screen lists the same name twice. An invalid step keeps the base title.
        /// </summary>
        protected override string GetTitle()
        {
            string title = null;

            if( this.IsValid(false) )
            {
            var scrElem =
                Root.CurrentScreen.GetElementsInfo().SingleOrDefault(
                    inElem => inElem.Name.Equals(ElementName.Value));

            title = string.Format("{0}: {1}", base.GetTitle(), scrElem.Label);
            }
            else
            {
                title = base.GetTitle();
            }

            return title;
        }

        public AssertWebElementTestAction()
        {
        }

        public AssertWebElementTestAction(TestAction parentAction)
            : base(parentAction)
        {
        }
    }
}
