namespace AnyTester.Core.Language {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableDefinition : WebTableDefinitionGenerated {
        protected override void AddValidationMessages(AnyTester.Core.Language.Validation.ValidationMessageList msgs) {
            base.AddValidationMessages(msgs);
            if (IsOverriding) return; // an override inherits the rows of the base table
            foreach (var row in Rows) {
                row.Group = this.Group;
                row.AllGroups = this.AllGroups;
                row.Page = this.Page;
                row.Table = this;
                msgs.InnerMessages.Add(row.Validate());
            }
            Rows.AddValidationMessages("Rows",msgs);
        }
        protected override void ProcessInternal() {
            base.ProcessInternal();
        }
        protected override ComplexTypeDefinition CreateTypeDefinition() {
            var ctd = base.CreateTypeDefinition();
            ctd.BaseType = "WebTable";
            return ctd;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebCheckBoxDefinitionGenerated : WebInputElementDefinition {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class WebCheckBoxDefinition : WebCheckBoxDefinitionGenerated {
        protected override ComplexTypeDefinition CreateTypeDefinition() {
            var ctd = base.CreateTypeDefinition();
            ctd.BaseType = "WebCheckBox";
            return ctd;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestContextDefinitionGenerated {
        
        private System.Collections.Generic.List<TestContextDefinitionReference> parentContextsField;
        
        private string nameField;
        
        private string descriptionField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Context", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestContextDefinitionReference> ParentContexts {
            get {
                return this.parentContextsField;
            }
            set {
                this.parentContextsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestContextDefinition : TestContextDefinitionGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class TestContextDefinitionReferenceGenerated {

        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestContextDefinitionReference : TestContextDefinitionReferenceGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class TestFunctionDefinitionGenerated {

        private System.Collections.Generic.List<TestFunctionParameterDefinition> parametersField;
        
        private TestFunctionParameterDefinition returnValueField;
        
        private string cSharpCodeField;

        private string nameField;
        
        private string labelField;
        
        private string descriptionField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Parameter", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestFunctionParameterDefinition> Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }

        public virtual TestFunctionParameterDefinition ReturnValue {
            get {
                return this.returnValueField;
            }
            set {
                this.returnValueField = value;
            }
        }

        public virtual string CSharpCode {
            get {
                return this.cSharpCodeField;
            }
            set {
                this.cSharpCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestFunctionDefinition : TestFunctionDefinitionGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class TestFunctionParameterDefinitionGenerated : TestActionAttributeDefinition {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestFunctionParameterDefinition : TestFunctionParameterDefinitionGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class TestAttributeDefinitionTypeChoiceGenerated {

        private ReferenceBase itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("TestAttribute", typeof(TestAttributeReference))]
        [System.Xml.Serialization.XmlElementAttribute("Literal", typeof(LiteralTypeReference))]
        [System.Xml.Serialization.XmlElementAttribute("ContextVariable", typeof(ContextVariableAttributeType))]
        [System.Xml.Serialization.XmlElementAttribute("TestTypeReference", typeof(TestTypeReference))]
        [System.Xml.Serialization.XmlElementAttribute("Primitive", typeof(PrimitiveTypeReference))]
        public virtual ReferenceBase Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestAttributeDefinitionTypeChoice : TestAttributeDefinitionTypeChoiceGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class TestTypeAttributeReferenceGenerated : TestTypeReference {

        private string elementNameField;
        
        private string attributeNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ElementName {
            get {
                return this.elementNameField;
            }
            set {
                this.elementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class TestTypeAttributeReference : TestTypeAttributeReferenceGenerated {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeExpressionElementPlaceHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeElementPlaceHolder))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class ElementLocatorPlaceHolderGenerated : LanguageObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeExpressionElementPlaceHolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeElementPlaceHolder))]
    public abstract class ElementLocatorPlaceHolder : ElementLocatorPlaceHolderGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class CodeExpressionElementPlaceHolderGenerated : ElementLocatorPlaceHolder {

        private string codeExpressionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string CodeExpression {
            get {
                return this.codeExpressionField;
            }
            set {
                this.codeExpressionField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class CodeExpressionElementPlaceHolder : CodeExpressionElementPlaceHolderGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class AttributeElementPlaceHolderGenerated : ElementLocatorPlaceHolder {

        private string attributeNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class AttributeElementPlaceHolder : AttributeElementPlaceHolderGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class TableWebElementLocatorDefinitionGenerated : WebElementLocatorBase {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class TableWebElementLocatorDefinition : TableWebElementLocatorDefinitionGenerated {
        public override void AddInitializationCommands(System.IO.StreamWriter sw) {
            sw.WriteLine("                TableWebElementLocator fieldLoc = new TableWebElementLocator();");
            sw.WriteLine("                fieldLoc.ParentNode = att;");
            sw.WriteLine("                fieldLoc.NormalizeTree();");
            sw.WriteLine("                return fieldLoc;");
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestIDWebElementLocatorDefinitionGenerated : WebElementLocatorBase {

        private string testIDField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string TestID {
            get {
                return this.testIDField;
            }
            set {
                this.testIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestIDWebElementLocatorDefinition : TestIDWebElementLocatorDefinitionGenerated {
        /// <summary>
        /// The TestID, which the writers of steps and mappers put in the generated FieldLocator.
        /// </summary>
        public override string ToString() {
            return this.TestID;
        }

        public override void AddInitializationCommands(System.IO.StreamWriter sw) {
            sw.WriteLine("                TestIDWebElementLocator fieldLoc = new TestIDWebElementLocator();");
            sw.WriteLine("                fieldLoc.ParentNode = att;");
            sw.WriteLine("                fieldLoc.NormalizeTree();");
            sw.WriteLine("                fieldLoc.TestID.Mode = TestAttributeValueMode.Value;");
            sw.WriteLine("                fieldLoc.TestID.Value = \"{0}\";", this.TestID);
            sw.WriteLine("                return fieldLoc;");
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class IDWebElementLocatorDefinitionGenerated : WebElementLocatorBase {
        
        private string idField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class IDWebElementLocatorDefinition : IDWebElementLocatorDefinitionGenerated {
        /// <summary>
        /// The element's ID.
        /// </summary>
        public override string ToString() {
            return this.ID;
        }

        /// <summary>
        /// A FieldLocator in ID mode, as 004's IDWebElementLocator builds at run time.
        /// </summary>
        public override string ToFieldLocatorCode() {
            return string.Format("new FieldLocator {{Mode = FieldLocatorMode.ID, Value = \"{0}\"}}", this.ID);
        }

        public override void AddInitializationCommands(System.IO.StreamWriter sw) {
            sw.WriteLine("                IDWebElementLocator fieldLoc = new IDWebElementLocator();");
            sw.WriteLine("                fieldLoc.ParentNode = att;");
            sw.WriteLine("                fieldLoc.NormalizeTree();");
            sw.WriteLine("                fieldLoc.ID.Mode = TestAttributeValueMode.Value;");
            if ((PlaceHolders != null) && (PlaceHolders.Count > 0)) {
                sw.Write("                fieldLoc.ID.Value = String.Format(\"{0}\"", this.ID);
                foreach (ElementLocatorPlaceHolder e in PlaceHolders) {
                    if (e is AttributeElementPlaceHolder) {
                        AttributeElementPlaceHolder ae = (AttributeElementPlaceHolder)e;
                        sw.Write(", (Repeater.HasValue) ? Repeater.Value.{0}.Value : null", ae.AttributeName);
                    } else if (e is CodeExpressionElementPlaceHolder) {
                        CodeExpressionElementPlaceHolder ce = (CodeExpressionElementPlaceHolder)e;
                        sw.Write(", {0}", ce.CodeExpression);
                    }
                }
                sw.WriteLine(");");
            }
            else {
                sw.WriteLine("                fieldLoc.ID.Value = \"{0}\";", this.ID);
            }
            sw.WriteLine("                return fieldLoc;");
        }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public class WebElementDefinitionOverrideGenerated : GroupObject {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebElementDefinitionOverride : WebElementDefinitionOverrideGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestAttributeDefinitionGenerated : TestTypeDefinition {

        private string namespaceField;

        private TestAttributeType typeField;

        private bool nullableField;

        public TestAttributeDefinitionGenerated() {
            this.nullableField = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Namespace {
            get {
                return this.namespaceField;
            }
            set {
                this.namespaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual TestAttributeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Nullable {
            get {
                return this.nullableField;
            }
            set {
                this.nullableField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestAttributeDefinition : TestAttributeDefinitionGenerated {
        
        private IAttributeOwner ownerField;

        public override string FullName {
            get {
                return string.Format("{0}",this.Name);
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public IAttributeOwner Owner { get => this.ownerField; set => this.ownerField = value; }
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class ChoiceTypeDefinitionGenerated : TestTypeDefinition {

        private ComplexTypeDefinition baseTypeField;

        private System.Collections.Generic.List<ComplexTypeDefinition> typesField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public virtual ComplexTypeDefinition BaseType {
            get {
                return this.baseTypeField;
            }
            set {
                this.baseTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ComplexType", IsNullable=false)]
        public virtual System.Collections.Generic.List<ComplexTypeDefinition> Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class ChoiceTypeDefinition : ChoiceTypeDefinitionGenerated {
    }
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    public class EnumerationTypeValueDefinitionGenerated {

        private string nameField;

        private string valueField;

        private string labelField;

        private string descriptionField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class EnumerationTypeValueDefinition : EnumerationTypeValueDefinitionGenerated {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public override string Label {
            get {
                if (string.IsNullOrEmpty(base.Label) && (!string.IsNullOrEmpty(base.Description))) {
                    return base.Description;
                }
                return base.Label;
            }
            set {
                base.Label = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public override string Description {
            get {
                if (string.IsNullOrEmpty(base.Description) && (!string.IsNullOrEmpty(base.Label))) {
                    return base.Label;
                }
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class FieldLocatorChoiceGenerated {

        private WebElementLocatorBase itemField;

        [System.Xml.Serialization.XmlElementAttribute("TestIDLocator", typeof(TestIDWebElementLocatorDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("TableFieldLocator", typeof(TableWebElementLocatorDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("IDLocator", typeof(IDWebElementLocatorDefinition))]
        public virtual WebElementLocatorBase Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class FieldLocatorChoice : FieldLocatorChoiceGenerated {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssertActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOverActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOutActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClickActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetValueActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetElementPropertiesActionDefinition))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebElementActionDefinitionGenerated : TestActionDefinition {
    }
}
