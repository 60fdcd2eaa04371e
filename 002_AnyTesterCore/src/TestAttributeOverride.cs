/*
 * Replaces another test attribute in the test tree with an overriding attribute definition, either
 * one attribute resolved from a qualified identifier or every attribute matched by an attribute
 * query. During initialization it creates three child attributes (identifier, mode and query) and
 * wires change handlers that rebuild the definition when the identifier or the query expression
 * changes. At the end of initialization it swaps the definition into the target's place. Outside
 * the designer it also copies the definition's mode and value onto the targets. The identifier is
 * written as a plain string: it is filled before writing and cleared after, and after reading it
 * is resolved back into the typed identifier. WriteXml and ReadXml define the node's own element
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AnyTester.Core.Designer;
using AnyTester.Core.Query;
using System.Xml;

namespace AnyTester.Core
{
    /// <summary>
    /// Defines a test attribute that will override another attribute, allowing
    /// details (attribute type information and attribute value) to be changed.
    /// </summary>
    public class TestAttributeOverride : TestType
    {
        /// <summary>
        /// The overriding attribute. In identifier mode it sits in the target's parent at the
        /// target's index. In search mode it is a child of this node. It stays null until a target
        /// or a query expression gives it a type.
        /// </summary>
        private TestAttribute _attributeDefinition = null;
        /// <summary>
        /// Query child attribute, used only in Search mode; its value comes from
        /// CreateTestAttributeQueryInstance.
        /// </summary>
        private TestAttributeQueryTestAttribute _attributeQuery = null;
        /// <summary>
        /// Typed identifier child; it is not serialized as a child (ShouldSerialize is false), and
        /// its value travels through the string field below.
        /// </summary>
        private TestNodeQualifiedIdentifierTestAttribute _attributeToOverrideIdentifier = null;
        /// <summary>
        /// String form of the identifier. OnBeforeSerialize or ReadXml fills it,
        /// InitializeAttributeToOverrideIdentifier turns it back into the typed identifier, and
        /// AfterSerialize or a successful resolve clears it.
        /// </summary>
        private string _attributeToOverrideIdentifierString = null;
        /// <summary>
        /// Mode child; it defaults to NodeIdentifier and decides which of the two child attributes
        /// is visible and used.
        /// </summary>
        private TestAttributeOverrideModeTestAttribute _overrideMode = null;

        /// <summary>
        /// Child attributes are created in OnStartingInitialization, not here, so instances that
        /// ReadXml assigned through the property setters are kept.
        /// </summary>
        public TestAttributeOverride()
        {
        }

        /// <summary>
        /// Gets or sets the definition of the overriding attribute (type information and value).
        /// </summary>
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Valor do atributo que irá sobrepor o atributo referenciado."), DisplayName("Valor do Atributo")]
        [DefaultValue(null), ReadOnly(true)]
        public TestAttribute AttributeDefinition
        {
            get { return _attributeDefinition; }
            set { _attributeDefinition = value; }
        }

        /// <summary>
        /// Gets or sets the attribute query used to locate the attibute to override.
        /// </summary>
        /// <remarks>
        /// This property is used only when overriding by <see cref="TestAttributeOverrideMode.Search"/>.
        /// </remarks>
        [DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data"), DisplayName("Critério de pesquisa"), ReadOnly(true)]
        [Description("Critério de pesquisa dos atributos a serem sobrepostos.")]
        public virtual TestAttributeQueryTestAttribute AttributeQuery
        {
            get { return _attributeQuery; }
            set 
            {
                // Reassigning the same instance skips ClearCache; any different instance, null
                // included, triggers it.
                if (_attributeQuery != value)
                {
                    _attributeQuery = value;
                    ClearCache();
                }
            }
        }

        /// <summary>
        /// Gets or sets the identifier of the attribute to be overriden by this attribute, used when overriding
        /// the attribute by <see cref="TestAttributeOverrideMode.NodeIdentifier"/>.
        /// </summary>
        [Category("Data"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Identificador do atributo a ser sobreposto."), DisplayName("Identificador do Atributo")]
        [DefaultValue(null), ReadOnly(true)]
        public virtual TestNodeQualifiedIdentifierTestAttribute AttributeToOverrideIdentifier
        {
            get { return _attributeToOverrideIdentifier; }
            set 
            {
                // Same rule as AttributeQuery: ClearCache runs only when a different instance is
                // assigned.
                if (_attributeToOverrideIdentifier != value)
                {
                    _attributeToOverrideIdentifier = value;
                    ClearCache();
                }
            }
        }

        /// <summary>
        /// Gets or sets the full path identifier of the attribute to be overriden by this attribute, used when 
        /// overriding the attribute by <see cref="TestAttributeOverrideMode.NodeIdentifier"/> (but only during the initialization
        /// phase and serialization).
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public virtual string AttributeToOverrideIdentifierString
        {
            get { return _attributeToOverrideIdentifierString; }
            set { _attributeToOverrideIdentifierString = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating what method to use to override the referenced attribute.
        /// </summary>
        [Description("Modo de sobreposição."), Category("Data")]
        [ReadOnly(true), DefaultValue(TestAttributeOverrideMode.NodeIdentifier)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DisplayName("Modo de Sobreposição")]
        public virtual TestAttributeOverrideModeTestAttribute OverrideMode
        {
            get { return _overrideMode; }
            set
            {
                // ClearCache runs only on a real change of the mode instance.
                if (_overrideMode != value)
                {
                    _overrideMode = value;
                    ClearCache();
                }
            }
        }

        #region TestType Members

        /// <summary>
        /// Performs post-serialization procedures.
        /// </summary>
        public override void AfterSerialize()
        {
            base.AfterSerialize();
            // Clears the string that OnBeforeSerialize filled, so OnValidate and
            // InitializeAttributeToOverrideIdentifier do not treat it as a pending identifier to
            // resolve.
            AttributeToOverrideIdentifierString = null;
        }

        /// <summary>
        /// Perform operations immediately before this node and its dependents are serialized.
        /// </summary>
        protected override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            // Expects the identifier child to exist, which OnStartingInitialization ensures. With
            // no identifier set, the string keeps its current value.
            if (AttributeToOverrideIdentifier.HasValue)
            {
                // Produces the text that WriteXml writes inside
                // AttributeToOverrideIdentifier/Value.
                AttributeToOverrideIdentifierString = AttributeToOverrideIdentifier.Value.ToSerializationString();
            }
        }

        /// <summary>
        /// Performs operations after initialization on the test tree is completed
        /// but before validation.
        /// </summary>
        protected override void OnEndingInitialization()
        {
            base.OnEndingInitialization();

            // Resolves any string identifier left by ReadXml before the definition is placed, so
            // the switch below can read the typed value.
            InitializeAttributeToOverrideIdentifier();
            // In the designer the definition is only placed in the tree. Values are copied onto
            // targets only outside the designer.
            if (Root.IsInDesigner)
            {
                // ReadXml sets the definition's parent to this node, so this check places only a
                // definition read into this node and not yet moved into a target's parent.
                if (_attributeDefinition != null && _attributeDefinition.ParentNode == this)
                {
                    switch (_overrideMode.Value)
                    {
                        case TestAttributeOverrideMode.NodeIdentifier:
                            // Moves the definition into the referenced attribute's slot, so the
                            // designer shows the override where the original was.
                            if (_attributeToOverrideIdentifier.HasValue) OverrideAttribute(_attributeToOverrideIdentifier.Value.ReferencedTestNode);
                            break;
                        case TestAttributeOverrideMode.Search:
                            // Search can match many attributes, so the definition stays as this
                            // node's child instead of replacing any one of them.
                            AddAttributeDefinitionAsChild();
                            break;
                    }
                }
            }
            else
            {
                if (_attributeDefinition != null)
                {
                    switch (_overrideMode.Value)
                    {
                        case TestAttributeOverrideMode.NodeIdentifier:
                            if (_attributeToOverrideIdentifier.HasValue)
                            {
                                // The referenced node is cast with as. A node that is not a
                                // TestAttribute gives null, which OverrideAttribute rejects with
                                // ArgumentNullException.
                                TestAttribute refAtt = _attributeToOverrideIdentifier.Value.ReferencedTestNode as TestAttribute;
                                OverrideAttribute(refAtt);

                                // The definition finishes its initialization only after it is in
                                // the tree. This happens before OverrideAttributeValue reads its
                                // mode and value.
                                _attributeDefinition.EndingInitialization();
                                // Also copies mode and value onto the original, which now sits
                                // outside the tree, so code still holding the original sees the
                                // overriding value.
                                OverrideAttributeValue(refAtt);
                            }
                            break;
                        case TestAttributeOverrideMode.Search:
                            // The search starts at the root given by the nearest
                            // ITestAttributeOverrideDataSource ancestor. The query value is read
                            // directly, with no null check.
                            IList<TestAttribute> foundAttributes = _attributeQuery.Value.Find(this.GetFirstParentOfType<ITestAttributeOverrideDataSource>().GetRootNodeOfSearchQueries());
                            // A null or empty result changes nothing and reports no error.
                            if (foundAttributes != null && foundAttributes.Count > 0)
                            {
                                foreach (TestAttribute refAtt in foundAttributes)
                                {
                                    // Each match receives the definition's mode and value. Unlike
                                    // identifier mode, no node is moved.
                                    OverrideAttributeValue(refAtt);
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// When overriding in the mode <see cref="TestAttributeOverrideMode.NodeIdentifier"/>, this method will make sure that the 
        /// overriden attribute is also selected in the test data source variables control.
        /// </summary>
        protected override void OnSelect()
        {
            base.OnSelect();
            // Only identifier mode with a set identifier has a single overridden node to
            // contextualize; Search mode leaves the variables view unchanged.
            if (_overrideMode.Value == TestAttributeOverrideMode.NodeIdentifier && _attributeToOverrideIdentifier.HasValue)
            {
                // Uses the OverridenNode link that OverrideAttribute set, rather than resolving
                // the identifier again.
                Root.Variables.ContextualizeNode(_attributeDefinition.OverridenNode);
            }
        }

        /// <summary>
        /// Performs operations after the start of the initialization, resolving the attribute to override
        /// once the root has finished starting its initialization.
        /// </summary>
        protected override void OnStartedInitialization()
        {
            base.OnStartedInitialization();
            // Resolves early when the root is already past its start phase. OnEndingInitialization
            // calls this again, which does nothing once the string has been cleared.
            if (Root.FinishedStartOfInitialization) InitializeAttributeToOverrideIdentifier();
        }

        /// <summary>
        /// Initializes the override's attributes.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            // Reuses an identifier that ReadXml or a setter assigned and creates one only if it is
            // missing; the mode and query below follow the same pattern.
            if (_attributeToOverrideIdentifier == null) _attributeToOverrideIdentifier = new TestNodeQualifiedIdentifierTestAttribute();
            _attributeToOverrideIdentifier.ParentNode = this;
            ChildNodes.Add(_attributeToOverrideIdentifier);
            (_attributeToOverrideIdentifier.NodeId as TestNodeIdentifier).Name = "AttributeToOverrideIdentifier";
            (_attributeToOverrideIdentifier.NodeId as TestNodeIdentifier).Label = "Atributo a sobrepor";
            // The nearest ancestor implementing ITestAttributeOverrideDataSource supplies the
            // candidate attributes, the selector's tree-node handlers and a value-change handler.
            // Without such an ancestor this is null, and the first use below fails.
            ITestAttributeOverrideDataSource root = this.GetFirstParentOfType<ITestAttributeOverrideDataSource>();
            TestNodeUITypeEditor editor = new TestNodeUITypeEditor();
            // Restricts the selector so that only ITestAttribute nodes can be picked.
            editor.Form.TestNodeSelector.ChildNodeType = typeof(ITestAttribute);
            editor.Form.TestNodeSelector.TestNodeTreeNodeCreated += root.OnAttributeToOverrideTreeNodeCreated;
            editor.Form.TestNodeSelector.TestNodeTreeNodeSelected += root.OnAttributeToOverrideTreeNodeSelected;
            editor.Form.TestNodeSelector.SelectedTestNodeRoot = root;
            // The selector's candidates come from the data source's GetAttributesToOverride.
            editor.Form.TestNodeSelector.DataSource = root.GetAttributesToOverride();
            editor.Form.Text = "Escolha o atributo a sobrepor:";
            _attributeToOverrideIdentifier.IsRequired = true;
            // Skipped as a normal child because WriteXml writes the identifier itself as plain
            // text.
            _attributeToOverrideIdentifier.ShouldSerialize = false;
            _attributeToOverrideIdentifier.ValueEditor = editor;
            // The root's handler is added before this node's, so on each change the multicast
            // event calls it first.
            _attributeToOverrideIdentifier.TypedValueChanged += root.OnAttributeToOverrideIdentifierValueChanged;
            _attributeToOverrideIdentifier.TypedValueChanged += OnAttributeToOverrideIdentifierValueChanged;

            if (_overrideMode == null) _overrideMode = new TestAttributeOverrideModeTestAttribute();
            _overrideMode.ParentNode = this;
            ChildNodes.Add(_overrideMode);
            (_overrideMode.NodeId as TestNodeIdentifier).Name = "OverrideMode";
            (_overrideMode.NodeId as TestNodeIdentifier).Label = "Modo de Sobreposição";
            // Default is NodeIdentifier, matching the DefaultValue attribute on OverrideMode.
            _overrideMode.DefaultValueMethod = delegate() { return TestAttributeOverrideMode.NodeIdentifier; };

            if (_attributeQuery == null) _attributeQuery = new TestAttributeQueryTestAttribute();
            _attributeQuery.ParentNode = this;
            ChildNodes.Add(_attributeQuery);
            (_attributeQuery.NodeId as TestNodeIdentifier).Name = "AttributeQuery";
            (_attributeQuery.NodeId as TestNodeIdentifier).Label = "Critério de Pesquisa";
            // Each call supplies a new empty TestAttributeQuery when the query attribute needs a
            // value.
            _attributeQuery.ValueMethod = CreateTestAttributeQueryInstance;
            // Watching query changes lets each new query's Expression be hooked; in Search mode
            // the Expression handler builds the definition.
            _attributeQuery.TypedValueChanged += OnAttributeQueryValueChanged;
        }

        /// <summary>
        /// Makes sure only the required attribute are being shown.
        /// </summary>
        protected override void OnValidate()
        {
            // Exactly one of the two child attributes is visible: the identifier in NodeIdentifier
            // mode, the query in any other mode.
            _attributeToOverrideIdentifier.IsVisible = _overrideMode.Value == TestAttributeOverrideMode.NodeIdentifier;
            _attributeQuery.IsVisible = !_attributeToOverrideIdentifier.IsVisible;
            base.OnValidate();

            switch (_overrideMode.Value)
            {
                case TestAttributeOverrideMode.NodeIdentifier:
                    // A string still present here was not resolved, because
                    // InitializeAttributeToOverrideIdentifier clears it on success.
                    if (!String.IsNullOrEmpty(AttributeToOverrideIdentifierString))
                    {
                        ITestAttributeOverrideDataSource dataSource = this.GetFirstParentOfType<ITestAttributeOverrideDataSource>();
                        ITestNode node = dataSource.GetChildNode(AttributeToOverrideIdentifierString);
                        if (node == null)
                        {
                            // Adds an error message instead of throwing, so an unresolved path
                            // shows up in validation and loading goes on.
                            ValidationMessages.Add(new TestNodeValidationMessage("AttributeNotFound")
                            {
                                MessageType = TestNodeValidationMessageType.Error,
                                Text = String.Format("Atributo \"{0}\" não foi encontrado!", AttributeToOverrideIdentifierString)
                            });
                        }
                    }
                    break;
                // Search mode adds no checks; an empty search result is accepted later at run
                // time.
                case TestAttributeOverrideMode.Search:
                    break;
            }
         }

        #endregion

        private void AddAttributeDefinitionAsChild()
        {
            // Left out of contextualization because in Search mode this node is the value source,
            // not one of the attributes the query finds.
            _attributeDefinition.IncludeInContextualization = false;
            _attributeDefinition.ParentNode = this;
            ChildNodes.Add(_attributeDefinition);
        }

        private TestAttributeQuery CreateTestAttributeQueryInstance(TestAttribute<TestAttributeQuery> att)
        {
            // The attribute argument is ignored; every call returns a new empty query.
            return new TestAttributeQuery();
        }

        private void InitializeAttributeToOverrideIdentifier()
        {
            // Runs only in identifier mode and only while a string form is pending.
            if (_overrideMode.Value == TestAttributeOverrideMode.NodeIdentifier && !String.IsNullOrEmpty(AttributeToOverrideIdentifierString))
            {
                ITestAttributeOverrideDataSource dataSource = this.GetFirstParentOfType<ITestAttributeOverrideDataSource>();
                ITestNode node = dataSource.GetChildNode(AttributeToOverrideIdentifierString);
                if (node != null)
                {
                    // Switches the identifier to Value mode before assigning, so it holds a
                    // literal identifier rather than a code expression or a mirror.
                    if (AttributeToOverrideIdentifier.Mode != TestAttributeValueMode.Value)
                    {
                        AttributeToOverrideIdentifier.Mode = TestAttributeValueMode.Value;
                    }

                    // Stores the resolved node's full name as the identifier's value.
                    AttributeToOverrideIdentifier.Value = node.GetFullName();
                    // Clearing the string marks the identifier as resolved. If the path is not
                    // found, the string stays for OnValidate to report.
                    AttributeToOverrideIdentifierString = null;
                }
            }
        }

        private void OnAttributeQueryExpressionValueChanged(TestAttributeValueChangedEventArguments<string> args)
        {
            // A previous expression means an earlier definition may exist, so it is detached
            // first.
            if (args.OldValue != null)
            {
                RemoveAttributeDefinitionAsChild();
            }
            if (args.NewValue != null)
            {
                // The definition's type is the attribute type the query names, and it is created
                // through its parameterless constructor.
                _attributeDefinition = (TestAttribute)Activator.CreateInstance(_attributeQuery.Value.GetAttributeType());
                // Looks at most two levels above the definition's runtime type for a generic base
                // class, whose first type argument is taken as the value type.
                Type baseType = _attributeDefinition.GetType().BaseType;
                if (!baseType.IsGenericType) baseType = baseType.BaseType;

                if (baseType.IsGenericType)
                {
                    Type valueType = baseType.GetGenericArguments()[0];
                    // Only reference types other than string get a value factory; value types and
                    // string are skipped.
                    if (!valueType.IsValueType && valueType != typeof(string))
                    {
                        Type generic = typeof(TestAttribute<>);
                        Type constructedClass = generic.MakeGenericType(new Type[] { valueType });
                        Type delegateType = typeof(Func<,>).MakeGenericType(new Type[] { constructedClass, valueType });

                        // Builds a dynamic method that takes a TestAttribute<T>, ignores it and
                        // returns new T() through T's parameterless constructor.
                        System.Reflection.Emit.DynamicMethod dm = new System.Reflection.Emit.DynamicMethod("", valueType, new Type[] { constructedClass });
                        System.Reflection.ConstructorInfo ci = valueType.GetConstructor(new Type[] { });
                        System.Reflection.Emit.ILGenerator gen = dm.GetILGenerator();
                        gen.Emit(System.Reflection.Emit.OpCodes.Newobj, ci);
                        gen.Emit(System.Reflection.Emit.OpCodes.Ret);
                        Delegate del = dm.CreateDelegate(delegateType);
                        // Assigns the factory through reflection because the definition's generic
                        // type is known only at run time.
                        _attributeDefinition.GetType().GetProperty("ValueMethod").SetValue(_attributeDefinition, del, null);
                    }
                }


                // In Search mode the new definition always lives under this node.
                AddAttributeDefinitionAsChild();
            }
        }

        private void OnAttributeQueryValueChanged(TestAttributeValueChangedEventArguments<TestAttributeQuery> args)
        {
            // Only clearing the query (old set, new null) unhooks the old expression and removes
            // the definition.
            if (args.OldValue != null && args.NewValue == null)
            {
                args.OldValue.Expression.TypedValueChanged -= OnAttributeQueryExpressionValueChanged;
                RemoveAttributeDefinitionAsChild();
            }
            if (args.NewValue != null)
            {
                // Hooking the new query's expression lets later expression edits rebuild the
                // definition.
                args.NewValue.Expression.TypedValueChanged += OnAttributeQueryExpressionValueChanged;
            }

        }

        private void OnAttributeToOverrideIdentifierValueChanged(TestAttributeValueChangedEventArguments<TestNodeQualifiedIdentifier> args)
        {
            // Ignored until this node has finished initialization, so values set while loading do
            // not move nodes.
            if (FinishedEndOfInitialization)
            {
                if (args.OldValue != null)
                {
                    // Undoes an earlier OverrideAttribute: the definition leaves the parent and
                    // the original it overrides (the old path now leads to the definition) goes
                    // back at the same index.
                    ITestNode attributeToOverride = _attributeDefinition.OverridenNode ?? args.OldValue.ReferencedTestNode;

                    ITestNode oldParent = _attributeDefinition.ParentNode;
                    int oldIndex = _attributeDefinition.ParentNode.ChildNodes.IndexOf(_attributeDefinition);
                    _attributeDefinition.OverridenNode = null;
                    _attributeDefinition.ParentNode.ChildNodes.RemoveAt(oldIndex);
                    _attributeDefinition.ParentNode = null;
                    // Reinserting at the saved index restores the sibling order that existed
                    // before the override.
                    oldParent.ChildNodes.Insert(oldIndex, attributeToOverride);
                    attributeToOverride.OverridingNode = null;
                }

                // A new target is applied only when a root exists and has started initialization.
                if (Root != null && Root.FinishedStartOfInitialization && args.NewValue != null)
                {
                    // A definition of the same runtime type as the new target is kept. Otherwise a
                    // new overriding attribute is created from the target. Either is swapped in.
                    if (_attributeDefinition == null || !_attributeDefinition.GetType().Equals(args.NewValue.ReferencedTestNode.GetType()))
                    {
                        // Flags the root to reload type information because the definition's type
                        // has changed.
                        Root.ReloadTypeInfo = true;
                        _attributeDefinition = ((TestAttribute)args.NewValue.ReferencedTestNode).CreateOverridingAttribute();
                    }
                    OverrideAttribute(args.NewValue.ReferencedTestNode);
                }
            }
        }

        private void OverrideAttribute(ITestNode attributeToOverride)
        {
            // Rejects a null target before any change is made to the tree.
            if (attributeToOverride == null) throw new ArgumentNullException("attributeToOverride");

            ITestNode refAttParent = attributeToOverride.ParentNode;
            // The saved index puts the definition in the original's exact position. For example, a
            // target at index 2 among five children is removed, and the definition is inserted at
            // index 2.
            int refAttIndex = refAttParent.ChildNodes.IndexOf(attributeToOverride);

            refAttParent.ChildNodes.RemoveAt(refAttIndex);
            // The definition's parent is set before insertion. It takes the original's name and
            // label so that it answers to the same identifier.
            _attributeDefinition.ParentNode = refAttParent;
            ((TestNodeIdentifier)_attributeDefinition.NodeId).Name = attributeToOverride.NodeId.Name;
            ((TestNodeIdentifier)_attributeDefinition.NodeId).Label = attributeToOverride.NodeId.Label;
            refAttParent.ChildNodes.Insert(refAttIndex, _attributeDefinition);
            // NormalizeTree runs only after insertion, when the definition already has its new
            // parent.
            _attributeDefinition.NormalizeTree();
            // Links both ways: the definition points to the original and the original to its
            // overrider. The identifier change handler clears both links when it undoes the swap.
            _attributeDefinition.OverridenNode = attributeToOverride;
            attributeToOverride.OverridingNode = _attributeDefinition;
            ((TestAttribute)attributeToOverride).ApplyAditionalInfoToOverridingAttribute(_attributeDefinition);
        }

        private void OverrideAttributeValue(TestAttribute refAtt)
        {
            // The target first takes the definition's mode, then only the field that belongs to
            // that mode. Fields of the other modes on the target are left unchanged.
            refAtt.Mode = _attributeDefinition.Mode;
            switch (refAtt.Mode)
            {
                // The value is copied through ITestAttribute, so the generic value type does not
                // need to be known.
                case TestAttributeValueMode.Value:
                    ((ITestAttribute)refAtt).Value = ((ITestAttribute)_attributeDefinition).Value;
                    break;
                case TestAttributeValueMode.Code:
                    refAtt.CodeExpression = _attributeDefinition.CodeExpression;
                    break;
                case TestAttributeValueMode.Mirror:
                    refAtt.MirroredAttributeIdentifier = _attributeDefinition.MirroredAttributeIdentifier;
                    break;
            }
        }

        private void RemoveAttributeDefinitionAsChild()
        {
            // With no definition this does nothing, so callers need not check first.
            if (_attributeDefinition != null)
            {
                _attributeDefinition.ParentNode = null;
                ChildNodes.Remove(_attributeDefinition);
                // Dropping the reference means the next expression change must create a new
                // definition.
                _attributeDefinition = null;
            }
        }

        #region Serialization

        /// <summary>
        /// Serializes the override to the specified xml writer.
        /// </summary>
        /// <param name="writer">Xml writer receiving the serialized data.</param>
        public override void WriteXml(XmlWriter writer)
        {
            // BeforeSerialize fills the identifier string that is written below. It runs even when
            // ShouldSerialize is false and is always paired with AfterSerialize at the end.
            BeforeSerialize();
            if (ShouldSerialize)
            {
                // The type attribute carries the assembly-qualified name, so a reader can create
                // this class by name.
                writer.WriteStartElement("Type");
                writer.WriteAttributeString("type", GetType().AssemblyQualifiedName);
                // Only the child that matches the mode is written next: the identifier as plain
                // text, or the query through its own WriteXml.
                OverrideMode.WriteXml(writer);
                if (OverrideMode.Value == TestAttributeOverrideMode.NodeIdentifier)
                {
                    writer.WriteStartElement("AttributeToOverrideIdentifier");
                    writer.WriteStartElement("Value");
                    // With no identifier set, an empty Value element is written, and ReadXml then
                    // leaves the string null.
                    if (!String.IsNullOrEmpty(AttributeToOverrideIdentifierString))
                        writer.WriteString(AttributeToOverrideIdentifierString);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                else
                {
                    AttributeQuery.WriteXml(writer);
                }
                // Written under the element name AttributeDefinition, which ReadXml maps back to
                // the property of that name.
                if (AttributeDefinition != null) AttributeDefinition.WriteXml(writer, "AttributeDefinition");
                writer.WriteEndElement();
            }
            AfterSerialize();
        }

        /// <summary>
        /// Deserializes the override from the specified xml reader.
        /// </summary>
        /// <param name="reader">Xml reader containing the serialized data.</param>
        public override void ReadXml(XmlReader reader)
        {
            BeforeDeserialize();
            // Moves from this node's start element to its first child; the loop runs while the
            // reader is on a child element.
            reader.Read();
            while (reader.NodeType == XmlNodeType.Element)
            {
                string attributeName = reader.Name;
                // IsEmptyElement is saved now because the reader moves on before the end-element
                // check below.
                bool isEmpty = reader.IsEmptyElement;

                // The identifier must have the form
                // <AttributeToOverrideIdentifier><Value>text</Value></AttributeToOverrideIdentifier>;
                // any other shape throws XmlException.
                if (attributeName == "AttributeToOverrideIdentifier")
                {
                    reader.Read();
                    if (reader.NodeType != XmlNodeType.Element) throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, instead found node of type {1}!", "Value", reader.NodeType.ToString()));
                    if (reader.Name != "Value") throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, found <{1}> instead!", "Value", reader.Name));
                    if (!reader.IsEmptyElement)
                    {
                        reader.Read();
                        if (reader.NodeType != XmlNodeType.Text) throw new XmlException(String.Format("Invalid test file! Expecting text content, instead found node of type {0}!", reader.NodeType.ToString()));
                        // Only the string is stored here; it becomes the typed identifier during
                        // initialization.
                        AttributeToOverrideIdentifierString = reader.Value;
                        reader.Read();
                        if (reader.NodeType != XmlNodeType.EndElement) throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", "Value", reader.NodeType.ToString()));
                        if (reader.Name != "Value") throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", "Value", reader.Name));
                    }
                }
                else
                {
                    // Every other child element must name its concrete TestAttribute type in a
                    // type attribute, or reading fails.
                    string attrTypeName = reader.GetAttribute("type");
                    if (String.IsNullOrEmpty(attrTypeName)) throw new XmlException(String.Format("Invalid test file! Attribute '{0}' of test attribute element '{1}' cannot be null or empty!", "type", attributeName));

                    // Passing true makes Type.GetType throw if the type cannot be loaded, instead
                    // of returning null.
                    Type attrType = Type.GetType(attrTypeName, true);
                    // Rejects types that are not TestAttribute subclasses before any instance is
                    // created.
                    if (!attrType.IsSubclassOf(typeof(TestAttribute))) throw new XmlException(String.Format("Invalid test file! Specified test attribute type '{0}' is not a valid test attribute type!", attrType));

                    TestAttribute testAttribute = Activator.CreateInstance(attrType) as TestAttribute;
                    // The parent is set before the new attribute reads its own content.
                    testAttribute.ParentNode = this;

                    // The element name must match a property of this object, such as OverrideMode,
                    // AttributeQuery or AttributeDefinition. The setter of that property is
                    // called, so ClearCache may run.
                    System.Reflection.PropertyInfo property = GetType().GetProperty(attributeName);
                    if (property == null) throw new XmlException(String.Format("Invalid test file! Test action type '{0}' does not contain the specified test attribute '{1}'!", GetType().FullName, attributeName));
                    property.SetValue(this, testAttribute, null);

                    // An empty element leaves the new attribute in its default state; otherwise
                    // the attribute reads its own content.
                    if (!reader.IsEmptyElement) testAttribute.ReadXml(reader);
                }

                // A non-empty element must close with its matching end tag, otherwise XmlException
                // names the expected and the found node.
                if (!isEmpty)
                {
                    reader.Read();
                    if (reader.NodeType != XmlNodeType.EndElement) throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", attributeName, reader.NodeType.ToString()));
                    if (reader.Name != attributeName) throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", attributeName, reader.Name));
                }

                // Moves to the next sibling. A node that is not an element, normally this node's
                // end tag, ends the loop.
                reader.Read();
            }
            // Pairs with BeforeDeserialize at the start, so both run around every read that does
            // not throw.
            AfterDeserialize();
        }

        #endregion Serialization
    }
}
