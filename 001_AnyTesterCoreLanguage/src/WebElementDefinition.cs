using System.Collections.Generic;
using System.Linq;
using System.IO;
using AnyTester.Core.Language.Validation;

namespace AnyTester.Core.Language
{
    /// <summary>
    /// Element definition.
    /// 
    /// <para>
    /// For automatically generating an element it's type it's also automatically generated.
    /// The element type has the optional attribute "Locator" that holds another type with
    /// the properties needed to locate this element. The locator attribute is sent automatically 
    /// to the WebElement base class when creating the element.
    /// </para>
    /// 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableRowDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSelectDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebGridColumnDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebGridDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableCellDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTableDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebSpanDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLabelDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebInputElementDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebRadioButtonDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RepetitionGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebCheckBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTextBoxDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLookupDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebLinkDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebButtonDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebFlatTreeDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WebTdDefinition))]
    public class WebElementDefinition : WebElementDefinitionGenerated
    {
        #region Fields
        private ComplexTypeDefinition _elementTypeDef;
        private ComplexTypeDefinition _repeaterTypeDef;
        private WebElementDefinition _baseElement;
        private bool _isOverriding = false;
        private WebPageDefinition _page;
        private WebGridColumnDefinition _column;  
        #endregion

        #region Properties

        [System.Xml.Serialization.XmlIgnore]
        public override string Name
        {
            get
            {
                if (string.IsNullOrEmpty(base.Name)) 
                {
                    if (IsOverriding) return BaseElement.Name;
                    else if (Column != null) return Column.Name;
                    else return GetDefaultName();
                }
                else return base.Name;
            }
            set { base.Name = value; }
        }

        protected virtual string GetDefaultName()
        {
            return string.Empty;
        }

        [System.Xml.Serialization.XmlAttribute]
        public override string Label
        {
            get 
            {
                if (string.IsNullOrEmpty(base.Label))
                {
                    if (IsOverriding) return BaseElement.Label;
                    else if (Column != null) return Column.Label;
                    else return GetDefaultLabel();
                }
                else return base.Label;
            }
            set { base.Label = value; }
        }

        protected virtual string GetDefaultLabel()
        {
            return string.Empty;
        }

        [System.Xml.Serialization.XmlAttribute]
        public override string Description
        {
            get 
            {
                if (string.IsNullOrEmpty(base.Description))
                {
                    if (IsOverriding) return BaseElement.Description;
                    else if (Column != null) return Column.Description;
                    else return GetDefaultDescription();
                }
                else return base.Description;
            }
            set { base.Description = value; }
        }

        protected virtual string GetDefaultDescription()
        {
            return string.Empty;
        }

