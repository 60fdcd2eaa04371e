namespace AnyTester.Core.Language
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerToEnumerationTransformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationToLabelTransformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionToEnumerationTransformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodeExpressionTransformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabelToEnumerationTransformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationToIntegerTransformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnumerationToDescriptionTransformation))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    public abstract class TransformationBase : TransformationBaseGenerated
    {
        public virtual void GenerateTransformMethod(string resultingVar, string originalVar, System.IO.StreamWriter sw, MapperBase mapper, TestActionGroup currentGroup, TestActionGroupCollection groups)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestActionGroupGenerated : LanguageObject
    {
        
        private System.Collections.Generic.List<TestContextDefinition> contextsField;
        
        private System.Collections.Generic.List<TestVariableDefinition> variablesField;
        
        private System.Collections.Generic.List<TestAttributeDefinition> attributesField;
        
        private System.Collections.Generic.List<TestTypeDefinition> typesField;
        
        private System.Collections.Generic.List<TestActionDefinition> actionsField;
        
        private System.Collections.Generic.List<TestFunctionDefinition> functionsField;
        
        private System.Collections.Generic.List<WebPageDefinition> webPagesField;
        
        private bool appendGroupNameToOutputFolderField;
        
        private bool appendGroupNameToNamespaceField;
        
        private bool appendTypeSufixToTypesNamespaceField;
        
        private bool appendSufixToActionsNamespaceField;
        
        private bool appendSufixToScreensNamespaceField;
        
        public TestActionGroupGenerated()
        {
            this.appendGroupNameToOutputFolderField = true;
            this.appendGroupNameToNamespaceField = true;
            this.appendTypeSufixToTypesNamespaceField = true;
            this.appendSufixToActionsNamespaceField = true;
            this.appendSufixToScreensNamespaceField = true;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Context", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestContextDefinition> Contexts
        {
            get
            {
                return this.contextsField;
            }
            set
            {
                this.contextsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Variable", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestVariableDefinition> Variables
        {
            get
            {
                return this.variablesField;
            }
            set
            {
                this.variablesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Attribute", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestAttributeDefinition> Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ChoiceType", typeof(ChoiceTypeDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EnumerationType", typeof(EnumerationTypeDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ComplexType", typeof(ComplexTypeDefinition), IsNullable=false)]
        public virtual System.Collections.Generic.List<TestTypeDefinition> Types
        {
            get
            {
                return this.typesField;
            }
            set
            {
                this.typesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestActionDefinition> Actions
        {
            get
            {
                return this.actionsField;
            }
            set
            {
                this.actionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Function", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestFunctionDefinition> Functions
        {
            get
            {
                return this.functionsField;
            }
            set
            {
                this.functionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Page", IsNullable=false)]
        public virtual System.Collections.Generic.List<WebPageDefinition> WebPages
        {
            get
            {
                return this.webPagesField;
            }
            set
            {
                this.webPagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AppendGroupNameToOutputFolder
        {
            get
            {
                return this.appendGroupNameToOutputFolderField;
            }
            set
            {
                this.appendGroupNameToOutputFolderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AppendGroupNameToNamespace
        {
            get
            {
                return this.appendGroupNameToNamespaceField;
            }
            set
            {
                this.appendGroupNameToNamespaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AppendTypeSufixToTypesNamespace
        {
            get
            {
                return this.appendTypeSufixToTypesNamespaceField;
            }
            set
            {
                this.appendTypeSufixToTypesNamespaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AppendSufixToActionsNamespace
        {
            get
            {
                return this.appendSufixToActionsNamespaceField;
            }
            set
            {
                this.appendSufixToActionsNamespaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool AppendSufixToScreensNamespace
        {
            get
            {
                return this.appendSufixToScreensNamespaceField;
            }
            set
            {
                this.appendSufixToScreensNamespaceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class TestActionGroup : TestActionGroupGenerated
    {
        protected override void AddValidationMessages(AnyTester.Core.Language.Validation.ValidationMessageList msgs)
        {
            base.AddValidationMessages(msgs);

            foreach (WebPageDefinition elem in this.WebPages)
            {
                elem.Group = this;
                elem.AllGroups = this.AllGroups;

                msgs.InnerMessages.Add(elem.Validate());
            }
        }

        public TestAttributeDefinition GetAttribute(string attName)
        {
            TestAttributeDefinition dest = this.Attributes.SingleOrDefault(
                inAtt => inAtt.Name.Equals(attName));

            if (dest == null)
                throw new InvalidOperationException(
                    string.Format("Could not find the attribute named \"{0}\" on group \"{1}\"!",
                    attName, this.Name));

            return dest;
        }

        public string GetNamespace(string baseNamespace)
        {
            if (this.AppendGroupNameToNamespace)
                return string.Format("{0}.{1}", baseNamespace, this.Name);
            else return baseNamespace;
        }

        public WebPageDefinition GetScreen(string scrName)
        {
            return this.WebPages.FirstOrDefault(
                inScr => inScr.Name.Equals(scrName));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestIDWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDWebElementLocatorDefinition))]
    public class WebElementLocatorBaseGenerated : LanguageObject
    {
        
        private System.Collections.Generic.List<ElementLocatorPlaceHolder> placeHoldersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RepetitionAttributeReference", typeof(AttributeElementPlaceHolder), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CodeExpression", typeof(CodeExpressionElementPlaceHolder), IsNullable=false)]
        public virtual System.Collections.Generic.List<ElementLocatorPlaceHolder> PlaceHolders
        {
            get
            {
                return this.placeHoldersField;
            }
            set
            {
                this.placeHoldersField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestIDWebElementLocatorDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IDWebElementLocatorDefinition))]
    public abstract class WebElementLocatorBase : WebElementLocatorBaseGenerated
    {
        /// <summary>
        /// The locator value; subclasses with an ID or TestID return it, a table locator (found
        /// through its row and cell) returns its Name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The C# expression of the FieldLocator that the writers of steps and mappers emit: the
        /// value in FieldLocator's default TestID mode; an ID locator gives ID mode.
        /// </summary>
        public virtual string ToFieldLocatorCode()
        {
            return string.Format("new FieldLocator(\"{0}\")", this);
        }

        public virtual void AddInitializationCommands(System.IO.StreamWriter sw)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebPageDefinitionGenerated : GroupObject
    {
        
        private System.Collections.Generic.List<WebElementDefinition> elementsField;
        
        private System.Collections.Generic.List<WebElementDefinition> elementsOverridesField;
        
        private System.Collections.Generic.List<TestActionDefinition> actionsField;
        
        private System.Collections.Generic.List<WebPageModeDefinition> modesField;
        
        private string labelField;
        
        private string descriptionField;
        
        private string urlField;
        
        private string basePageNameField;
        
        private string basePageGroupNameField;
        
        private bool isAbstractField;

        private bool isAbstractFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Radio", typeof(WebRadioButtonDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Lookup", typeof(WebLookupDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Select", typeof(WebSelectDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", typeof(WebLinkDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Table", typeof(WebTableDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Td", typeof(WebTdDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextBox", typeof(WebTextBoxDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Span", typeof(WebSpanDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Button", typeof(WebButtonDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FlatTree", typeof(WebFlatTreeDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Grid", typeof(WebGridDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckBox", typeof(WebCheckBoxDefinition), IsNullable=false)]
        public virtual System.Collections.Generic.List<WebElementDefinition> Elements
        {
            get
            {
                return this.elementsField;
            }
            set
            {
                this.elementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Radio", typeof(WebRadioButtonDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Lookup", typeof(WebLookupDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Select", typeof(WebSelectDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", typeof(WebLinkDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Table", typeof(WebTableDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Td", typeof(WebTdDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TextBox", typeof(WebTextBoxDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Span", typeof(WebSpanDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Button", typeof(WebButtonDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FlatTree", typeof(WebFlatTreeDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Grid", typeof(WebGridDefinition), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckBox", typeof(WebCheckBoxDefinition), IsNullable=false)]
        public virtual System.Collections.Generic.List<WebElementDefinition> ElementsOverrides
        {
            get
            {
                return this.elementsOverridesField;
            }
            set
            {
                this.elementsOverridesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Action", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestActionDefinition> Actions
        {
            get
            {
                return this.actionsField;
            }
            set
            {
                this.actionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Mode", IsNullable=false)]
        public virtual System.Collections.Generic.List<WebPageModeDefinition> Modes
        {
            get
            {
                return this.modesField;
            }
            set
            {
                this.modesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BasePageName
        {
            get
            {
                return this.basePageNameField;
            }
            set
            {
                this.basePageNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BasePageGroupName
        {
            get
            {
                return this.basePageGroupNameField;
            }
            set
            {
                this.basePageGroupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool IsAbstract
        {
            get
            {
                return this.isAbstractField;
            }
            set
            {
                this.isAbstractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IsAbstractSpecified
        {
            get
            {
                return this.isAbstractFieldSpecified;
            }
            set
            {
                this.isAbstractFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebPageDefinition : WebPageDefinitionGenerated, IAttributeOwner
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public override string BasePageGroupName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.BasePageName) &&
                    string.IsNullOrEmpty(base.BasePageGroupName)
                    && this.Group != null)
                    return this.Group.Name;

                return base.BasePageGroupName;
            }

            set
            {
                base.BasePageGroupName = value;
            }
        }

        protected override void AddValidationMessages(AnyTester.Core.Language.Validation.ValidationMessageList msgs)
        {
            base.AddValidationMessages(msgs);

            // not gon anywhere if it has problems
            if (!msgs.HasErrors)
            {
                WebPageDefinition baseScreen = null;

                // "same name" - pages in the same group must have different names
                int sameNameCount = this.Group.WebPages.Count(
                    inPg => inPg.Name.Equals(this.Name));

                if (sameNameCount > 1)
                    msgs.Add(new Validation.ValidationMessage()
                    {
                        MessageType = Validation.ValidationMessageType.Error,
                        Text = string.Format("Existem {0} ecrãs com o mesmo nome: \"{1}\"!",
                            sameNameCount, this.Name)
                    });

                if (!string.IsNullOrEmpty(this.BasePageGroupName))
                {
                    TestActionGroup g = this.AllGroups.GetByName(this.BasePageGroupName);

                    if (g == null)
                        msgs.Add(new Validation.ValidationMessage()
                        {
                            MessageType = Validation.ValidationMessageType.Error,
                            Text = string.Format("BaseScreenGroupName \"{0}\" não foi encontrado!",
                            this.BasePageGroupName)
                        });

                    if (string.IsNullOrEmpty(this.BasePageName))
                        msgs.Add(new Validation.ValidationMessage()
                        {
                            MessageType = Validation.ValidationMessageType.Error,
                            Text = "Foi especificado o BaseScreenGroupName mas não o BaseScreenName"
                        });
                }

                if (!string.IsNullOrEmpty(this.BasePageName))
                {
                    baseScreen = this.GetBaseScreen();

                    if (baseScreen == null)
                        msgs.Add(new Validation.ValidationMessage()
                        {
                            MessageType = Validation.ValidationMessageType.Error,
                            Text = string.Format("BaseScreen \"{0}.{1}\" não foi encontrado!",
                            this.BasePageGroupName, this.BasePageName)
                        });
                }

                for (int i = 0; i < this.Elements.Count; i++)
                {
                    WebElementDefinition inElem = this.Elements[i];
                    inElem.Page = this;
                    inElem.Group = this.Group;
                    inElem.AllGroups = this.AllGroups;

                    msgs.InnerMessages.Add(inElem.Validate());
                }

                IList<WebElementDefinition> baseElements = 
                    this.GetElementsFromBaseScreens();

                this.Elements.AddValidationMessages("Elements", baseElements.Count == 0, msgs);

                if (baseElements != null)
                {
                    foreach (WebElementDefinition baseElem in baseElements)
                    {
                        if (this.ElementsOverrides == null || !this.ElementsOverrides.Exists(
                            inElem => inElem.Name.Equals(baseElem.Name)))
                        {
                            // add an empty element that doesn't relevance ;)
                            WebElementDefinition newElem = (WebElementDefinition)
                                Activator.CreateInstance(baseElem.GetType());

                            newElem.Name = baseElem.Name;

                            if (this.ElementsOverrides == null)
                                this.ElementsOverrides = new List<WebElementDefinition>();

                            this.ElementsOverrides.Add(newElem);
                        }
                    }
                }

                if (this.ElementsOverrides != null && this.ElementsOverrides.Count > 0)
                {
                    if (baseScreen != null)
                    {
                        foreach (WebElementDefinition elem in this.ElementsOverrides)
                        {
                            elem.Page = this;
                            elem.Group = this.Group;
                            elem.IsOverriding = true;
                            msgs.InnerMessages.Add(elem.Validate());
                        }

                        this.ElementsOverrides.AddValidationMessages("ElementsOverrides", msgs);
                    }
                    else
                    {
                        msgs.Add(new Validation.ValidationMessage()
                        {
                            MessageType = Validation.ValidationMessageType.Error,
                            Text = "Não é possível especificar overrides sem ter um ecrã base!"
                        });
                    }
                }
            }
        }

        /// <summary>
        /// tries to find all baseScreens and get their elements
        /// </summary>
        public List<WebElementDefinition> GetElementsFromBaseScreens()
        {
            List<WebElementDefinition> dest = new List<WebElementDefinition>();
            WebPageDefinition currScr = this.GetBaseScreen();
            List<WebPageDefinition> visited = new List<WebPageDefinition>() { this };

            while (currScr != null && !visited.Exists(inScr => object.ReferenceEquals(inScr, currScr)))
            {
                visited.Add(currScr);
                dest.AddRange(currScr.Elements);
                currScr = currScr.GetBaseScreen();
            }

            return dest;
        }

        public WebPageDefinition GetBaseScreen()
        {
            WebPageDefinition baseScreen = null;

            if (!string.IsNullOrEmpty(this.BasePageGroupName) &&
                !string.IsNullOrEmpty(this.BasePageName))
            {
                TestActionGroup g = this.AllGroups.GetByName(this.BasePageGroupName);
                // the group and screen should both exist
                if (g != null)
                    baseScreen = g.GetScreen(this.BasePageName);
            }

            return baseScreen;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class IntegerToEnumerationTransformationGenerated : TransformationBase
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class IntegerToEnumerationTransformation : IntegerToEnumerationTransformationGenerated
    {
        public override void GenerateTransformMethod(string resultingVar, string originalVar, System.IO.StreamWriter sw, MapperBase mapper, AnyTester.Core.Language.TestActionGroup currentGroup, AnyTester.Core.Language.TestActionGroupCollection groups)
        {
            sw.WriteLine("            {0} = ({1})Convert.ToInt32({2});", 
                resultingVar,
                mapper.SUTAttribute.Type.Item.GetCSharpType(currentGroup, mapper.SUTAttribute, groups),
                originalVar);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetElementPropertiesActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebElementActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOverActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClickActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOutActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetValueActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssertActionDefinition))]
    public class TestActionDefinitionGenerated : GroupObject
    {
        
        private System.Collections.Generic.List<TestActionAttributeDefinition> attributesField;
        
        private System.Collections.Generic.List<WebPageReference> onlyValidOnField;
        
        private System.Collections.Generic.List<ActionStep> stepsField;
        
        private string labelField;
        
        private string descriptionField;
        
        private string baseTestActionNameField;
        
        private bool isAbstractField;
        
        private TestActionAssertType assertTypeField;
        
        private string screenThatOpensField;
        
        public TestActionDefinitionGenerated()
        {
            this.isAbstractField = false;
            this.assertTypeField = TestActionAssertType.None;
            this.screenThatOpensField = "None";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Attribute", IsNullable=false)]
        public virtual System.Collections.Generic.List<TestActionAttributeDefinition> Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Screen", IsNullable=false)]
        public virtual System.Collections.Generic.List<WebPageReference> OnlyValidOn
        {
            get
            {
                return this.onlyValidOnField;
            }
            set
            {
                this.onlyValidOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NavigateTo", typeof(NavigateToWebPageActionStep), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Clicker", typeof(ClickerActionStep), IsNullable=false)]
        public virtual System.Collections.Generic.List<ActionStep> Steps
        {
            get
            {
                return this.stepsField;
            }
            set
            {
                this.stepsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string BaseTestActionName
        {
            get
            {
                return this.baseTestActionNameField;
            }
            set
            {
                this.baseTestActionNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsAbstract
        {
            get
            {
                return this.isAbstractField;
            }
            set
            {
                this.isAbstractField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TestActionAssertType.None)]
        public virtual TestActionAssertType AssertType
        {
            get
            {
                return this.assertTypeField;
            }
            set
            {
                this.assertTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("None")]
        public virtual string ScreenThatOpens
        {
            get
            {
                return this.screenThatOpensField;
            }
            set
            {
                this.screenThatOpensField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetElementPropertiesActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebElementActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOverActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClickActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MouseOutActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetValueActionDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssertActionDefinition))]
    public class TestActionDefinition : TestActionDefinitionGenerated, IAttributeOwner
    {
        public string GeneratedClasseName
        {
            get
            {
                return string.Format("{0}TestAction", this.Name);
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/testsModel", IsNullable=true)]
    public class WebTableDefinitionGenerated : WebElementDefinition
    {
        
        private System.Collections.Generic.List<WebTableRowDefinition> rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Row", IsNullable=false)]
        public virtual System.Collections.Generic.List<WebTableRowDefinition> Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
    }
}
