/*
 * Defines a test action that names an action container of the included test and, in the designer,
 * resolves that name to the container object. It must sit directly under an IncludeTestAction. The
 * ContainerName attribute is created and wired during starting initialization, and each later
 * value change runs a new lookup, repositions the include action's contents and clears the cache.
 * Executing the action does nothing: it only marks a place and keeps the reference.
 */
using System;
using System.Linq;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Workflow.ComponentModel.Compiler;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;
using System.ComponentModel.Design;

namespace AnyTester.Core
{
    [DisplayName("Container de ações")]
    [Description("Container de ações utilizado na inclusão de Testes")]
    [Designer(typeof(TestActionContentDesigner))]
    [ActivityValidator(typeof(TestActionContentValidator))]
    public class TestActionContent : TestAction
    {
        #region Fields

        /// <summary>
        /// Reused if already assigned when initialization starts, otherwise created there. In both
        /// cases it is registered as a child node with a fixed name and label.
        /// </summary>
        private StringTestAttribute _containerName = null;

        /// <summary>
        /// Result of the last lookup. It is null when the name is empty, and it is refreshed only
        /// in design mode.
        /// </summary>
        private TestActionContainer _referencedContainer = null;

        #endregion Fields

        #region Properties

        public override Brush BackgroundBrush
        {
            get { return Brushes.LightBlue; }
        }

        //torna a contextualização dos campos desnecessária (as sub-estruturas também serão escritas)
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Nome do container.")]
        [TestAttributeMetaData(Name = "ContainerName", Label = "Nome Container", ValueType=typeof(string))]
        [DisplayName("Nome Container")]
        public virtual StringTestAttribute ContainerName
        {
            get {return _containerName;}
            set
            {
                // Only a different attribute object clears the cache; assigning the same instance
                // changes nothing.
                if (this._containerName != value)
                {
                    this._containerName = value;
                    this.ClearCache();
                }
            }
        }
        /// <summary>
        /// Devolve a ação incluída que contém esta ação
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IncludeTestAction IncludeTestAction
        {
            get
            {
                IncludeTestAction includeAction = this.Parent as IncludeTestAction;

                // Throws instead of returning null, so the value-change handler and the container
                // lookup fail with a message when the action is placed outside an include action.
                if (includeAction == null)
                    throw new InvalidOperationException(String.Format("A ação \"{0}\" não está dentro de uma ação \"Incluir outro Teste\"!", this.Name));

                return includeAction;
            }
        }
        public override bool IsCompositeActivity
        {
            get { return true; }
        }
        /// <summary>
        /// Devolve o contentor de ações referenciado na ação corrente
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TestActionContainer ReferencedContainer
        {
            get { return this._referencedContainer; }
        }
        #endregion Properties

        #region Methods

        protected override void DoExecuteTestCommands()
        {
            // não faço nada!
        }

        /// <summary>
        /// Devolve o título da ação.
        /// </summary>
        protected override string GetTitle()
        {
            // Reads ContainerName.Value, so it needs the attribute created by
            // OnStartingInitialization; with container name Setup the title reads "base title:
            // Setup".
            return String.Format("{0}: {1}", base.GetTitle(), this.ContainerName.Value);
        }
        protected override void OnStartedInitialization()
        {
            base.OnStartedInitialization();
            //Caso contrário podem ocorrer erros quando houver set do valor        
            if (!Root.IsExecuting)
                if (this.IsOnDesignMode())
                    this.GetReferencedContainer(this.ContainerName.Value);
        }
              
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            //sub-estrutura que identifica o container de ações a executar
            if (this._containerName == null)
                this._containerName = new StringTestAttribute();
            this._containerName.ParentNode = this;
            this.ChildNodes.Add(this._containerName);

            (this._containerName.NodeId as TestNodeIdentifier).Name = "ContainerName";
            (this._containerName.NodeId as TestNodeIdentifier).Label = "Nome Container";

            // Hooked once here, so every later change of the name value re-resolves the container.
            this._containerName.TypedValueChanged += new TestAttributeValueChangedEventHandler<string>(OnContainerNameValueChanged);

            //associar o editor de valor ao atributo: identifica o container referenciado
            this._containerName.ValueEditor = new TestActionContentContainerNameListSelection();


        }

        void OnContainerNameValueChanged(TestAttributeValueChangedEventArguments<string> args)
        {
            if(this.IsOnDesignMode())
            {
                this.GetReferencedContainer(this._containerName.Value);
                // Runs after the lookup, so a name that matches no container throws before the
                // include action is asked to reposition its contents.
                this.IncludeTestAction.UpdateTestActionContentsPosition();
            }
            
            this.ClearCache();
        }

        /// <summary>
        /// Devolve o container de ações relacionado com esta ação
        /// </summary>
        private void GetReferencedContainer(string containerName)
        {
            if (!String.IsNullOrEmpty(containerName))
            {
                // Searches only the containers of the included test definition. String.Equals
                // compares ordinally and case-sensitively, and two containers sharing the name
                // make SingleOrDefault throw.
                this._referencedContainer = this.IncludeTestAction.IncludedTestDefinition.TestActionContainers
                            .SingleOrDefault(delegate(TestActionContainer inContainer)
                                         {return String.Equals(inContainer.ContainerName.Value, containerName);});
                if (this._referencedContainer == null)
                    throw new InvalidOperationException(
                        String.Format("Não existe nenhum contentor de ações chamado \"{0}\"!", containerName));
            }
            else
                this._referencedContainer = null;
        }
        #endregion Methods
    }
}