        public override FieldLocatorChoice Locator 
        {
            get
            {
                if ((base.Locator == null || base.Locator.Item == null) && IsOverriding)
                    return BaseElement.Locator;
                else
                    return base.Locator;
            }
            set { base.Locator = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public WebElementDefinition BaseElement
        {
            get { return _baseElement; }
            set { _baseElement = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool IsOverriding
        {
            get { return _isOverriding; }
            set { _isOverriding = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public WebPageDefinition Page
        {
            get { return _page; }
            set { _page = value; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public WebGridColumnDefinition Column
        {
            get { return _column; }
            set { _column = value; }
        }
	  
        /// <summary>
        /// Defines the Type definition of this element.
        /// </summary>
        public ComplexTypeDefinition ElementTypeDefinition
        {
	      get 
            {
                if (_elementTypeDef == null)
                {
                   _elementTypeDef = CreateTypeDefinition();
                }
	              return _elementTypeDef;
	        }
        } 
        
        public ComplexTypeDefinition RepeaterTypeDefinition
        {
            get
            {
                if (_repeaterTypeDef == null)
                {
                    if (RepetitionAttributes != null && RepetitionAttributes.Count > 0)
                    {
                        _repeaterTypeDef = new ComplexTypeDefinition();
                        _repeaterTypeDef.Name = string.Format("{0}RepeaterElement", ElementTypeDefinition.Name);
                        _repeaterTypeDef.Label = string.Format("{0} Repeater Element", Name);
                        _repeaterTypeDef.Description = string.Format("Type that holds the repetition attributes for the \"{0}\" element.", Name);
                        _repeaterTypeDef.AppendTestTypeSufix = false;
                        _repeaterTypeDef.BaseType = "WebElementRepeater";
                        _repeaterTypeDef.ValidateBaseType = false;
                        _repeaterTypeDef.Attributes = new List<TestActionAttributeDefinition>();
                        foreach (TestActionAttributeDefinition att in RepetitionAttributes)
                        {
                            _repeaterTypeDef.Attributes.Add(att);
                        }
                    }
                }

                return _repeaterTypeDef;
            }
        }
        #endregion

        #region Methods

        public TestActionAttributeDefinition CreateSUTElementAttribute(IAttributeOwner owner)
        {
            TestActionAttributeDefinition att = new TestActionAttributeDefinition();
            att.Name = Name;
            att.Label = Label;
            att.Description = Description;
            att.Owner = owner;
            TestTypeReference typeRef = new TestTypeReference();
            typeRef.Name = ElementTypeDefinition.Name;
            att.Type = new TestAttributeDefinitionTypeChoice();
            att.Type.Item = typeRef ;

            if (RepeaterTypeDefinition != null)
                typeRef.IsList = true;

            return att;
        }
        
        public void Process(WebPageDefinition scr, TestActionGroup group, TestActionGroupCollection groups)
        {
            ProcessInternal();
        }
        protected virtual void ProcessInternal()
        {
            ComplexTypeDefinition typeDef = CreateTypeDefinition();
            Group.Types.Add(typeDef);

            if (RepeaterTypeDefinition != null)
                Group.Types.Add(RepeaterTypeDefinition);
        }

        protected virtual ComplexTypeDefinition CreateTypeDefinition()
        {
            ComplexTypeDefinition typeDef = new ComplexTypeDefinition();
            typeDef.AppendTestTypeSufix = false;
            typeDef.BaseType = "WebElement";
            typeDef.ValidateBaseType = false;
            if (Column == null)
                typeDef.Name = string.Format("{0}{1}", Page.Name, Name);
            else
                typeDef.Name = string.Format("{0}{1}{2}Cell{3}", Page.Name, Column.Row.Name, Column.Name, Name);
            typeDef.Label = Label;
            typeDef.Description = Description;
            typeDef.ElementDefinition = this;

            if (RepeaterTypeDefinition != null)
            {
                typeDef.GenerateCollection = true;
                if (typeDef.Attributes == null) typeDef.Attributes = new List<TestActionAttributeDefinition>();
                TestActionAttributeDefinition att = new TestActionAttributeDefinition();
                typeDef.Attributes.Add(att);
                att.Name = "Repeater";
                att.Label = "Definição da localização";
                att.Description = "Como o elemento aparece mais de uma vez, é preciso especificar os valores adicionais de localização";
                att.Owner = typeDef;
                TestTypeReference typeRef = new TestTypeReference();
                typeRef.Name = RepeaterTypeDefinition.Name;
                att.Type = new TestAttributeDefinitionTypeChoice();
                att.Type.Item = typeRef;
            }

            return typeDef;
        }

        protected override void AddValidationMessages(ValidationMessageList msgs)
        {
            base.AddValidationMessages(msgs);

            if (!IsOverriding)
            {
                List<WebElementDefinition> thisBaseElements = Page.GetElementsFromBaseScreens();
                if (thisBaseElements.Exists(inBaseElem => inBaseElem.Name.Equals(Name)))
                    msgs.Add(new ValidationMessage() { MessageType = ValidationMessageType.Error, Text = "Já existe um elemento com o mesmo nome definido num ecrã base!" });

                if ((this is WebTableRowDefinition) || (this is WebTableCellDefinition) || Column != null)
                {
                    if (this.Locator == null) this.Locator = new FieldLocatorChoice();
                    this.Locator.Item = new TableWebElementLocatorDefinition();
                }
            }
            else
            {
                // The base screens nearest first, each once (a loop of base screens ends).
                WebElementDefinition baseElementInChain = Page.GetElementsFromBaseScreens().FirstOrDefault(inElem => inElem.Name.Equals(Name));
                
                if (baseElementInChain != null)
                {
                    BaseElement = baseElementInChain;
                    if (!baseElementInChain.GetType().Equals(GetType()))
                    {
                        msgs.Add(new ValidationMessage() { MessageType = ValidationMessageType.Error, Text = $"Elemento base é um \"{baseElementInChain.GetType().Name}\" e o elemento actual é um \"{GetType().Name}\"!" });
                    }
                }
                else
                    msgs.Add(new ValidationMessage() { MessageType = ValidationMessageType.Error, Text = $"Elemento base a sobrepor não foi encontrado!" });

            }

            if (Locator == null || Locator.Item == null)
            {
                msgs.Add(new ValidationMessage() { MessageType = ValidationMessageType.Error, Text = $"Locator não foi preenchido!" });
            }
        }

        public void AddInitializationCommands(StreamWriter sw)
        {
            this.AddInitializationCommandsInternal(sw);
        }
        protected virtual void AddInitializationCommandsInternal(StreamWriter sw)
        {
        }
        #endregion
    }
}
