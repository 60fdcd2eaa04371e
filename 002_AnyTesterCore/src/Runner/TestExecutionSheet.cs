/*
 * Models a saved execution sheet: a test-type node with name, description and attribute-override
 * child attributes, read from and written to an XML file through TestNodeSerializer. Deserialize
 * loads a sheet and records its absolute path, and SetFilePath builds a path from a folder and the
 * name attribute. Serialize writes to FilePath, so a newly built sheet needs SetFilePath before
 * Serialize. As an override data source it offers no attributes of its own, points searches at its
 * root node, and leaves its override event hooks empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Workflow.ComponentModel.Design;
using System.Windows.Forms.Design;
using AnyTester.Core.Designer;
using AnyTester.Core.Attributes;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Folha de execução de um teste.
    /// </summary>
    public class TestExecutionSheet : TestType, IXmlSerializable, ITestAttributeOverrideDataSource
    {
        #region Fields

        /// <summary>
        /// Excluded from contextualization during initialization, and given a value method that
        /// yields an empty collection.
        /// </summary>
        private TestAttributeOverrideCollectionTestAttribute _attributeOverrides;
        private StringTestAttribute _description;
        private StringTestAttribute _name;
        /// <summary>
        /// Null until Deserialize or SetFilePath assigns it.
        /// </summary>
        private string _filePath;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Atributo associado ao campo de sobreposição de atributos.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [Category("Data")]
        [ReadOnly(true)]
        [Description("Sobreposição de atributos.")]
        [DisplayName("Sobreposição de Atributos")]
        public TestAttributeOverrideCollectionTestAttribute AttributeOverrides
        {
            get { return this._attributeOverrides; }
            set { this._attributeOverrides = value; }
        }

        /// <summary>
        /// Atributo associado à descrição da folha de execução
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [DisplayName("Descrição")]
        [Category("Data")]
        [ReadOnly(true)]
        [Description("Descrição da folha de execução.")]
        public StringTestAttribute Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        /// <summary>
        /// Caminho físico da folha de execução no sistema de ficheiros.
        /// </summary>
        public string FilePath
        {
            get { return this._filePath; }
            // Set only by Deserialize and SetFilePath.
            private set { this._filePath = value; }
        }

        /// <summary>
        /// Atributo referente ao nome da folha de execução.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [Category("Data")]
        [Description("Nome da folha de execução.")]
        [ReadOnly(true)]
        [DisplayName("Nome")]
        public StringTestAttribute Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Deserializa um ficheiro de folha de execução num objecto tipado TestExecutionSheet
        /// </summary>
        /// <param name="executionSheetPath"> Endereço da folha de execução. </param>
        /// <returns> Devolve a folha de execução deserializada. </returns>
        public static TestExecutionSheet Deserialize(string executionSheetPath)
        {
            // A null path is rejected before Path.GetFullPath runs.
            if (executionSheetPath == null)
                throw new ArgumentNullException("executionSheetPath");

            // Resolves a relative path against the current directory, so FilePath stays valid if
            // the working directory changes later.
            executionSheetPath = Path.GetFullPath(executionSheetPath);

            TestNodeSerializer serializer = new TestNodeSerializer();
            TestExecutionSheet executionSheet = null;

            // Opens the file read-only and lets other readers share it; a missing file makes the
            // FileStream constructor throw.
            using (FileStream fileStream = new FileStream(executionSheetPath,
                           FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (XmlReader reader = XmlReader.Create(fileStream))
                {
                    // A file whose root is another node type makes this cast throw.
                    executionSheet = (TestExecutionSheet)serializer.Deserialize(reader);
                }
            }

            executionSheet.FilePath = executionSheetPath;

            return executionSheet;
        }
        /// <summary>
        /// Devolve a lista de nós que podem ser utilizados para sobreposição
        /// </summary>
        public IList<ITestNode> GetAttributesToOverride()
        {
            //tem de estar a null, para que não seja utilizado na sobreposição associada a Teste 
            return null;
        }
        /// <summary>
        /// Devolve o nó a partir do qual se consegue aceder a todos os nós necessários nas pesquisas (Pesquisa por nome, por label, etc).
        /// </summary>
        public ITestNode GetRootNodeOfSearchQueries()
        {
            //força descricional da pesquisa (incuindo as sub-estruturas dos testes)
            return this.Root;
        }
        /// <summary>
        /// Evento de alteração do nome do atributo a ser sobreposto.
        /// </summary>
        /// <param name="args"> Parametros do evento. </param>
        public void OnAttributeToOverrideIdentifierValueChanged(TestAttributeValueChangedEventArguments<TestNodeQualifiedIdentifier> args)
        {
            
        }
        /// <summary>
        /// Evento de criação de um nó de um nó na arvore de opções do formulário de escolha de nós.
        /// </summary>
        /// <param name="args"> Parametros do evento. </param>
        public void OnAttributeToOverrideTreeNodeCreated(TestNodeSelectorControlNodeCreatedEventArgs args)
        {

        }
        /// <summary>
        /// Evento de seleção do nó para sobreposição de atributos
        /// </summary>
        /// <param name="args"> Parametros do evento. </param>
        public void OnAttributeToOverrideTreeNodeSelected(TestNodeSelectorControlNodeSelectedEventArgs args)
        {
        }
        /// <summary>
        /// Serializa a folha de execução na <b>FilePath</b>.
        /// </summary>
        public void Serialize()
        {
            TestNodeSerializer serializer = new TestNodeSerializer();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            // Encoding.UTF8 carries a byte-order mark, which the writer emits at the start of the
            // file, ahead of the XML declaration.
            settings.Encoding = System.Text.Encoding.UTF8;

            // FileMode.Create truncates an existing file or creates a new one. A null FilePath, as
            // on a sheet never deserialized or given SetFilePath, makes the FileStream constructor
            // throw.
            using (FileStream fileStream = new FileStream(this.FilePath,
                        FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                using (XmlWriter writer = XmlWriter.Create(fileStream, settings))
                {
                    serializer.Serialize(writer, this);
                }
            }
        }
        /// <summary>
        /// Ajusta o caminho física da folha de execução no sistema de ficheiros.
        /// </summary>
        /// <param name="baseFolder"> Pasta que incluirá a folha de execução. </param>
        public void SetFilePath(string baseFolder)
        {
            // The Name attribute object, not its Value, is formatted, so the file stem is whatever
            // that attribute's ToString returns. For folder Sheets and text Smoke the path is
            // Sheets\Smoke.tstexec; a null Name yields just ".tstexec".
            this.FilePath = Path.Combine(baseFolder, String.Format("{0}.tstexec", this.Name));
        }

        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();
                        
            //sub-estrutura que indica a descrição da folha de execução
            if (this._description == null)
                this._description = new StringTestAttribute();
            this._description.ParentNode = this;
            this.ChildNodes.Add(this._description);
            (this._description.NodeId as TestNodeIdentifier).Name = "Description";
            (this._description.NodeId as TestNodeIdentifier).Label = "Descrição";

            //sub-estrutura que indica nome da folha de execução
            if (this._name == null)
                this._name = new StringTestAttribute();
            this._name.ParentNode = this;
            this.ChildNodes.Add(this._name);
            (this._name.NodeId as TestNodeIdentifier).Name = "Name";
            (this._name.NodeId as TestNodeIdentifier).Label = "Nome";

            //Lista de sobreposições
            if (this._attributeOverrides == null)
                this._attributeOverrides = new TestAttributeOverrideCollectionTestAttribute();

            // Only the override attribute is excluded from contextualization; name and description
            // keep the default of StringTestAttribute.
            this._attributeOverrides.IncludeInContextualization = false;
            this._attributeOverrides.ParentNode = this;
            this.ChildNodes.Add(this._attributeOverrides);
            (this._attributeOverrides.NodeId as TestNodeIdentifier).Name = "AttributeOverrides";
            (this._attributeOverrides.NodeId as TestNodeIdentifier).Label = "Sobreposição de Atributos";

            //associar o editor de valor ao atributo: lista de sobreposições
            this._attributeOverrides.ValueEditor = new TestTypeCollectionEditor(
                                typeof(TestAttributeOverrideCollection));
            // Ignores the attribute it receives and returns a fresh, empty collection on every
            // call.
            this._attributeOverrides.ValueMethod = (TestAttribute<TestAttributeOverrideCollection> att)
                                        => 
                                            { return new TestAttributeOverrideCollection(); };
        }

        #endregion Methods
    }
}
