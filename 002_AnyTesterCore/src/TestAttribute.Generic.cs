/*
 * Holds one typed step setting whose value comes from the source chosen by its mode: a literal, a
 * compiled script expression, another attribute it mirrors, a context variable position, a data
 * sheet path or an element of an object-map file. The setters for the mode and for each source
 * reset the cached result through ClearCache. The Value getter then rebuilds it lazily through
 * GetCurrentValue whenever the cache holds default(T). OnProcessProperties shows in the property
 * grid only the properties of the current mode, OnValidate adds required-value and compile-error
 * messages, and WriteXml/ReadXml save and restore one mode-specific child element. An overriding
 * attribute made by CreateOverridingAttribute takes precedence over this instance's own value and
 * receives copies of its callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Xml;
using System.Xml.Serialization;
using AnyTester.Core.Attributes;
using AnyTester.Core.Designer;
using AnyTester.Core.Designer.Information;
using AnyTester.Core.Runner;
using Ixrora.Practices.Common.Light.Reflection;
using AnyTester.Core.Language;

namespace AnyTester.Core
{
    /// <summary>
    /// Workflow markup serialization of this type is routed through TestAttributeSerializer rather
    /// than the default markup serializer.
    /// </summary>
    [DesignerSerializer(typeof(TestAttributeSerializer), typeof(WorkflowMarkupSerializer))]    
    public class TestAttribute<T> : TestAttribute, ITestAttribute
    {
        /// <summary>
        /// Tells ReadXml how to read T. Value types and string are parsed from text, TestType
        /// subclasses are created from a "type" attribute and read their own XML, and every other
        /// type is treated as a TestTypeCollection&lt;&gt; derivative.
        /// </summary>
        private enum AttributeValueTypeTypeEnum
        {
            PRIMITIVE_TYPE,
            TEST_TYPE,
            TEST_TYPE_COLLECTION_TYPE
        }

        /// <summary>
        /// OnClearCache sets this flag to true, and the Mode setter resets it first. This lets the
        /// Mode setter see whether its reset steps already cleared the cache, so it does not clear
        /// it a second time.
        /// </summary>
        private bool _clearedCache = false;

        private string _codeExpression;

        private TestAttribute.CodeExecutionModeEnum _codeExecutionMode;

        /// <summary>
        /// Cached generic argument of the TestAttribute&lt;&gt; base, resolved once by
        /// AttributeValueType.
        /// </summary>
        private Type _attributeValueType = null;

        /// <summary>
        /// Lazily computed classification of T; null until AttributeValueTypeType first runs.
        /// </summary>
        private AttributeValueTypeTypeEnum? _attributeValueTypeType = null;

        /// <summary>
        /// Child attribute holding the index of the context variable used in Context mode. It is
        /// created by InitializeContextVariablePositionAttribute or by ReadXml.
        /// </summary>
        private Int32TestAttribute _contextVariablePosition;

        /// <summary>
        /// Resolved value returned by Value, whatever the mode. default(T) doubles as the "not
        /// computed" marker, so a result equal to default(T) (null, 0, false) is recomputed on
        /// every read.
        /// </summary>
        private T _currentValue;

        /// <summary>
        /// Default cached by OnContextualizing from DefaultValueMethod and cleared by OnClearCache.
        /// DefaultValue reads it only in the designer or when no DefaultValueMethod exists.
        /// </summary>
        private T _defaultValue;

        private bool _isRequired;

        /// <summary>
        /// Resolved link to the mirrored attribute. The string form beside it holds the serialized
        /// identifier until InitializeMirroredAttributeIdentifier can resolve it.
        /// </summary>
        private TestNodeQualifiedIdentifier _mirroredAttributeIdentifier;

        private string _mirroredAttributeIdentifierString;

        private TestAttributeValueMode _mode;

        /// <summary>
        /// Created once and reused, so the IsRequired setter can find and remove the same instance
        /// from ValidationMessages.
        /// </summary>
        private TestNodeValidationMessage _requiredMsg;

        /// <summary>
        /// Literal stored in Value mode. Unlike _currentValue, it is not replaced when another
        /// source is evaluated.
        /// </summary>
        private T _value;        

        /// <summary>
        /// Key/value text shown on the node's designer drawing; OnInformationDrawing fills it in.
        /// </summary>
        private KeyValueTestNodeInformationPiece _valueInformation;

        private Func<TestAttribute<T>, T> _valueMethod;

        private string _dataSheetFilePath;
        
        private string _objectMapFilePath;
        /// <summary>
        /// Name of the selected object-map element, looked up in ObjectMapElementList by
        /// GetCurrentValue.
        /// </summary>
        private string _valueObjectMap;
        /// <summary>
        /// Last result of running CodeExpression. OnClearCache leaves it intact, so only the
        /// CodeExpression and CodeExecutionMode setters force the expression to run again.
        /// </summary>
        private T _codeValue;

        // Accessed by C# test plans
        public TestAttribute()
        {
            // The single information piece starts hidden; the Mode setter makes it visible for any
            // mode except None, and OnInformationDrawing refreshes its text on each draw.
            this._valueInformation = new KeyValueTestNodeInformationPiece(string.Empty, string.Empty);
            this.Information.Add(this._valueInformation);
            this.Information.IsVisible = false;
            this.Information.Drawing += new Action(this.OnInformationDrawing);
        }

        /// <summary>
        /// Raised by OnContextualizing before the default value is cached.
        /// ApplyAditionalInfoToOverridingAttribute copies its handlers to an overriding attribute.
        /// </summary>
        public event Action ContextualizingAttribute;

        /// <summary>
        /// Raised as the last step of OnValidate, after the built-in checks have added their
        /// messages.
        /// </summary>
        public event TestAttributeValidationEventHandler<T> ValidatingAttribute;

        /// <summary>
        /// Raised by OnValueChanged only once FinishedStartOfInitialization is true. Attributes
        /// that mirror this one subscribe to it.
        /// </summary>
        public event TestAttributeValueChangedEventHandler<T> TypedValueChanged;

        [Description("Valor do atributo em formato código."),
         DefaultValue(null),
         Category("Data"),
         DisplayName("Expressão de Código")]
        public override string CodeExpression
        {
            set
            {
                // A real change discards the previously evaluated CodeValue and the cache, so the
                // next Value read runs the new expression. Assigning the same text does nothing.
                if (this._codeExpression != value)
                {
                    this._codeExpression = value;
                    this.CodeValue = default(T);
                    this.ClearCache();
                }
            }
            get
            {
                return this._codeExpression;
            }
        }

        [Category("Data"),
         DisplayName("Quando Executar Expressão de Código?"),
         DefaultValue(TestAttribute.CodeExecutionModeEnum.OnTestInitialization),
         Description("Modo de compilação do código quando mode = Code.")]
        public override TestAttribute.CodeExecutionModeEnum CodeExecutionMode
        {
            set
            {
                // The execution mode decides in GetCurrentValue whether a cached CodeValue may be
                // reused, so changing it drops that result just as a new expression does.
                if (this._codeExecutionMode != value)
                {
                    this._codeExecutionMode = value;
                    this.CodeValue = default(T);
                    this.ClearCache();
                }
            }
            get
            {
                return this._codeExecutionMode;
            }
        }

        [Category("Data")]
        [Description("Posição da váriavel do contexto referenciada.")]
        [DisplayName("Posição Variável do Contexto")]
        [DefaultValue(null)]
        [ReadOnly(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public override Int32TestAttribute ContextVariablePosition
        {
            set
            {
                // Plain assignment with no parenting or child registration. ReadXml sets the
                // parent itself, while InitializeContextVariablePositionAttribute parents the
                // attribute and adds it as a child.
                this._contextVariablePosition = value;
            }
            get
            {
                return this._contextVariablePosition;
            }
        }

        [ReadOnly(true),
        Description("Valor por omissão."), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
        DisplayName("Valor por omissão")]
        [Category("Data")]
        public T DefaultValue
        {
            // Returns default(T) when the attribute is not yet in a tree. With an overriding
            // attribute present, that attribute's Value wins. Outside the designer,
            // DefaultValueMethod is called afresh on every read. In the designer, the value cached
            // by OnContextualizing is used. For example, an override holding 5 makes this return 5
            // whatever DefaultValueMethod returns.
            get
        {
                T defaultValue = default(T);
                if (this.Root != null)
                {
                    if (this.IsOverriden())
                    {
                        defaultValue = (T)((ITestAttribute)OverridingNode).Value;
                    }
                    else
                    {
                        if (!this.Root.IsInDesigner && (DefaultValueMethod != null))
                            defaultValue = (T)DefaultValueMethod();
                        else
                            defaultValue = this._defaultValue;
                    }
                }

                return defaultValue;
        }
         }

        [DefaultValue(""), DisplayName("Ficheiro de Data Sheet"), Category("Data"),
        Description("Caminho para o ficheiro de Data Sheet.")]
        public virtual string DataSheetFilePath
        {
            set
            {
                // The path is only stored. GetCurrentValue does nothing for DataSheet mode and
                // WriteXml writes nothing for it.
                if (this._dataSheetFilePath != value)
                {
                    this._dataSheetFilePath = value;
                }
            }
            get
            {
                return this._dataSheetFilePath;
            }
        }
        [Description("Caminho para o ficheiro de Objectos.")]
        [DefaultValue(""), Category("Data"),
        DisplayName("Ficheiro de Object Map")]
        public override string ObjectMapFilePath
        {
            set
            {
                // Both the new and the stored path are made absolute against
                // RunnerConfiguration.Instance.TestsFolder before they are compared. A relative
                // and an absolute spelling of the same file therefore count as no change and cause
                // no reload. For example, with TestsFolder C:\T, "m.xml" and "C:\T\m.xml" both
                // become C:\T\m.xml.
                string currentPath = value;
                string previousPath = this._objectMapFilePath;
                if (value != null && !Path.IsPathRooted(value))
                    currentPath = Path.GetFullPath(Path.Combine(RunnerConfiguration.Instance.TestsFolder, value));
                if (previousPath != null && !Path.IsPathRooted(this._objectMapFilePath))
                    previousPath = Path.GetFullPath(Path.Combine(RunnerConfiguration.Instance.TestsFolder, this._objectMapFilePath));
                if (previousPath != currentPath)
                {
                    // The value is stored as given, relative or rooted; only the comparison above
                    // uses normalized forms.
                    this._objectMapFilePath = value;
                    // The file is loaded only in ObjectMap mode. ReadXml sets Mode before the
                    // path, so a path read from a test file is loaded at once.
                    if (Mode == TestAttributeValueMode.ObjectMap)
                    {
                        try
                        {
                            // The selection, the element list and the cached value are emptied
                            // before loading. A failed load therefore leaves no stale element
                            // behind.
                            this._valueObjectMap = null;
                            this.ObjectMapElementList = new List<ObjectMapElement>();
                            this._currentValue = default(T);
                            ObjectMapElementCollection list = null;
                            if (!Path.IsPathRooted(this._objectMapFilePath))
                                list = TestAttribute<T>.LoadObjectMapElements(Path.GetFullPath(Path.Combine(RunnerConfiguration.Instance.TestsFolder, this._objectMapFilePath)));
                            else
                                list = TestAttribute<T>.LoadObjectMapElements(this._objectMapFilePath);
                            
                            // Copies the deserialized elements into the list searched by
                            // GetCurrentValue and handed to the element editor in
                            // OnProcessProperties.
                            this.ObjectMapElementList = list.ToList();
                            this.ClearCache();
                        }
                        catch (Exception)
                        {
                            // A missing file, unreadable XML or any other load error becomes an
                            // error message in ValidationMessages, keyed by the root's NodeId with
                            // a "RequiredMsg" suffix, instead of an exception.
                            TestNodeValidationMessage msg = new TestNodeValidationMessage(string.Format("{0}RequiredMsg", Root.NodeId));
                            msg.Text = "O ficheiro Object Map não se encontra no formato correcto!";
                            msg.MessageType = TestNodeValidationMessageType.Error;
                            ValidationMessages.Add(msg);
                        }
                    }
                }
            }
            get
            {
                return this._objectMapFilePath;
            }
        }

        /// <summary>
        /// Filled by the ObjectMapFilePath setter and emptied whenever Mode switches to ObjectMap.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public List<ObjectMapElement> ObjectMapElementList { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public T CodeValue
        {
            set { this._codeValue = value; }
            get { return this._codeValue; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool HasValue
        {
            get
            {
                // Reads Value and so may trigger evaluation. When T is a value type, the boxed
                // result is never null, so this is always true: an int attribute holding 0 still
                // has a value. Only reference and Nullable<> types can report false.
                return !object.Equals(this.Value, null);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override bool HasValueDefined
        {
            get
            {
                // True only for a literal in Value mode that differs from default(T); a literal of
                // 0 or false counts as undefined.
                return (((this.Mode == TestAttributeValueMode.Value) && !object.Equals(this._value, default(T))));
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsReadOnly { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool IsRequired
        {
            set
            {
                this._isRequired = value;
                // Clearing the flag also withdraws a message already raised by OnValidate. Setting
                // it to true adds nothing here, because OnValidate adds the message on the next
                // validation.
                if (FinishedStartOfInitialization && !this._isRequired && this._requiredMsg != null && ValidationMessages.Contains(this._requiredMsg))
                {
                    ValidationMessages.Remove(this._requiredMsg);
                }
            }
            get
            {
                return this._isRequired;
            }
        }

        [DefaultValue(null), Description("Identificador do atributo em formato espelho."), 
        DisplayName("Identificador do Atributo"), 
        Category("Data"), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override TestNodeQualifiedIdentifier MirroredAttributeIdentifier
        {
            set
            {
                // Compares references only. The handler on the previously mirrored attribute's
                // TypedValueChanged is removed before the link is replaced, and a handler is added
                // to the new one. From then on, source changes reach
                // OnMirroredAttributeValueChanged. The referenced node is cast to
                // TestAttribute<T>, so it must share T with this attribute. The node picker built
                // in OnProcessProperties offers only this concrete type.
                if ((object)this._mirroredAttributeIdentifier != (object)value)
                {
                    T previousValue = default(T);

                    var wasMirroring = false;
                    if (this._mirroredAttributeIdentifier != null) wasMirroring = true;

                    // The old value is captured only while a mirror existed; otherwise the change
                    // is reported from default(T).
                    if (this._mirroredAttributeIdentifier != null)
                    {
                        previousValue = this.Value;
                        ((TestAttribute<T>)this._mirroredAttributeIdentifier.ReferencedTestNode).TypedValueChanged -= new TestAttributeValueChangedEventHandler<T>(OnMirroredAttributeValueChanged);
                    }

                    this._mirroredAttributeIdentifier = value;

                    if (value != null)
                    {
                        ((TestAttribute<T>)_mirroredAttributeIdentifier.ReferencedTestNode).TypedValueChanged += new TestAttributeValueChangedEventHandler<T>(OnMirroredAttributeValueChanged);
                    }

                    // The cache is cleared only when switching away from an existing mirror.
                    // Before the first link, the Mode setter has already cleared it.
                    if (wasMirroring)
                        ClearCache();

                    this.OnValueChanged(this.Value, previousValue);
                }
            }
            get
            {
                return this._mirroredAttributeIdentifier;
            }
        }
        [Browsable(false), DefaultValue(null)]
        public override string MirroredAttributeIdentifierString
        {
            // Serialized identifier set by ReadXml and OnBeforeSerialize, and cleared once
            // InitializeMirroredAttributeIdentifier resolves it.
            set
            {
                this._mirroredAttributeIdentifierString = value;
            }
            get
            {
                return this._mirroredAttributeIdentifierString;
            }
        }

        [Description("Modo de preenchimento do valor."),
        Category("Data"),
        DisplayName("Modo de preenchimento"),
        DefaultValue(TestAttributeValueMode.None)]
        public override TestAttributeValueMode Mode
        {
            // Switching the mode clears the sources of the other modes, so only the new one is in
            // effect. Each "Value = default(T)" goes through SetAttributeValue, which accepts
            // default(T) in any mode because its guard rejects only non-default values.
            set
            {
                if (this._mode != value)
                {
                    // Reset so that the final check can tell whether one of the steps below
                    // already triggered OnClearCache.
                    this._clearedCache = false;
                    this._mode = value;
                    this.Information.IsVisible = (this._mode != TestAttributeValueMode.None);

                    switch (this._mode)
                    {
                        case TestAttributeValueMode.None:
                            Value = default(T);
                            CodeExpression = null;
                            MirroredAttributeIdentifier = null;
                            if (ContextVariablePosition != null) ContextVariablePosition.Mode = TestAttributeValueMode.None;
                            ObjectMapFilePath = null;
                            ValueObjectMap = null;
                            break;
                        case TestAttributeValueMode.Value:
                            MirroredAttributeIdentifier = null;
                            if (ContextVariablePosition != null) ContextVariablePosition.Mode = TestAttributeValueMode.None;
                            ObjectMapFilePath = null;
                            ValueObjectMap = null;
                            // Entering Value mode with no literal stored seeds one from
                            // ValueMethod(this), after the cache has been cleared. An existing
                            // literal is kept as it is.
                            if (object.Equals(_value, default(T)) && ValueMethod != null)
                            {
                                ClearCache();
                                Value = ValueMethod(this);
                            }
                            else
                                ClearCache();
                            break;
                        // The existing CodeExpression is kept, so switching back to Code mode
                        // reuses it.
                        case TestAttributeValueMode.Code:
                            Value = default(T);                            
                            MirroredAttributeIdentifier = null;
                            if (ContextVariablePosition != null) ContextVariablePosition.Mode = TestAttributeValueMode.None;
                            ObjectMapFilePath = null;
                            ValueObjectMap = null;
                            break;
                        case TestAttributeValueMode.Mirror:
                            Value = default(T);
                            CodeExpression = null;
                            if (ContextVariablePosition != null) ContextVariablePosition.Mode = TestAttributeValueMode.None;
                            ObjectMapFilePath = null;
                            ValueObjectMap = null;
                            break;
                        case TestAttributeValueMode.Context:
                            Value = default(T);
                            CodeExpression = null;
                            MirroredAttributeIdentifier = null;
                            // Before initialization has started, the position child is not created
                            // here; OnStartingInitialization creates it later.
                            if (FinishedStartOfInitialization && ContextVariablePosition == null)
                                InitializeContextVariablePositionAttribute();
                            ObjectMapFilePath = null;
                            ValueObjectMap = null;
                            break;
                        // DataSheetFilePath is left as it is in every case, including this one.
                        case TestAttributeValueMode.DataSheet:
                            Value = default(T);
                            CodeExpression = null;
                            MirroredAttributeIdentifier = null;
                            if (ContextVariablePosition != null) ContextVariablePosition.Mode = TestAttributeValueMode.None;
                            ObjectMapFilePath = null;
                            ValueObjectMap = null;
                            break;
                        // The path is not cleared here. The element list is emptied, and the file
                        // loads when ObjectMapFilePath is assigned afterwards.
                        case TestAttributeValueMode.ObjectMap:
                            Value = default(T);
                            CodeExpression = null;
                            MirroredAttributeIdentifier = null;
                            if (ContextVariablePosition != null) ContextVariablePosition.Mode = TestAttributeValueMode.None;
                            this.ObjectMapElementList = new List<ObjectMapElement>();
                            break;
                        default:
                            break;
                    }

                    // Clears once if none of the reset steps above already reached OnClearCache.
                    if (!this._clearedCache)
                        this.ClearCache();
                }
            }
            get
            {
                return this._mode;
            }
        }

        [DisplayName("Valor definido"), DefaultValue(null), 
        Description("Valor do atributo em formato nativo."), 
        Category("Data")]
        public virtual T Value
        {
            set
            {
                // Both flags are true: the cache is cleared, a value change is raised, and a node
                // value is re-parented.
                this.SetAttributeValue(value, true, true);
            }
            get
            {
                // Rebuilds the value lazily whenever the cache holds default(T). This happens
                // after any ClearCache, and also on every read when the resolved value itself
                // equals default(T).
                if (object.Equals(this._currentValue, default(T)))
                {
                    this.GetCurrentValue();
                }
                
                return this._currentValue;
            }
        }

        [DisplayName("Valor definido"),
        Description("Valor do elemento do Object Map."),
        Category("Data"),
        DefaultValue(null)]
        public override string ValueObjectMap
        {
            set
            {
                // Always clears the cache, even when the same name is assigned again.
                this._valueObjectMap = value;
                this.ClearCache();
            }
            get
            {
                return this._valueObjectMap;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ValueEditor { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<TestAttribute<T>, T> ValueMethod
        {
            set
            {
                _valueMethod = value;
            }
            get
            {
                return _valueMethod;
            }
        }

        object ITestAttribute.DefaultValue
        {
            // Unlike the typed DefaultValue, this ignores overrides and the designer cache. It
            // calls DefaultValueMethod each time, or returns a boxed default(T) when there is
            // none.
            get
            {               
                return DefaultValueMethod != null ? DefaultValueMethod() : default(T);
            }
        }

        object ITestAttribute.Value
        {
            get { return Value; }
            // Casts to T, so callers must pass a T; the assignment then follows the same rules as
            // the typed setter.
            set { Value = (T)value; }
        }

        public override void ApplyAditionalInfoToOverridingAttribute(TestAttribute overridingAtt)
        {
            // Event fields combined with += copy the invocation lists as they stand now. Handlers
            // added to this attribute later do not reach the overriding one.
            TestAttribute<T> overridingAttInternal = overridingAtt as TestAttribute<T>;
            
            overridingAttInternal.ContextualizingAttribute += ContextualizingAttribute;
            overridingAttInternal.ValidatingAttribute += ValidatingAttribute;
            overridingAttInternal.TypedValueChanged += TypedValueChanged;
            overridingAttInternal.DefaultValueMethod = DefaultValueMethod;
            overridingAttInternal.ValueMethod = ValueMethod;
            overridingAttInternal.ValueEditor = ValueEditor;
        }

        /// <summary>
        /// Sets _mode directly rather than through the Mode setter, so the clone's sources are not
        /// reset. Only the source of the current mode is copied here.
        /// </summary>
        public override object Clone()
        {
            var clone = (TestAttribute<T>)base.Clone();
            clone._mode = _mode;
            switch (this.Mode)
            {
                case TestAttributeValueMode.None:
                    break;
                case TestAttributeValueMode.Value:
                    // A node-typed literal is cloned, so the clone does not share a child node
                    // with this attribute. Other literals are assigned as they are.
                    var testNode = (object)_value as ITestNode;
                    if (testNode != null)
                    {
                        clone._value = (T)testNode.Clone();
                    }
                    else
                        clone._value = _value;
                    break;
                case TestAttributeValueMode.Code:
                    clone._codeExpression = _codeExpression;
                    break;
                case TestAttributeValueMode.DataSheet:
                    clone._dataSheetFilePath = this._dataSheetFilePath;
                    break;
                case TestAttributeValueMode.Mirror:
                    // The identifier object is shared, not cloned, so both attributes mirror the
                    // same source.
                    clone._mirroredAttributeIdentifier = _mirroredAttributeIdentifier;
                    break;
            }
            return clone;
        }

        public override TestAttribute CreateOverridingAttribute()
        {
            // Cache clearing on the root is suspended while the new attribute is built and linked
            // both ways, then resumed. The new attribute is an instance of the same concrete type,
            // created by its parameterless constructor. Once IsOverriden reports the link, this
            // attribute's Value and DefaultValue come from it.
            Root.StopClearingCache(this);
            TestAttribute<T> overridingAtt = (TestAttribute<T>)Activator.CreateInstance(this.GetType());
            overridingAtt.OverridenNode = this;
            ApplyAditionalInfoToOverridingAttribute(overridingAtt);
            OverridingNode = overridingAtt;
            Root.StartClearingCache(this);
            return overridingAtt;
        }

        public override AttributeCollection GetAttributes()
        {
            // Passing true makes TypeDescriptor skip any custom type descriptor and return the
            // attributes declared on the class.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public void OnInformationDrawing()
        {
            // Picks the label for the current mode. None and Context keep whatever label was set
            // before.
            switch (this.Mode)
            {
                case TestAttributeValueMode.Value:
                    this._valueInformation.Key.Text = "Valor definido";
                    break;
                case TestAttributeValueMode.Code:
                    this._valueInformation.Key.Text = "Valor calculado";
                    break;
                case TestAttributeValueMode.DataSheet:
                    this._valueInformation.Key.Text = "Folha de dados";
                    break;
                case TestAttributeValueMode.ObjectMap:
                    this._valueInformation.Key.Text = "Ficheiro de objectos";
                    break;
                case TestAttributeValueMode.Mirror:
                    this._valueInformation.Key.Text = "Valor espelhado";
                    break;
                default:
                    break;
            }

            // Node values get no text, because SetAttributeValue removed this piece for them.
            // Reading Value and HasValue here may run the value's evaluation.
            if (!(this.Value is ITestNode))
            {
                if (this.HasValue)
                    this._valueInformation.Value.Text = this.Value.ToString();
                else
                    this._valueInformation.Value.Text = string.Empty;
            }
        }

        public void ResetValue()
        {
            // default(T) is accepted in every mode, so this works whatever the current mode is.
            this.Value = default(T);
        }

        public void SetAttributeValue(T value, bool triggerValueChanged, bool changeParent)
        {
            // Once initialization has started, a non-default value is accepted only in Value or
            // ObjectMap mode. Before that, for example while ReadXml runs, any mode accepts it.
            // default(T) is always accepted.
            if (FinishedStartOfInitialization && Mode != TestAttributeValueMode.ObjectMap && Mode != TestAttributeValueMode.Value && !object.Equals(value, default(T)))
                throw new InvalidOperationException(string.Format("Atributo chamado \"{0}\" não está no modo Value para ter seu valor especificado!", this.GetFullName()));

            try
            {
                // An equal value returns without side effects or events.
                if (!object.Equals(this._value, value))
                {
                    T previousValue = this._value;        
                    ITestNode testNodePreviousValue;
                    // With changeParent, a node-typed old value is detached from this attribute
                    // and removed from its children.
                    if (previousValue != null && changeParent)
                    {
                        testNodePreviousValue = previousValue as ITestNode;
                        if (testNodePreviousValue != null)
                        {
                            testNodePreviousValue.ParentNode = null;
                            ChildNodes.Remove(testNodePreviousValue);
                        }
                    }

                    // Both the literal and the cache are set, so Value returns this without
                    // calling GetCurrentValue.
                    this._value = value;
                    this._currentValue = value;

                    var testNode = this._value as ITestNode;
                    if (testNode != null)
                    {
                        // A node-typed value is attached only after initialization has started.
                        // During loading, OnStartingInitialization adds it to ChildNodes instead,
                        // and SetValue sets its parent.
                        if (FinishedStartOfInitialization && changeParent)
                        {
                            testNode.ParentNode = this;
                            if (!ChildNodes.Contains(testNode))
                                ChildNodes.Add(testNode);
                            testNode.NormalizeTree();
                        }
                        Information.Remove(this._valueInformation);
                    }

                    // SetDefaultValue passes false here, so that path neither clears the cache nor
                    // raises a value change.
                    if (triggerValueChanged)
                    {
                        this.ClearCache();
                        this.OnValueChanged(value, previousValue);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }            
        }

        public void SetDefaultValue(T value)
        {
            // Stores the value as the literal and current value, not in _defaultValue, and raises
            // no change event.
            this.SetAttributeValue(value, false, true);
        }
                
        public override string ToString()
        {
            string value = null;

            // Returns null when there is no value. In design mode, Code shows the expression text
            // instead of its result, and Context falls through the switch, leaving null.
            if (HasValue)
            {
                if (this.IsOnDesignMode())
                {
                    switch (Mode)
                    {
                        case TestAttributeValueMode.None:
                        case TestAttributeValueMode.Value:
                        case TestAttributeValueMode.DataSheet:
                        case TestAttributeValueMode.Mirror:
                        case TestAttributeValueMode.ObjectMap:
                            value = Value.ToString();
                            break;
                        case TestAttributeValueMode.Code:
                            value = CodeExpression;
                            break;
                    }
                }
                else
                    value = Value.ToString();
            }

            return value;
        }

        #region Methods

        /// <summary>
        /// Rewrites the property grid's descriptors for the current mode. Mode gets an
        /// enumeration-list editor, every source property is removed, and only the properties of
        /// the current mode are added back.
        /// </summary>
        internal override void OnProcessProperties(PropertyDescriptorCollection props)
        {
            PropertyDescriptor modeProperty = props["Mode"];
            PropertyDescriptor codeExpressionProperty = props["CodeExpression"];
            PropertyDescriptor codeExecutionModeProperty = props["CodeExecutionMode"];
            PropertyDescriptor valueProperty = props["Value"];
            PropertyDescriptor defaultValueProperty = props["DefaultValue"];
            PropertyDescriptor mirroredAttributeIdentifierProperty = props["MirroredAttributeIdentifier"];
            PropertyDescriptor contextVariablePositionProperty = props["ContextVariablePosition"];
            PropertyDescriptor dataSheetFilePathProperty = props["DataSheetFilePath"];
            PropertyDescriptor objectMapFilePathProperty = props["ObjectMapFilePath"];
            PropertyDescriptor valueObjectMapProperty = props["ValueObjectMap"];

            PropertyDescriptorWrapper modeWrapper = new PropertyDescriptorWrapper(modeProperty);
            modeWrapper.Editor = new TestEnumerationListSelection<TestAttributeValueMode>();

            props.Remove(modeProperty);
            props.Add(modeWrapper);

            props.Remove(codeExpressionProperty);
            props.Remove(codeExecutionModeProperty);
            props.Remove(valueProperty);
            props.Remove(mirroredAttributeIdentifierProperty);
            props.Remove(contextVariablePositionProperty);
            props.Remove(dataSheetFilePathProperty);
            props.Remove(objectMapFilePathProperty);
            props.Remove(valueObjectMapProperty);

            // Value is shown through a wrapper tied to this attribute; in Value mode, a
            // ValueEditor set by the caller replaces its default editor.
            TestAttributeValuePropertyDescriptor valueWrapper = new TestAttributeValuePropertyDescriptor(valueProperty);
            valueWrapper.Owner = this;

            PropertyDescriptorWrapper codeExecutionModeWrapper = new PropertyDescriptorWrapper(modeProperty);
            codeExecutionModeWrapper.Editor = new TestEnumerationListSelection<TestAttribute.CodeExecutionModeEnum>();

            switch (Mode)
            {
                case TestAttributeValueMode.Code:

                    props.Add(codeExpressionProperty);
                    props.Add(codeExecutionModeProperty);

                    break;
                case TestAttributeValueMode.Value:

                    if (ValueEditor != null)
                        valueWrapper.Editor = ValueEditor;

                    props.Add(valueWrapper);
                    
                    break;
                case TestAttributeValueMode.Mirror:

                    PropertyDescriptorWrapper mirroredAttributeIdentifierWrapper = new PropertyDescriptorWrapper(mirroredAttributeIdentifierProperty);
                    if (mirroredAttributeIdentifierWrapper.Editor == null)
                    {
                        // The node picker lists the root's children, restricted to attributes of
                        // this concrete type. Its handlers hide this attribute itself and refuse
                        // attributes that already mirror this one.
                        TestNodeUITypeEditor editor = new TestNodeUITypeEditor();
                        editor.Form.TestNodeSelector.ChildNodeType = this.GetType();
                        editor.Form.TestNodeSelector.TestNodeTreeNodeCreated += OnMirroredAttributeIdentifierTestNodeTreeNodeCreated;
                        editor.Form.TestNodeSelector.TestNodeTreeNodeSelected += OnMirroredAttributeIdentifierTestNodeTreeNodeSelected;
                        editor.Form.TestNodeSelector.DataSource = Root.ChildNodes;
                        editor.Form.Text = "Escolha o atributo referênciado:"; 
                        mirroredAttributeIdentifierWrapper.Editor = editor;
                    }

                    props.Add(mirroredAttributeIdentifierWrapper);

                    break;
                case TestAttributeValueMode.Context:

                    // Added unwrapped; its ReadOnly(true) attribute keeps it visible but not
                    // editable in the grid.
                    props.Add(contextVariablePositionProperty);

                    break;
                case TestAttributeValueMode.DataSheet:

                    PropertyDescriptorWrapper dataSheetFilePathWrapper = new PropertyDescriptorWrapper(dataSheetFilePathProperty);
                    if (dataSheetFilePathWrapper.Editor == null)
                    {
                        dataSheetFilePathWrapper.Editor = new AnyTester.Core.Designer.TestDefinitionFileNameEditor();
                    }

                    props.Add(dataSheetFilePathWrapper);

                    break;
                case TestAttributeValueMode.ObjectMap:

                    PropertyDescriptorWrapper objectMapFilePathWrapper = new PropertyDescriptorWrapper(objectMapFilePathProperty);
                    if (objectMapFilePathWrapper.Editor == null)
                    {
                        objectMapFilePathWrapper.Editor = new AnyTester.Core.Designer.TestDefinitionFileNameEditor();
                    }
                    PropertyDescriptorWrapper valueObjectMapWrapper = new PropertyDescriptorWrapper(valueObjectMapProperty);
                    // The element editor receives the current element list and the element type of
                    // the root's current action.
                    valueObjectMapWrapper.Editor = new SUTObjMapElementEditor(this.ObjectMapElementList, Root.CurrentAction.ObjectMapElementType);

                    props.Add(objectMapFilePathWrapper);
                    props.Add(valueObjectMapWrapper);
                    break;
                case TestAttributeValueMode.None:
                default:
                    break;
            }
        }

        protected override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();

            // In Mirror mode, the resolved identifier is converted back to the string form that
            // the markup stores.
            if (Mode == TestAttributeValueMode.Mirror && this.MirroredAttributeIdentifier != null)
                this.MirroredAttributeIdentifierString = this.MirroredAttributeIdentifier.ToSerializationString();
        }

        protected override void OnClearCache()
        {
            base.OnClearCache();
            _clearedCache = true;
            // Both the resolved value and the cached default are dropped. The root is notified and
            // told to reload type info, and CodeValue survives.
            this._currentValue = default(T);
            this._defaultValue = default(T);
            Root.ClearCache(this);
            Root.ReloadTypeInfo = true;
        }

        protected override void OnContextualizing()
        {
            base.OnContextualizing();

            // Handlers run before the default is cached, so a handler can still affect what
            // DefaultValueMethod returns.
            if (this.ContextualizingAttribute != null)
                this.ContextualizingAttribute();

            if (this.DefaultValueMethod != null)
                this._defaultValue = (T)DefaultValueMethod();
        }

        protected override void OnEndingInitialization()
        {
            base.OnEndingInitialization();

            // By the end of initialization the whole tree exists, so a mirror string read from XML
            // can now be resolved.
            this.InitializeMirroredAttributeIdentifier();
        }

        protected override void OnFinishedContextualization()
        {
            base.OnFinishedContextualization();
            this.ClearCachedImage();
        }

        protected virtual void OnMirroredAttributeValueChanged(TestAttributeValueChangedEventArguments<T> args)
        {
            // The source changed, so the cached copy is dropped and the change is passed on to
            // this attribute's own subscribers. That lets a chain of mirrors update in turn.
            ClearCache();
            OnValueChanged(args.NewValue, args.OldValue);
        }        

        protected override void OnStartedInitialization()
        {
            base.OnStartedInitialization();
            // Resolves the mirror here as well when the root has already finished starting
            // initialization.
            if (Root.FinishedStartOfInitialization)
                InitializeMirroredAttributeIdentifier();            
        }

        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            // Context mode builds the position child here, because the Mode setter skips that
            // before initialization. Value mode registers a node-typed literal as a child, which
            // SetAttributeValue also skips at that stage.
            if (this.Mode == TestAttributeValueMode.Context)
            {
                InitializeContextVariablePositionAttribute();
            }
            else if (Mode == TestAttributeValueMode.Value)
            {
                ITestNode testNode = Value as ITestNode;
                if (testNode != null && !ChildNodes.Contains(testNode))
                {
                    ChildNodes.Add(testNode);
                }
            }
        }

        protected override void OnValidate()
        {
            base.OnValidate();

            // For value-type T, HasValue is always true, so this check matters only for reference
            // and Nullable<> types.
            if (this.IsRequired && !this.HasValue)
            {
                // The message's id comes from NodeId.Name, so repeated validations add the same
                // instance.
                if (this._requiredMsg == null)
                    this._requiredMsg = new TestNodeValidationMessage(GetRequiredMessageUniqueId())
                    {
                        Text = string.Format("Atributo \"{0}\" é obrigatório!", this.NodeId.Label),
                        MessageType = TestNodeValidationMessageType.Error
                    };
                this.ValidationMessages.Add(this._requiredMsg);
            }

            if (this.Mode == TestAttributeValueMode.Code)
            {
                if (!string.IsNullOrEmpty(this.CodeExpression))
                {
                    // Both parts of this test reduce to CodeValue being null. The expression is
                    // only compiled, not run, and only while no evaluated result is cached.
                    if (!Root.IsLoaded && CodeValue == null || CodeValue == null)
                    {
                        var runnerArgs = this.CreateArgumentsForCodeExpression();
                        var runnerResult = DynamicCodeRunner.CompileCode<T>(runnerArgs);

                        if (runnerResult.HasErrors)
                        {
                            // Each compiler error gets its own message with an indexed id:
                            // "CodeExpressionValidation:0", then ":1", and so on.
                            int i = 0;
                            foreach (string error in runnerResult.Errors)
                            {
                                this.ValidationMessages.Add(new TestNodeValidationMessage(
                                    string.Format("CodeExpressionValidation:{0}", i))
                                    {
                                        MessageType = TestNodeValidationMessageType.Error,
                                        Text = error
                                    });
                                i++;
                            }
                        }
                    }
                }
            }

            // Runs last, so handlers see the messages added above.
            if (this.ValidatingAttribute != null)
                this.ValidatingAttribute(new TestAttributeValidationEventArguments<T>() { Attribute = this });
        }

        protected override void OnValueChanged(object value, object oldValue)
        {
            base.OnValueChanged(value, oldValue);
            // The typed event is suppressed until initialization has started, so values assigned
            // while loading do not notify mirroring attributes.
            if (FinishedStartOfInitialization)
            {
                if (this.TypedValueChanged != null)
                {
                    this.TypedValueChanged(new TestAttributeValueChangedEventArguments<T>()
                    {
                        Attribute = this,
                        NewValue = (T)value,
                        OldValue = (T)oldValue
                    });
                }
            }
        }

        private DynamicCodeRunnerArguments CreateArgumentsForCodeExpression()
        {
            ITestNode rootTestNode = ParentNode;

            DynamicCodeRunnerArguments rArgs = new DynamicCodeRunnerArguments();
            // The expression is compiled with a return added and can use the variable "att", bound
            // to this attribute. References cover the configured
            // CodeExpressionReferencedAssemblies, the core, workflow and XML assemblies, the
            // concrete attribute's assembly and the test language assemblies. Imports follow the
            // same pattern.
            rArgs.CodeToRun = this.CodeExpression;
            rArgs.AddReturnExpression = true;
            rArgs.Arguments.Add(new DynamicCodeArgument() { Name = "att", Value = this });
            rArgs.ReferencedAssemblies.AddRange(CodeExpressionReferencedAssemblies);
            rArgs.ReferencedAssemblies.Add(typeof(ITestNode).Assembly.Location);
            rArgs.ReferencedAssemblies.Add(typeof(System.Workflow.ComponentModel.Activity).Assembly.Location);
            rArgs.ReferencedAssemblies.Add(typeof(System.Workflow.Activities.SequenceActivity).Assembly.Location);
            rArgs.ReferencedAssemblies.Add(typeof(IXmlSerializable).Assembly.Location);
            rArgs.ReferencedAssemblies.Add(this.GetType().Assembly.Location);
            rArgs.Imports.AddRange(CodeExpressionImports);
            rArgs.Imports.Add(typeof(ITestNode).Namespace);
            rArgs.Imports.Add(typeof(AnyTester.Core.Attributes.StringTestAttribute).Namespace);
            
            foreach (var assembly in TestDefinition.TestLanguageAssemblies)
                rArgs.ReferencedAssemblies.Add(assembly.Location);
            foreach (var @namespace in TestDefinition.TestLanguageNamespaces)
                rArgs.Imports.Add(@namespace);

            return rArgs;
        }

        /// <summary>
        /// Runs the expression with the arguments built above, adding the test language assemblies
        /// and namespaces again.
        /// </summary>
        private void CompileCodeExpression()
        {
            DynamicCodeRunnerArguments rArgs = this.CreateArgumentsForCodeExpression();
            
            foreach (var assembly in TestDefinition.TestLanguageAssemblies)            
                rArgs.ReferencedAssemblies.Add(assembly.Location);
            foreach (var @namespace in TestDefinition.TestLanguageNamespaces)
                rArgs.Imports.Add(@namespace);           

            // While the owner is executing, the result becomes a fixed literal. Mode is switched
            // to Value before the assignment, because SetAttributeValue rejects non-default values
            // outside Value mode, and later reads no longer run the code. Exceptions from the
            // script propagate here.
            if (this.Owner != null && this.Owner.IsExecuting)
            {
                T value = DynamicCodeRunner.ExecuteCode<T>(rArgs).ReturnValue;
                this.Mode = TestAttributeValueMode.Value;
                this.Value = value;
                this._currentValue = value;
            }
            else
            {                
                // Outside execution, a failing script is reported as one error message carrying
                // every message and stack trace, and the value stays default(T).
                try
                {
                    this._currentValue = DynamicCodeRunner.ExecuteCode<T>(rArgs).ReturnValue;
                }
                catch (Exception ex)
                {                    
                    this.ValidationMessages.Add(new TestNodeValidationMessage("CodeExpressionExecution")
                    {
                        MessageType = TestNodeValidationMessageType.Error,
                        Text = ex.GetAllMessagesAndStackTrace()
                    });
                }
            }
            // A default(T) result falls back to DefaultValue. The outcome is kept in CodeValue for
            // GetCurrentValue to reuse.
            if (object.Equals(this._currentValue, default(T)))
                this._currentValue = this.DefaultValue;
            this.CodeValue = this._currentValue;
        }

        private void GetCurrentValue()
        {
            // An overridden attribute never uses its own mode; the overriding attribute's Value is
            // returned instead.
            if (!this.IsOverriden())
            {
                switch (this.Mode)
                {
                    case TestAttributeValueMode.None:
                        this._currentValue = this.DefaultValue;
                        break;
                    // A literal equal to default(T) falls back to DefaultValue. For example, an
                    // int literal 0 with a DefaultValueMethod returning 5 resolves to 5.
                    case TestAttributeValueMode.Value:
                        this._currentValue = this._value;
                        if (object.Equals(this._currentValue, default(T)))
                            this._currentValue = this.DefaultValue;
                        break;
                    case TestAttributeValueMode.Code:                        
                        // With pending validation errors or no expression, nothing is evaluated
                        // and the value stays default(T).
                        if (!ValidationMessages.HasErrors(true) && !string.IsNullOrEmpty(this.CodeExpression))
                        {
                            // Decides between reusing CodeValue and running the code again. With
                            // OnTestInitialization, reuse happens only when a CodeValue exists and
                            // Root.Run is absent or initialized. With OnActionExecution, reuse
                            // happens only when there is no Root.Run and either a CodeValue exists
                            // or this is outside the designer. So an initialized run with
                            // OnActionExecution reaches CompileCodeExpression on every read.
                            if ((Root.Run == null || Root.Run.Initialized) && (Root.IsLoaded || this.CodeValue != null || !Root.IsInDesigner && (Root.IsInDesigner || CodeExecutionMode != TestAttribute.CodeExecutionModeEnum.OnTestInitialization)) && (this.CodeValue != null || !Root.IsInDesigner && (Root.IsInDesigner || CodeExecutionMode != TestAttribute.CodeExecutionModeEnum.OnTestInitialization)) && !(Root.Run != null && Root.Run.Initialized && this.CodeExecutionMode == TestAttribute.CodeExecutionModeEnum.OnActionExecution))
                            {
                                this._currentValue = this.CodeValue;
                            }
                            else
                            {
                                this.CompileCodeExpression();
                            }
                        }
                        break;
                    case TestAttributeValueMode.Mirror:
                        // Reads the referenced attribute's Value through ITestAttribute; without a
                        // link or a value, this stays default(T).
                        if (this.MirroredAttributeIdentifier != null && this.MirroredAttributeIdentifier.HasValue)
                            this._currentValue = (T)((ITestAttribute)this.MirroredAttributeIdentifier.ReferencedTestNode).Value;
                        break;
                    // Nothing is resolved for data sheets, so Value returns default(T) in this
                    // mode.
                    case TestAttributeValueMode.DataSheet:
                        break;
                    case TestAttributeValueMode.ObjectMap:
                        if (this.ValueObjectMap != null && this.ObjectMapElementList != null)
                        {
                            // Takes the first element whose Name exactly matches the selected
                            // name. Its text is converted with Convert.ChangeType, so an element
                            // value "42" gives 42 for an int attribute. A failed conversion adds
                            // an error message, and no match leaves default(T).
                            ObjectMapElement element = this.ObjectMapElementList.Find(inElem => inElem.Name.Equals(this.ValueObjectMap));
                            if (element != null)
                            {
                                try
                                {
                                    this._currentValue = (T)Convert.ChangeType(element.Value, typeof(T));
                                }
                                catch (Exception)
                                {
                                    TestNodeValidationMessage msg = new TestNodeValidationMessage(string.Format("{0}RequiredMsg", Root.NodeId));
                                    msg.Text = "Não é possível preencher o atributo com o elemento seleccionado!";
                                    msg.MessageType = TestNodeValidationMessageType.Error;
                                    ValidationMessages.Add(msg);
                                }
                            }
                        }
                        else
                        {
                            this._currentValue = default(T);
                        }
                        break;
                    case TestAttributeValueMode.Context:
                        // Resolved only when T is a test node type and a position is set. The
                        // position indexes the root's variables of type T. For example, with two
                        // such variables, position 1 picks the second, and position 2 adds the "no
                        // context variable" error.
                        if (typeof(ITestNode).IsAssignableFrom(typeof(T)) && this._contextVariablePosition.HasValue)
                        {
                            IList<ITestNode> variables = this.Root.Variables.GetVariables(typeof(T));
                            if (variables == null || this._contextVariablePosition.Value >= variables.Count)
                            {
                                this.ValidationMessages.Add(new TestNodeValidationMessage("UniqueId")
                                {
                                    MessageType = TestNodeValidationMessageType.Error,
                                    Text = string.Format("Não existe uma variável de contexto do tipo \"{0}\" na posição: {1}", typeof(T).GetLabel(), this._contextVariablePosition.Value)
                                });
                            }
                            else
                            {
                                this._currentValue = (T)(object)variables[this._contextVariablePosition.Value.Value];
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {                
                this._currentValue = ((TestAttribute<T>)OverridingNode).Value;
            }
        }

        private string GetRequiredMessageUniqueId()
        {
            // Stable per node name, so every validation produces the same id.
            return string.Format("{0}RequiredMsg", NodeId.Name);
        }

        private void InitializeContextVariablePositionAttribute()
        {
            // An existing position attribute, such as one built by ReadXml, is reused rather than
            // replaced.
            if (this._contextVariablePosition == null)
                this._contextVariablePosition = new Int32TestAttribute();

            this._contextVariablePosition.ParentNode = this;

            // The fixed name "ContextValuePosition" is also the element name that WriteXml
            // produces through this child and that ReadXml accepts for Context mode.
            TestNodeIdentifier uniqueId = new TestNodeIdentifier();
            uniqueId.Name = "ContextValuePosition";
            uniqueId.Label = "Posição Variável do Contexto";
            this._contextVariablePosition.NodeId = uniqueId;

            // A default method returning null means the position has no fallback value, so
            // GetCurrentValue resolves nothing until a position is set.
            this._contextVariablePosition.DefaultValueMethod = () =>
            {
                return null;
            };

            // The position is picked from the root's variables of type T, through the list
            // selection that the language generates beside each type (T's name + VariablesListSelection).
            Type listSelectionType = typeof(T).Assembly.GetType(typeof(T).FullName + "VariablesListSelection");
            if (listSelectionType != null)
                this._contextVariablePosition.ValueEditor = Activator.CreateInstance(listSelectionType);

            ChildNodes.Add(this._contextVariablePosition);
            this._contextVariablePosition.NormalizeTree();
        }

        private void InitializeMirroredAttributeIdentifier()
        {
            if (!string.IsNullOrEmpty(MirroredAttributeIdentifierString))
            {
                // The stored string starts with the root's name and one separator character;
                // Substring drops both to get a path relative to the root. When a node is found,
                // assigning MirroredAttributeIdentifier subscribes to its changes and the string
                // is cleared. When none is found, the string is kept for a later call.
                ITestNode testNode = Root.GetChildNode(MirroredAttributeIdentifierString.Substring(Root.Name.Length + 1));
                if (testNode != null)
                {
                    MirroredAttributeIdentifier = testNode.GetFullName();
                    MirroredAttributeIdentifierString = null;
                }
            }
        }
        
        private void OnMirroredAttributeIdentifierTestNodeTreeNodeCreated(TestNodeSelectorControlNodeCreatedEventArgs obj)
        {
            // Hides this attribute from the picker, so it cannot mirror itself.
            if (obj.TreeNode.Tag == this)
            {
                obj.ShouldAdd = false;
            }
        }
        
        private void OnMirroredAttributeIdentifierTestNodeTreeNodeSelected(TestNodeSelectorControlNodeSelectedEventArgs obj)
        {
            ITestAttribute testAtt = obj.TreeNode.Tag as ITestAttribute;
            // Refuses a candidate that itself mirrors this attribute, and shows why in the picker.
            if (testAtt.Mode == TestAttributeValueMode.Mirror && testAtt.MirroredAttributeIdentifier != null && testAtt.MirroredAttributeIdentifier.ReferencedTestNode == this)
            {
                obj.Messages.Add(string.Format("Não é possível adicionar uma referência ao Nó \"{0}\" pois isso causará uma dependência circular!", testAtt.GetFullName()));
                obj.CanSelect = false;
            }
        }
        #endregion Methods

        #region XmlSerialization
        public override void WriteXml(XmlWriter writer)
        {
           // A null element name makes the element take NodeId.Name.
           WriteXml(writer, null);
        }

        public override void WriteXml(XmlWriter writer, string elementName)
        {
            // BeforeSerialize and AfterSerialize bracket every call, even when nothing is written.
            BeforeSerialize();
            if (ShouldSerialize)
            {
                // Inside ShouldSerialize, Value mode is always written; Code, Mirror, Context and
                // ObjectMap also are. None and DataSheet write nothing.
                if ((Mode == TestAttributeValueMode.Value && (HasValueDefined||ShouldSerialize)) 
                    ||
                    (Mode == TestAttributeValueMode.Code ||
                     Mode == TestAttributeValueMode.Mirror ||
                     Mode == TestAttributeValueMode.Context ||
                        Mode == TestAttributeValueMode.ObjectMap))
                {
                    if (elementName != null)
                        writer.WriteStartElement(elementName);
                    else
                        writer.WriteStartElement(this.NodeId.Name);
                    // The assembly-qualified name of the concrete attribute type identifies the
                    // attribute class in the file.
                    writer.WriteAttributeString("type", GetType().AssemblyQualifiedName);

                    if (Mode == TestAttributeValueMode.Value && (HasValueDefined||ShouldSerialize))
                    {
                        writer.WriteStartElement("Value");

                        // A node value writes its own XML through its public WriteXml(writer)
                        // method, found by reflection. A string is always written, so an empty
                        // string gives an empty element. Other values are skipped when their
                        // ToString is empty.
                        if (this.Value is ITestNode)
                        {
                            MethodInfo writeXmlMethod = this.Value.GetType().GetMethod("WriteXml");
                            writeXmlMethod.Invoke(this.Value, new object[] { writer });
                        }
                        else if (this.Value is AnyTester.Core.Language.Values.DropDownValueCollection)
                        {
                            // Written as the test type collections are, one <Type> per option, which
                            // is the form ReadXml expects for a collection.
                            writer.WriteStartElement("TypeCollection");
                            writer.WriteAttributeString("type", this.Value.GetType().AssemblyQualifiedName);
                            foreach (AnyTester.Core.Language.Values.DropDownValue option in (IEnumerable)this.Value)
                                option.WriteXml(writer);
                            writer.WriteEndElement();
                        }
                        else if (this.Value != null)
                        {
                            if (this.Value is string)
                            {
                                    writer.WriteValue(this.Value.ToString());
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(this.Value.ToString()))
                                    writer.WriteValue(this.Value.ToString());
                            }
                        }
                       
                        writer.WriteEndElement();
                    }
                    else if (Mode == TestAttributeValueMode.Code)
                    {
                        writer.WriteStartElement("CodeExpression");
                        if (!string.IsNullOrEmpty(this.CodeExpression))
                        {
                            // The execution mode is written only together with a non-empty
                            // expression; ReadXml treats a missing attribute as
                            // OnTestInitialization.
                            writer.WriteAttributeString("codeExecutionMode", CodeExecutionMode.ToString());
                            writer.WriteValue(this.CodeExpression);
                        }
                        writer.WriteEndElement();
                    }
                    else if (Mode == TestAttributeValueMode.Mirror)
                    {
                        writer.WriteStartElement("MirroredAttributeIdentifierString");
                        if (this.MirroredAttributeIdentifier != null)
                            writer.WriteValue(this.MirroredAttributeIdentifier.ToSerializationString());
                        writer.WriteEndElement();
                    }
                    else if (Mode == TestAttributeValueMode.Context)
                    {
                        // The position attribute writes its own element, named
                        // "ContextValuePosition" by InitializeContextVariablePositionAttribute,
                        // and ReadXml reads that element as the Context mode marker.
                        this.ContextVariablePosition.WriteXml(writer);
                    }
                    else if (Mode == TestAttributeValueMode.ObjectMap)
                    {
                        writer.WriteStartElement("ObjectMapFilePath");
                        if (!string.IsNullOrEmpty(this.ObjectMapFilePath))
                        {
                            // Every occurrence of the TestsFolder text is removed from a rooted
                            // path before writing. The shortened path is stored back through the
                            // ObjectMapFilePath setter.
                            if (Path.IsPathRooted(this.ObjectMapFilePath))
                                ObjectMapFilePath = ObjectMapFilePath.Replace(RunnerConfiguration.Instance.TestsFolder, string.Empty);
                            writer.WriteValue(this.ObjectMapFilePath);
                        }                        
                        writer.WriteEndElement();
                        // ValueObjectMap follows the path as a second sibling element, which
                        // ReadXml reads after the path's end element.
                        writer.WriteStartElement("ValueObjectMap");
                        if (!string.IsNullOrEmpty(this.ValueObjectMap))
                            writer.WriteValue(this.ValueObjectMap);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
            AfterSerialize();
        }

        public override void ReadXml(XmlReader reader)
        {
            BeforeDeserialize();
            // Reads one node inside the attribute's element; that node must be the single mode
            // element, and its name chooses the mode. Mode is set before the content is read,
            // which clears the other sources and, for Value, lets a non-default literal be stored.
            reader.Read();
            if (reader.NodeType != XmlNodeType.Element)
                throw new XmlException(string.Format("Invalid test file! Expecting value mode start element, instead found node of type {0}!", reader.NodeType.ToString()));            
            if (reader.Name != "Value" && reader.Name != "CodeExpression" && reader.Name != "MirroredAttributeIdentifierString"&& reader.Name != "ContextValuePosition" && reader.Name != "ObjectMapFilePath")
                throw new XmlException(string.Format("Invalid test file! Expecting value mode start element, found <{0}> instead!", reader.Name));

            string name = reader.Name;
            bool isEmptyElement = reader.IsEmptyElement;
                 
            if (name == "Value")
            {
                this.Mode = TestAttributeValueMode.Value;
                // A test action value is written as its own <Action> element (TestAction.WriteXml)
                // and is read back as the steps are: created from its type, named, then read.
                if (!isEmptyElement && typeof(TestAction).IsAssignableFrom(AttributeValueType))
                {
                    reader.Read();
                    TestAction action = (TestAction)Activator.CreateInstance(Type.GetType(reader.GetAttribute("type"), true));
                    action.IdName = action.Name = reader.GetAttribute("idName");
                    SetValue(action);
                    if (!reader.IsEmptyElement)
                        action.ReadXml(reader);
                }
                else if (!isEmptyElement)
                {
                    // For test types this moves onto <Type> or <TypeCollection>. GetValue then
                    // parses primitive text or creates the named type, and SetValue assigns it
                    // through the reflected Value property.
                    ValidateStartElement(reader);
                    object obj = GetValue(reader);
                    SetValue(obj);
                    // For a string, "<Value></Value>" makes the parser stop on </Value> and return
                    // an empty string. Marking the element empty skips the final Read, which would
                    // otherwise step past that end tag.
                    if (AttributeValueType == typeof(string))
                    {
                        if (obj.Equals(string.Empty))
                            isEmptyElement = true;
                    }

                    // After a primitive, the reader sits on text and neither branch applies, and
                    // ValidateEndElement returns at once. For test types, the created object reads
                    // its own content, then the current node must be the matching end tag.
                    if (!reader.IsEmptyElement)
                    {
                        if (obj is TestType)
                        {
                            ((TestType)obj).ReadXml(reader);
                        }
                        else
                        {
                            Type objType = obj.GetType();
                            // Collections are read through a reflected ReadXml whether the type is
                            // itself a constructed TestTypeCollection<> or derives directly from
                            // one.
                            if (objType.BaseType.IsGenericType && objType.BaseType.GetGenericTypeDefinition() == typeof(TestTypeCollection<>))
                            {
                                MethodInfo valueRead = objType.GetMethod("ReadXml");
                                valueRead.Invoke(obj, new object[] { reader });
                            }
                            else if (objType.IsGenericType && objType.GetGenericTypeDefinition() == typeof(TestTypeCollection<>))
                            {
                                MethodInfo valueRead = objType.GetMethod("ReadXml");
                                valueRead.Invoke(obj, new object[] { reader });
                            }
                            else if (obj is AnyTester.Core.Language.Values.DropDownValueCollection)
                            {
                                // The options, one <Type> each, as WriteXml writes them.
                                reader.Read();
                                while (reader.NodeType == XmlNodeType.Element)
                                {
                                    var option = (AnyTester.Core.Language.Values.DropDownValue)Activator.CreateInstance(Type.GetType(reader.GetAttribute("type"), true));
                                    option.ReadXml(reader);
                                    ((AnyTester.Core.Language.Values.DropDownValueCollection)obj).Add(option);
                                    reader.Read();
                                }
                            }
                        }
                        ValidateEndElement(reader);
                    }                    
                }
                // An empty list is written as an empty <Value /> (a test type collection without
                // items writes no element), so it is read back as an empty list.
                else if (typeof(ITestTypeCollection).IsAssignableFrom(AttributeValueType) && !AttributeValueType.IsAbstract)
                    SetValue(Activator.CreateInstance(AttributeValueType));
            }
            else if (name == "CodeExpression")
            {
                this.Mode = TestAttributeValueMode.Code;
                if (!isEmptyElement)
                {
                    // The attribute is read while the reader is still on the start element. Any
                    // value other than "OnActionExecution", or none, gives OnTestInitialization.
                    string codeExec = reader.GetAttribute("codeExecutionMode");
                    if (!string.IsNullOrEmpty(codeExec))
                    {
                        if (codeExec.Equals(TestAttribute.CodeExecutionModeEnum.OnActionExecution.ToString()))
                            this.CodeExecutionMode = TestAttribute.CodeExecutionModeEnum.OnActionExecution;
                        else
                            this.CodeExecutionMode = TestAttribute.CodeExecutionModeEnum.OnTestInitialization;
                    }
                    else
                        this.CodeExecutionMode = TestAttribute.CodeExecutionModeEnum.OnTestInitialization;

                    reader.Read();

                    // A non-empty CodeExpression element must contain text directly; the common
                    // end check below then expects </CodeExpression>.
                    if (reader.NodeType != XmlNodeType.Text)
                        throw new XmlException(string.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));

                    if (this.CodeExpression != reader.Value)
                    {
                        this.CodeExpression = reader.Value;
                    }
                }
            }
            else if (name == "MirroredAttributeIdentifierString")
            {
                this.Mode = TestAttributeValueMode.Mirror;
                if (!isEmptyElement)
                {
                    reader.Read();

                    if (reader.NodeType != XmlNodeType.Text)
                        throw new XmlException(string.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));
                        
                    // Only the string is kept here; OnEndingInitialization resolves it once the
                    // whole tree is loaded.
                    this.MirroredAttributeIdentifierString = reader.Value;
                }
            }
            else if (name == "ContextValuePosition")
            {
                this.Mode = TestAttributeValueMode.Context;
                if (!isEmptyElement)
                {
                    // A fresh position attribute reads the rest of this element. The common end
                    // check then expects </ContextValuePosition>.
                    this.ContextVariablePosition = new Int32TestAttribute();
                    this.ContextVariablePosition.ParentNode = this;
                    this.ContextVariablePosition.ReadXml(reader);
                }
            }
            else if (name == "ObjectMapFilePath")
            {
                // Mode comes first, so assigning the path below loads the object-map file.
                this.Mode = TestAttributeValueMode.ObjectMap;
                if (!isEmptyElement)
                {
                    reader.Read();

                    if (reader.NodeType != XmlNodeType.Text)
                        throw new XmlException(string.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));

                    this.ObjectMapFilePath = reader.Value;
                }
                // An empty path element has no end tag, so the end check runs only for a non-empty
                // one.
                if (!isEmptyElement)
                {
                    reader.Read();
                    if (reader.NodeType != XmlNodeType.EndElement)
                        throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", name, reader.NodeType.ToString()));

                    if (reader.Name != name)
                        throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", name, reader.Name));
                }
                // Moves to the second sibling. name and isEmptyElement are replaced, so the common
                // end check below verifies that sibling's end tag. For example,
                // "<ObjectMapFilePath>m.xml</ObjectMapFilePath><ValueObjectMap>Btn</ValueObjectMap>"
                // selects "Btn" and ends on </ValueObjectMap>.
                reader.Read();
                if (reader.NodeType != XmlNodeType.Element)
                    throw new XmlException(string.Format("Invalid test file! Expecting value mode start element, instead found node of type {0}!", reader.NodeType.ToString()));
                name = reader.Name;
                isEmptyElement = reader.IsEmptyElement;

                if (name == "ValueObjectMap")
                {                   
                    if (!isEmptyElement)
                    {
                        reader.Read();

                        if (reader.NodeType != XmlNodeType.Text)
                            throw new XmlException(string.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));

                        this.ValueObjectMap = reader.Value;
                    }
                }

            }
            // For every non-empty mode element, the next node must be its own end tag; the reader
            // is left on it.
            if (!isEmptyElement)
            {
                reader.Read();
                if (reader.NodeType != XmlNodeType.EndElement)
                    throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", name, reader.NodeType.ToString()));

                if (reader.Name != name)
                    throw new XmlException(string.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", name, reader.Name));
            }
               
            AfterDeserialize();
        }

        private Type AttributeValueType
        {
            get
            {
                // Walks up from the concrete type to the constructed TestAttribute<> base and
                // caches its type argument. For example, a class deriving from TestAttribute<int>
                // through an intermediate class yields int.
                if (this._attributeValueType == null)
                {
                    Type type = this.GetType();
                    while (!(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(TestAttribute<>)) && type.BaseType != null)
                    {
                        type = type.BaseType;
                    }

                    if (type == null)
                        throw new InvalidOperationException(string.Format("Invalid test attribute! The test attribute type '{0}' does not inherit from 'TestAttribute<>'!", this.GetType()));

                    this._attributeValueType = type.GetGenericArguments()[0];
                }
                return this._attributeValueType;
            }
        }

        private AttributeValueTypeTypeEnum AttributeValueTypeType
        {
            get
            {
                if (!this._attributeValueTypeType.HasValue)
                {
                    // Nullable<> types count as value types here, so int? is classified as
                    // primitive as well.
                    if (this.AttributeValueType.IsValueType || this.AttributeValueType == typeof(string))
                    {
                        this._attributeValueTypeType = AttributeValueTypeTypeEnum.PRIMITIVE_TYPE;
                    }
                    else if (this.AttributeValueType.IsSubclassOf(typeof(TestType)))
                    {
                        this._attributeValueTypeType = AttributeValueTypeTypeEnum.TEST_TYPE;
                    }
                    else
                    {
                        Type type = this.AttributeValueType;
                        while (!(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(TestTypeCollection<>)) &&
                               type.BaseType != null)
                        {
                            type = type.BaseType;
                        }

                        if (type == null)
                        {
                            throw new InvalidOperationException(
                                string.Format(
                                  "Invalid test attribute! The test attribute value type '{0}' is not a valid test type!",
                                  type));
                        }

                        this._attributeValueTypeType = AttributeValueTypeTypeEnum.TEST_TYPE_COLLECTION_TYPE;
                    }
                }

                return this._attributeValueTypeType.Value;
            }
        }

        private object GetValue(XmlReader reader)
        {
            // Only primitives are read here. For test types, this only creates the instance;
            // ReadXml reads its content afterwards.
            if (this.AttributeValueTypeType == AttributeValueTypeTypeEnum.PRIMITIVE_TYPE)
                return this.ParsePrimitiveTestTypeValue(reader, this.AttributeValueType);
            else
            {
                bool isCollection = false;
                if (AttributeValueTypeType == AttributeValueTypeTypeEnum.TEST_TYPE_COLLECTION_TYPE)
                    isCollection = true;
                // The "type" attribute sits on the <Type>/<TypeCollection> element that
                // ValidateStartElement moved to. Type.GetType is told to throw when the name
                // cannot be resolved, and the type is created through its parameterless
                // constructor.
                string typeName = reader.GetAttribute("type");
                if (string.IsNullOrEmpty(typeName))
                    throw new XmlException(string.Format("Invalid test file! Attribute 'type' of element '{0}' cannot be null or empty!", isCollection ? "TypeCollection" : "Type"));
                Type type = Type.GetType(typeName, true);
                if (!isCollection && !type.IsSubclassOf(typeof(TestType)))
                    throw new XmlException(string.Format("Invalid test file! Specified type '{0}' is not a valid test type!", type));
                if (isCollection)
                {
                    Type subType = type;
                    while (!(subType.IsGenericType && subType.GetGenericTypeDefinition() == typeof(TestTypeCollection<>)) && subType.BaseType != null)
                    {
                        subType = subType.BaseType;
                    }

                    if (subType == null)
                    {
                        throw new XmlException(string.Format("Invalid test file! Specified type '{0}' is not a valid test type collection!", type));
                    }
                }
                return Activator.CreateInstance(type);
            }
        }

        private object ParsePrimitiveTestTypeValue(XmlReader reader, Type type)
        {
            if (!type.IsValueType && type != typeof(string))                
                throw new InvalidOperationException(string.Format("Unexpected error! Supplied type {0} is not a primitive test type!!!", type));
            // Nullable<> is unwrapped, so int? is parsed as int.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                NullableConverter nullableConverter = new NullableConverter(type);
                if (!nullableConverter.UnderlyingType.IsValueType)            
                    throw new InvalidOperationException(string.Format("Unexpected error! The underlying type of nullable type {0} is not a value type!!!", type));
                type = nullableConverter.UnderlyingType;                
            }

            object value = null;
            reader.Read();
            // Reads exactly one node. Only a string accepts an immediate end tag, as an empty
            // string; any other type with an empty "<Value></Value>" gets the text-expected
            // XmlException.
            if (reader.NodeType == XmlNodeType.EndElement && type == typeof(string))
                return string.Empty;
            else
            {
                if (reader.NodeType != XmlNodeType.Text)
                    throw new XmlException(string.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));

                if (type == typeof(string))
                {
                    value = reader.Value;
                }
                else if (type.IsEnum)
                {
                    // Enum.Parse accepts a member name or a numeric string.
                    value = Enum.Parse(type, reader.Value);
                }
                else
                {
                    // A public static Parse(string) is preferred, as with int.Parse("42");
                    // otherwise a constructor taking one string is used.
                    MethodInfo m = type.GetMethod("Parse", new Type[] { typeof(string) });
                    if (m != null)
                    {
                        value = m.Invoke(null, new object[] { reader.Value });
                    }
                    else
                    {
                        ConstructorInfo ci = type.GetConstructor(new Type[] { typeof(string) });
                        value = ci.Invoke(new object[] { reader.Value });
                    }
                }

                return value;
            }
        }

        private void SetValue(object obj)
        {            
            PropertyInfo prop = null; 
            // Looks for a Value property returning T, one or two levels above the concrete type.
            // Giving the return type picks the right property when a derived class declares
            // another Value.
            if (GetType().BaseType.IsGenericType)
                prop = GetType().GetProperty("Value", GetType().BaseType.GetGenericArguments()[0]);
            else if (GetType().BaseType.BaseType.IsGenericType)
                prop = GetType().GetProperty("Value", GetType().BaseType.BaseType.GetGenericArguments()[0]);
            else prop = GetType().GetProperty("Value");

            if (prop == null)
            {
                throw new InvalidOperationException(string.Format("Invalid test attribute! The test attribute type '{0}' does not have a 'Value' property!", this.GetType()));
            }

            // Goes through the property setter, so for this class SetAttributeValue applies its
            // mode guard. The parent is then set directly, because SetAttributeValue skips
            // parenting before initialization.
            prop.SetValue(this, obj, null);
            var node = obj as ITestNode;
            if (node != null)
            {
                node.ParentNode = this;
            }
        }

        private void ValidateStartElement(XmlReader reader)
        {
            ValidateElement(reader, true);
        }

        private void ValidateEndElement(XmlReader reader)
        {
            ValidateElement(reader, false);
        }

        private void ValidateElement(XmlReader reader, bool expectingStartElement)
        {
            // Primitive values have no wrapper element, so nothing is checked.
            if (this.AttributeValueTypeType == AttributeValueTypeTypeEnum.PRIMITIVE_TYPE)
                return;

            bool isCollection = false;
            if (AttributeValueTypeType == AttributeValueTypeTypeEnum.TEST_TYPE_COLLECTION_TYPE)
                isCollection = true;

            // Only the start check advances the reader. The end check inspects the current node,
            // where the type's own ReadXml has left it.
            if (expectingStartElement)
                reader.Read();

            string elementName = isCollection ? "TypeCollection" : "Type";
            XmlNodeType nodeType = expectingStartElement ? XmlNodeType.Element : XmlNodeType.EndElement;            
            string tagString = string.Format("<{0}{1}>", expectingStartElement ? string.Empty : "/", elementName);
            
            if (reader.NodeType != nodeType)
                throw new XmlException(string.Format("Invalid test file! Expecting {0} element, instead found node of type {1}!", elementName, reader.NodeType.ToString()));
            if (reader.Name != elementName)                
                throw new XmlException(string.Format("Invalid test file! Expecting {0} element, found {1} instead!", elementName, string.Format("<{0}{1}>", expectingStartElement ? string.Empty : "/", reader.Name))); 
        }
        public static ObjectMapElementCollection LoadObjectMapElements(string path)
        {
            ObjectMapElementCollection items;
            // The file is opened read-only and may be read by others at the same time. Open and
            // deserialization errors propagate to the caller, where the ObjectMapFilePath setter
            // turns them into a validation message.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {                
                XmlSerializer s = new XmlSerializer(typeof(AnyTester.Core.Runner.ObjectMapElementCollection));
                items = (ObjectMapElementCollection)s.Deserialize(fs);
            }
            return items;
        }
        #endregion
    }
}
