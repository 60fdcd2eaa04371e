/*
 * Makes a test step that loads another stored test, using a path relative to the configured tests
 * folder, and grafts that test's steps into the current tree. OnStartingInitialization creates the
 * path, dependency, override and iteration attributes as child nodes and loads the file. Each
 * later path change reloads through the value-changed handler, swapping the old included steps for
 * the new ones and clearing the cache. When the tree is not executing, OnStartedInitialization
 * puts this step's contents in place of the matching containers of the included test, applies the
 * action overrides and rebuilds Activities and ChildNodes from it. Outside the designer,
 * OnEndedInitialization may register a dependency on the included test and reset the attribute
 * overrides, remembering those that found no attribute for validation to report, as it reports an
 * included test that could not be loaded.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Workflow.ComponentModel.Design;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;
using AnyTester.Core.Dependencies;
using AnyTester.Core.Runner;

namespace AnyTester.Core
{
    /// <summary>
    /// Classe que representa a AÇÃO de INCLUSÃO de outro Teste da execução do teste actual.
    /// </summary>
    [Description("Permite incluir outro teste na execução do teste actual.")]
    [DisplayName("Incluir outro Teste")]
    [Designer(typeof(IncludeTestActionDesigner))]
    [ActivityValidator(typeof(IncludeTestActionValidator))]
    public class IncludeTestAction : TestAction, ITestAttributeOverrideDataSource, ITestActionOverrideDataSource
    {
        #region Event Handlers

        /// <summary>
        /// Método invocado quando a propriedade do caminho do ficheiro de teste é definida.
        /// </summary>
        /// <param name="args"></param>
        private void OnIncludedTestFilePathValueChanged(TestAttributeValueChangedEventArguments<string> args)
        {
            // Every new path value reloads the included test, so the path attribute and the loaded
            // definition stay in step.
            IncludeTestFile();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Método que inclui o ficheiro de teste.
        /// </summary>
        private void IncludeTestFile()
        {
            // An empty or null path leaves no test loaded, which hides both override attributes
            // when the cache is cleared below.
            if (!string.IsNullOrEmpty(_testFilePath.Value))
            {
                // The steps of the previously loaded test are taken out of ChildNodes before the
                // new file replaces them, so a path change never leaves the old steps attached.
                if (_includedTest != null)
                    RemoveIncludedActivitiesFromChildNodes();

                //Caso o caminho do ficheiro de teste tenha sido fornecido de forma absoluta 
                //este é normalizado (sem notificar a alteração, que voltaria a incluir o ficheiro)
                if (System.IO.Path.IsPathRooted(_testFilePath.Value))
                    _testFilePath.SetAttributeValue(_testFilePath.Value.Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty), false, false);

                // A rooted path has the tests folder text removed before this point, so the path
                // is always combined relative to that folder. For example, with tests folder
                // "C:\Tests\" the path "C:\Tests\a\b.xml" is stored as "a\b.xml" and resolved back
                // to "C:\Tests\a\b.xml".
                string fileFullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(RunnerConfiguration.Instance.TestsFolder, _testFilePath.Value));

                //Caso não seja possivel processar o ficheiro de teste, este deve ser nulo
                _includedTest = TestDefinition.Deserialize(fileFullPath);

                // Quando inicializa a instância da classe e é chamado este método este está a sobrepor a colecção do filho com a já 
                // que as duas difereçam da primeira vez, por causa do processo de deserialização
                if (FinishedStartOfInitialization)
                    AddIncludedTestActivitiesToChildNodes();
            }
            else
            {
                // Without a path, the previous definition is dropped but its steps are not removed
                // from ChildNodes here.
                _includedTest = null;
            }

            // Resets the cached contents list and recomputes whether the override attributes are
            // visible, based on the definition just loaded.
            ClearCache();
        }
        #endregion

        #region Private Attributes
        /// <summary>
        /// Atributo do caminho do ficheiro de teste incluido.
        /// </summary>
        private StringTestAttribute _testFilePath;

        /// <summary>
        /// Atributo da definição do teste incluido.
        /// </summary>
        private TestDefinition _includedTest;

        /// <summary>
        /// Colecção de TestActionContents Cache
        /// </summary>
        private IList<TestActionContent> _testActionContents = null;

        /// <summary>
        /// colecção de sobreposição de acções
        /// </summary>
        private TestActionOverrideCollectionTestAttribute _actionOverrides = null;

        /// <summary>
        /// Colccção de sobreposição de atributos
        /// </summary>
        private TestAttributeOverrideCollectionTestAttribute _attributeOverrides = null;

        /// <summary>
        /// Indica se deve criar automaticamente uma dependência ao teste referênciado
        /// </summary>
        private BooleanTestAttribute _createDependency;

        #endregion

        #region Public Attributes

        /// <summary>
        /// Atributo de sobreposição de acções
        /// </summary>
        [DisplayName("Sobreposição de Ações")]
        [Description("Permite sobrepor ações no teste incluído.")]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),]
        [Category("Behavior")]
        public TestActionOverrideCollectionTestAttribute ActionOverrides
        {
            // Collection of overrides for actions of the included test; the candidates come from
            // GetActionsToOverride.
            get { return _actionOverrides; }
            set { _actionOverrides = value; }
        }

        /// <summary>
        /// Propriedade responsável pela colocar a colecção de atributos a sobrepor
        /// </summary>
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),]
        [ReadOnly(true)]
        [DisplayName("Sobreposição de Atributos")]
        [Description("Permite sobrepor valores de atributos que estão no teste incluído.")]
        public TestAttributeOverrideCollectionTestAttribute AttributeOverrides
        {
            // Collection of overrides for attribute values inside the included test; the candidate
            // nodes come from GetAttributesToOverride.
            get { return _attributeOverrides; }
            set { _attributeOverrides = value; }
        }

        /// <summary>
        /// Pincel de fundo utilizado para desenhar a acção
        /// </summary>
        public override Brush BackgroundBrush
        {
            // A fixed dark blue background for drawing this step in the designer.
            get { return Brushes.DarkBlue; }
        }

        /// <summary>
        /// Propriedade responsável pela colocar o caminho do ficheiro de teste a incluir
        /// </summary>
        [TestAttributeMetaData(Name = "IncludedTestFilePath", Label = "Ficheiro de Teste", ValueType = typeof(string))]
        [DefaultValue("")]
        [DisplayName("Ficheiro de Teste")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),]
        [Category("Data")]
        [Description("Caminho para o ficheiro de Teste.")]
        public virtual StringTestAttribute IncludedTestFilePath
        {
            get { return _testFilePath; }
            set
            {
                // The cache is cleared only when a different attribute instance is assigned; a
                // change to the value inside the same instance goes through the value-changed
                // handler instead.
                if (_testFilePath != value)
                {
                    _testFilePath = value;
                    ClearCache();
                }
            }
        }

        /// <summary>
        /// Propriedade responsável pela colocar a definição de inclusão do teste
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestDefinition IncludedTestDefinition
        {
            // Null when no path is set, when the file could not be processed, or after the step
            // has run, because DoExecuteTestCommands drops it.
            get { return _includedTest; }
        }

        /// <summary>
        /// Indica que a acção é composta por outras acções
        /// </summary>
        public override bool IsCompositeActivity
        {
            // Always composite, because the included steps are held as its children.
            get { return true; }
        }

        /// <summary>
        /// Propriedade responsável por obter a colecção dos actions contents do teste incluído
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<TestActionContent> TestActionContents
        {
            get
            {
                // Built on first read from the direct children only (the false argument) and kept
                // until OnClearCache resets it to null.
                if (_testActionContents == null)
                {
                    _testActionContents = this.GetChildNodes<TestActionContent>(false);
                }

                return _testActionContents;
            }
        }

        /// <summary>
        /// Flag que indica se deve criar uma dependência no teste para o teste a incluir quando este 
        /// vai e executado.
        /// </summary>
        [DisplayName("Criar Dependência?")]
        [Description("Indica se deve criar automaticamente uma dependência ao teste referênciado.")]
        [ReadOnly(true)]
        [Category("Behavior")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),]

        public BooleanTestAttribute CreateDependency
        {
            get
            {
                // Its default value comes from GetCreateDependencyDefaultValue, which is false, so
                // no dependency is created unless it is set to true.
                return _createDependency;
            }
            set { _createDependency = value; }
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Método que inicializa o atributo, definido os meta-data do mesmo
        /// </summary>
        /// <param name="att">Instnacia do atributo a inizializa</param>
        public virtual void InitializeNumberOfIterationsAttribute(Int32TestAttribute att)
        {
            // The attribute's NodeId must be a TestNodeIdentifier; the cast below does not check
            // this, and the naming lines assume it.
            att.ParentNode = this;
            TestNodeIdentifier id = att.NodeId as TestNodeIdentifier;
            id.Name = "NumberOfIterations";
            id.Label = "Número de iterações";
            att.IsRequired = true;
            att.IsVisible = true;
        }

        /// <summary>
        /// Obtém a lista de acções a ser sobrepostas
        /// </summary>
        /// <returns></returns>
        public IList<ITestNode> GetActionsToOverride()
        {
            // Returns null rather than an empty list when no test is loaded, so callers must check
            // for null.
            IList<ITestNode> list = null;
            if (IncludedTestDefinition != null)
            {
                // Only the top-level activities of the included test are offered as actions to
                // override.
                list = IncludedTestDefinition.Activities.Cast<ITestNode>().ToList();
            }

            return list;
        }

        /// <summary>
        /// Obtém o nó raiz da sub-arvore que pode ser utilizado para 
        /// realizar pesquisas de NodeQualifiedIdentifiers (nó actual)
        /// </summary>
        /// <returns></returns>
        public ITestNode GetRootNodeOfSearchQueries()
        {
            // This step is the search root, so qualified identifiers used by the overrides are
            // resolved relative to it and not to the whole test.
            return this;
        }

        #endregion

        #region Public Members
        [Description("Número de vezes que o teste incluido é executado.")]
        [DefaultValue(1)]
        [ReadOnly(true)]
        [DisplayName("Número de iterações")]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Int32TestAttribute NumberOfIterations
        {
            get
            {
                // Created and named in OnStartingInitialization and hidden from the user there.
                return _numberOfIterations;
            }
            set
            {
                _numberOfIterations = value;
            }
        } 
	    #endregion


        #region Changes to consider

        /// <summary>
        /// Obtém a lista de nós cujos atributos podem ser sobrepostos
        /// </summary>
        /// <returns></returns>
        IList<ITestNode> ITestAttributeOverrideDataSource.GetAttributesToOverride()
        {
            // Unlike GetActionsToOverride, this offers every child node of the included
            // definition, and it is null when no test is loaded.
            IList<ITestNode> list = null;
            if (IncludedTestDefinition != null)
                list = IncludedTestDefinition.ChildNodes;

            return list;
        }

        void ITestAttributeOverrideDataSource.OnAttributeToOverrideIdentifierValueChanged(TestAttributeValueChangedEventArguments<TestNodeQualifiedIdentifier> args)
        {
            // Identifiers are rewritten only while editing; during a run the stored relative path
            // is kept as it is.
            if (args.NewValue != null && !this.Root.IsExecuting)
            {
                // Removes every id up to and including this step's id, which makes the path
                // relative to this step. For example, [Root, this, X, Y] becomes [X, Y]; if this
                // step's id is absent, IndexOf gives -1 and nothing is removed.
                args.NewValue.Ids.RemoveRange(0, args.NewValue.Ids.IndexOf(NodeId) + 1);
                // The now-relative identifier is resolved from this step, matching
                // GetRootNodeOfSearchQueries.
                args.NewValue.Root = this;
            }
        }

        /// <summary>
        /// No handling is needed when the selector creates a tree node.
        /// </summary>
        void ITestAttributeOverrideDataSource.OnAttributeToOverrideTreeNodeCreated(Designer.TestNodeSelectorControlNodeCreatedEventArgs args)
        {
            
        }

        /// <summary>
        /// No handling is needed when a tree node is selected.
        /// </summary>
        void ITestAttributeOverrideDataSource.OnAttributeToOverrideTreeNodeSelected(Designer.TestNodeSelectorControlNodeSelectedEventArgs args)
        {

            
        }

        #endregion

        #region Update Position
        public void UpdateTestActionContentsPosition()
        {
            // Each content that references a container is moved out of this step's children and
            // placed directly after its container, so it appears next to the container it fills;
            // the included test's own steps, which replace the contents outside the designer, stay.
            foreach (TestActionContent ac in this.Activities.OfType<TestActionContent>())
            {
                if (ac.ReferencedContainer != null)
                {
                    ITestNode parentNode = ac.ReferencedContainer.ParentNode;
                    ChildNodes.Remove(ac);

                    // If the container is not in its parent's children, IndexOf returns -1 and the
                    // content is inserted at position 0.
                    int position = (parentNode.ChildNodes.IndexOf(ac.ReferencedContainer));

                    // The Contains check keeps a content from being inserted twice under the same
                    // parent.
                    if (!parentNode.ChildNodes.Contains(ac))
                        parentNode.ChildNodes.Insert(position + 1, ac);
                }
            }
        }
        #endregion

        /// <summary>
        /// Colecção de contentores usados
        /// </summary>
        private Dictionary<string, TestActionContainer> _usedContainers = new Dictionary<string, TestActionContainer>();

        /// <summary>
        /// Indica se deve limpar a colecção de atributos a sobrepor sempre que é processados
        /// atributos a partir do teste incluído.
        /// </summary>
        public static bool ShouldClearAttributeOverridesCollection = true;

        /// <summary>
        /// Identificadores e critérios de pesquisa das sobreposições de atributos que não encontraram atributos
        /// </summary>
        private List<string> _attributesNotFound = new List<string>();

        /// <summary>
        /// Atributo do número de iterações de inclusão do teste
        /// </summary>
        private Int32TestAttribute _numberOfIterations;

        /// <summary>
        /// Liberta a definição do teste incluído
        /// </summary>
        protected override void DoExecuteTestCommands()
        {
            // The loaded definition is released once the step runs, so IncludedTestDefinition is
            // null from then on.
            _includedTest = null;
        }

        /// <summary>
        /// Obtém o título da acção, incluindo o caminho do ficheiro de teste quando definido
        /// </summary>
        /// <returns></returns>
        protected override string GetTitle()
        {
            // For example, with a base title "T" and path "a\b.xml" the title becomes "T:
            // a\b.xml"; without a path only the base title is shown.
            if (!string.IsNullOrEmpty(_testFilePath.Value))
                return string.Format("{0}: {1}", base.GetTitle(), _testFilePath.Value);
            else
                return base.GetTitle();
        }

        /// <summary>
        /// Apaga os elementos em cache desta classe
        /// </summary>
        protected override void OnClearCache()
        {
            base.OnClearCache();

            // The next read of TestActionContents rebuilds the list from the current children.
            _testActionContents = null;
            // The override attributes can only be edited when there is a loaded test to override.
            AttributeOverrides.IsVisible = (this.IncludedTestDefinition != null);
            ActionOverrides.IsVisible = (this.IncludedTestDefinition != null);
        }

        /// <summary>
        /// Método invocado quando a inicialização da instância é terminado
        /// </summary>
        protected override void OnEndedInitialization()
        {
            base.OnEndedInitialization();

            //Colocar as dependências e os IncludeTestAction em filhos do TestDefinition
            if (!this.Root.IsInDesigner)
            {
                //Colocar dependências caso seja necessário
                if (CreateDependency.HasValue && CreateDependency.Value.Value)
                {
                    // A Dependencies attribute without a value is switched to Value mode so the
                    // dependency list below can be read and added to.
                    if (!Root.Dependencies.HasValue)
                        Root.Dependencies.Mode = TestAttributeValueMode.Value;

                    List<TestDefinitionDependency> dependencyList = Root.Dependencies.Value.OfType<TestDefinitionDependency>().ToList();

                    // The path comparison is an exact, case-sensitive string match, so at most one
                    // dependency per distinct path text is added by this step.
                    if (!dependencyList.Exists(inDep => inDep.TestFilePath.Value.Equals(IncludedTestFilePath.Value)))
                    {
                        TestDefinitionDependency dependency = new TestDefinitionDependency();
                        Root.Dependencies.Value.Add(dependency);
                        // The tree is normalized before the file path is set, so the dependency's
                        // attributes exist before they are assigned.
                        dependency.NormalizeTree();
                        dependency.TestFilePath.Mode = TestAttributeValueMode.Value;
                        dependency.TestFilePath.Value = IncludedTestFilePath.Value;
                    }
                }

                //Caso tenha sido indicado que se deve sempre limpar a colecção de atributos, aplicar essa 
                //limpeza de atributos a sobrepor
                if (ShouldClearAttributeOverridesCollection && AttributeOverrides.HasValue)
                {
                    // The overrides that found no attribute (an identifier left unresolved, a query
                    // that matches nothing) are remembered first, so that validation reports them.
                    _attributesNotFound = AttributeOverrides.Value
                        .Select(inOverride => inOverride.OverrideMode.Value == TestAttributeOverrideMode.Search ?
                            (inOverride.AttributeQuery.Value.Find(this).Count == 0 ? inOverride.AttributeQuery.Value.Expression.Value : null) :
                            inOverride.AttributeToOverrideIdentifierString)
                        .Where(inName => !string.IsNullOrEmpty(inName)).ToList();

                    // Switching the mode to None discards any stored overrides while the static
                    // flag is set; the flag is shared by every instance.
                    AttributeOverrides.Mode = TestAttributeValueMode.None;
                }
            }
        }

        /// <summary>
        /// Método invocado quando a colecção de "IncludeTestAction" é alterada. 
        /// </summary>
        /// <param name="e">Evento com mais informação</param>
        protected override void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            //Apenas actualiza a posição se já foi inicialização
            if (FinishedStartOfInitialization)
                UpdateTestActionContentsPosition();

            // Positions are only adjusted after the start of initialization has finished, because
            // before then the contents and containers may not yet be connected.
            base.OnListChanged(e);
        }

        protected override void OnStartedInitialization()
        {
            base.OnStartedInitialization();

            // The tree is rebuilt only when the test is not executing; during a run the tree is
            // left as it is.
            if (!Root.IsExecuting)
            {
                if (!this.IsOnDesignMode())
                {
                    //Caso o Teste incluído seja nulo, não há árvore a reconstruir: a validação (OnValidate) indica
                    // que o ficheiro do teste não foi carregado a partir do caminho indicado no teste
                    if (this.IncludedTestDefinition == null)
                        return;

                    IList<TestActionContainer> list = IncludedTestDefinition.TestActionContainers;

                    foreach (TestActionContainer actContainer in list)
                    {
                        // Matches a content of this step to each container by equal ContainerName
                        // values. SingleOrDefault throws if two contents share a container name
                        // and returns null when there is no match.
                        TestActionContent actContent = this.TestActionContents.SingleOrDefault(inActContent => inActContent.ContainerName.Value.Equals(actContainer.ContainerName.Value));

                        int index = IncludedTestDefinition.Activities.IndexOf(actContainer);
                        // The container is always removed. If a matching content exists, it takes
                        // the container's index; for example, included activities [A, C1, B] with
                        // a content for C1 become [A, content, B], and without a match they become
                        // [A, B].
                        IncludedTestDefinition.Activities.RemoveAt(index);

                        if (actContent != null)
                        {
                            this.Activities.Remove(actContent);

                            IncludedTestDefinition.Activities.Insert(index, actContent);
                        }
                    }

                    // The action overrides change the included steps before they are grafted.
                    if (ActionOverrides.HasValue)
                        foreach (TestActionOverride actionOverride in ActionOverrides.Value)
                            ApplyActionOverride(actionOverride);

                    // This step's activities are replaced by the included test's activities after
                    // the container swap, so the contents now appear in place of their containers.
                    this.Activities.Clear();
                    this.Activities.AddRange(IncludedTestDefinition.Activities);

                    // Only the attributes are kept among the child nodes; every step is removed and
                    // the new activities are appended after them.
                    foreach (TestAction action in this.ChildNodes.OfType<TestAction>().ToList())
                        this.ChildNodes.Remove(action);

                    foreach (ITestNode action in this.Activities)
                    {
                        this.ChildNodes.Add(action);
                    }

                    // Normalizes the rebuilt tree so that the children that were just attached are
                    // brought into line with their new place.
                    this.NormalizeTree();
                }
                else
                {
                    // In design mode the tree is not rebuilt; the contents are only moved next to
                    // their containers.
                    UpdateTestActionContentsPosition();
                }
            }
        }

        /// <summary>
        /// Método invocado quando a inicialização da instância é iniciada
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();


            // Adição do atributo do ficheiro de teste a incluir
            if (_testFilePath == null)
                _testFilePath = new StringTestAttribute();
            // The attribute may already exist from deserialization; in either case it is
            // reattached to this step and added to its children.
            _testFilePath.ParentNode = this;
            this.ChildNodes.Add(_testFilePath);

            TestNodeIdentifier testFileId = _testFilePath.NodeId as TestNodeIdentifier;
            testFileId.Name = "IncludedTestFilePath";
            testFileId.Label = "Ficheiro de Teste";
            // Subscribing here makes every later path change reload the included test through
            // IncludeTestFile.
            _testFilePath.TypedValueChanged += OnIncludedTestFilePathValueChanged;
            _testFilePath.ValueEditor = new TestDefinitionFileNameEditor();

            // The file is loaded now, but its steps are added at the end of this method, because
            // FinishedStartOfInitialization is not yet set here.
            IncludeTestFile();

            // Adição do atributo para poder criar dependência no teste
            if (_createDependency == null)
                _createDependency = new BooleanTestAttribute();
            _createDependency.ParentNode = this;
            this.ChildNodes.Add(_createDependency);

            TestNodeIdentifier createDependencyId = _createDependency.NodeId as TestNodeIdentifier;
            createDependencyId.Name = "CreateDependency";
            createDependencyId.Label = "Criar Dependência?";

            // The default value is supplied by a method that returns false.
            _createDependency.DefaultValueMethod = GetCreateDependencyDefaultValue;

            //Adição do atributo para poder sobrepor atributos
            if (_attributeOverrides == null)
                _attributeOverrides = new TestAttributeOverrideCollectionTestAttribute();
            // Both override collections are excluded from contextualization.
            _attributeOverrides.IncludeInContextualization = false;
            _attributeOverrides.ParentNode = this;
            this.ChildNodes.Add(_attributeOverrides);

            TestNodeIdentifier attributeOverridesId = _attributeOverrides.NodeId as TestNodeIdentifier;
            attributeOverridesId.Name = "AttributeOverrides";
            attributeOverridesId.Label = "Sobreposição de Atributos";

            _attributeOverrides.ValueEditor = new TestTypeCollectionEditor(typeof(TestAttributeOverrideCollection));
            // When asked for a value, the attribute produces a new, empty override collection each
            // time.
            _attributeOverrides.ValueMethod = new Func<TestAttribute<TestAttributeOverrideCollection>, TestAttributeOverrideCollection>(
                (TestAttribute<TestAttributeOverrideCollection> att) =>
                {
                    return new TestAttributeOverrideCollection();
                }
                );

            //Adição do atributo para poder sobrepor acções 
            if (_actionOverrides == null)
                _actionOverrides = new TestActionOverrideCollectionTestAttribute();
            _actionOverrides.IncludeInContextualization = false;
            _actionOverrides.ParentNode = this;
            this.ChildNodes.Add(_actionOverrides);

            TestNodeIdentifier actionOverridesId = _actionOverrides.NodeId as TestNodeIdentifier;
            actionOverridesId.Name = "ActionOverrides";
            actionOverridesId.Label = "Sobreposição de Ações";

            _actionOverrides.ValueEditor = new TestTypeCollectionEditor(typeof(TestActionOverrideCollection));
            _actionOverrides.ValueMethod = new Func<TestAttribute<TestActionOverrideCollection>, TestActionOverrideCollection>(
                (TestAttribute<TestActionOverrideCollection> att) =>
                {
                    return new TestActionOverrideCollection();
                }
                );

            if (_numberOfIterations == null)
                _numberOfIterations = new Int32TestAttribute();
            this.ChildNodes.Add(_numberOfIterations);
            // The iterations attribute is added to the children and named like the other
            // attributes, but it is then hidden.
            InitializeNumberOfIterationsAttribute(this.NumberOfIterations);

            // Por não ser ainda completamente suportado este comportamento, 
            // decidimos retirar este campo para não alterar os testes existentes (nem a sua validação).
            NumberOfIterations.IsVisible = false;
            NumberOfIterations.IsRequired = false;

            // Included steps are attached only outside a run, because during execution the rebuilt
            // tree is already in place.
            if (!Root.IsExecuting)
                AddIncludedTestActivitiesToChildNodes();
        }

        /// <summary>
        /// Adiciona as actividades do teste incluído, como filhos da acção de inclusão
        /// </summary>
        private void AddIncludedTestActivitiesToChildNodes()
        {
            // Each included step becomes a child of this step. Its information is hidden and it is
            // not serialized, so saving this test does not write the included steps into it.
            if (_includedTest != null)
            {
                foreach (TestAction act in _includedTest.Activities)
                {
                    this.ChildNodes.Add(act);
                    act.ParentNode = this;
                    act.NormalizeTree();

                    act.Information.IsVisible = false;
                    act.ShouldSerialize = false;
                }

                // Uses this step's name as the prefix, so steps from two includes of the same file
                // get different names.
                SetChildActivitiesPrefix(Name);


                // Finds every attribute below this step that mirrors another attribute, so its
                // identifier can point under this step.
                IList<TestAttribute> testAttributeInTestList = this.GetChildNodes<TestAttribute>(true, attribute => attribute.Mode == TestAttributeValueMode.Mirror);
                foreach (TestAttribute testAttribute in testAttributeInTestList)
                {
                    // The first id is replaced by the current root's id followed by this step's
                    // id. For example, [OldRoot, X, Y] becomes [Root, this, X, Y].
                    testAttribute.MirroredAttributeIdentifier.Ids.RemoveAt(0);
                    testAttribute.MirroredAttributeIdentifier.Ids.Insert(0, Root.NodeId);
                    testAttribute.MirroredAttributeIdentifier.Ids.Insert(1, NodeId);
                }
            }
        }


        /// <summary>
        /// Applies an action override to the steps of the included test: Add puts the new action
        /// after the referenced one, Change puts it in its place and Remove takes the referenced
        /// one out. The referenced action is named by its path from this step.
        /// </summary>
        private void ApplyActionOverride(TestActionOverride actionOverride)
        {
            TestAction target = (actionOverride.ActionToOverrideIdentifier.HasValue ?
                actionOverride.ActionToOverrideIdentifier.Value.ReferencedTestNode :
                this.GetChildNode(actionOverride.ActionToOverrideIdentifierString)) as TestAction;
            int index = target != null ? IncludedTestDefinition.Activities.IndexOf(target) : -1;
            if (index < 0)
                return;

            if (actionOverride.OverrideMode.Value != TestActionOverrideMode.Add)
                IncludedTestDefinition.Activities.RemoveAt(index);
            else
                index++;

            if (actionOverride.OverrideMode.Value != TestActionOverrideMode.Remove)
            {
                IncludedTestDefinition.Activities.Insert(index, actionOverride.NewAction.Value);
                actionOverride.NewAction.Value.ShouldSerialize = false;
            }
        }

        /// <summary>
        /// Reports an included test that could not be loaded from the path given.
        /// </summary>
        protected override void OnValidate()
        {
            base.OnValidate();

            if (this.IncludedTestDefinition == null && !this.IsOnDesignMode() && !this.Root.IsExecuting && !ValidationMessages.ContainsMessage("IncludedTestNotLoaded"))
                ValidationMessages.Add(new TestNodeValidationMessage("IncludedTestNotLoaded") { MessageType = TestNodeValidationMessageType.Error, Text = string.Format("Ação de inclusão de teste \"{0}\" não conseguiu carregar o ficheiro de teste referênciado! O caminho especificado foi: {1}!", this.Name, IncludedTestFilePath.Value) });

            foreach (string name in _attributesNotFound)
                if (!ValidationMessages.ContainsMessage("AttributeNotFound:" + name))
                    ValidationMessages.Add(new TestNodeValidationMessage("AttributeNotFound:" + name) { MessageType = TestNodeValidationMessageType.Error, Text = String.Format("Atributo \"{0}\" não foi encontrado!", name) });
        }

        private object GetCreateDependencyDefaultValue()
        {
            // Dependency creation is off unless the user sets the value.
            return false;
        }

        /// <summary>
        /// Método que remove as actividades incluidas dos filhos da acção de inclusão
        /// </summary>
        private void RemoveIncludedActivitiesFromChildNodes()
        {
            // Removes only the top-level steps of the loaded test; their own children go with
            // them.
            foreach (TestAction act in _includedTest.Activities)
            {
                this.ChildNodes.Remove(act);
            }
        }

        /// <summary>
        /// Método que coloca os prefixos nas acções filhos do teste incluído
        /// </summary>
        private void SetChildActivitiesPrefix(string prefix)
        {
            // A nested include whose test did not load has no actions to prefix.
            if (_includedTest == null)
                return;

            //Colocar ou actualizar prefixo das actividades filhas utilizando o id da acção de teste actual
            IEnumerable<TestAction> actions = _includedTest.GetChildNodes<TestAction>(true, inAction => inAction.GetFirstParentOfType<IncludeTestAction>() == this);

            // Every action in the included test is renamed at any depth, except the steps of a
            // nested include. For example, prefix "Inc1" turns "Click" into "Inc1_Click".
            foreach (TestAction action in actions)
            {
                // An included step that is itself an include also prefixes the actions of the test
                // it loaded, with the same prefix.
                if (action is IncludeTestAction)
                    ((IncludeTestAction)action).SetChildActivitiesPrefix(prefix);

                action.Name = string.Format("{0}_{1}", prefix, action.Name);
            }
        }

    }
}
