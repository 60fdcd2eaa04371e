/*
 * Abstract base of every test node that is not a test action: test attributes, attribute and
 * action overrides, queries, screens, dependencies and the data types of the web elements. It is a
 * workflow DependencyObject (so subclasses may keep values in dependency properties) and a node of
 * the test tree with the same contract as TestAction and TestTypeCollection: a parent, a cached
 * root and owning action, child nodes, an identifier made when it is given a parent, the four
 * initialization stages, contextualization, validation and cache clearing hooks, and a property
 * grid view shaped by OnProcessProperties. By default it is written as a <Type type="AQN"> element
 * holding one element per child attribute, and read back by setting the public property named
 * after each element, as TestAction does for its attributes. Clone makes a new instance of the
 * runtime type with a fresh child list; subclasses copy their own values and children, and the
 * copy builds its child list when it is initialized.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using AnyTester.Core.Designer.Information;

namespace AnyTester.Core
{
    /// <summary>
    /// Base of the test nodes that are not test actions.
    /// </summary>
    public abstract class TestType : DependencyObject, ITestNode, ICustomTypeDescriptor, IXmlSerializable, ICloneable
    {
        #region Private fields
        private TestVariablesBag _cachedContext;
        private ChildNodeCollection _childNodes;
        private bool _excludeFromContextualization = false;
        private ITestNodeIdentifier _id;
        private TestNodeInformation _information;
        private bool _includeInContextualization = true;
        private bool _isEnabled = true;
        private bool _isVisible = true;
        /// <summary>
        /// Set by the first StartingInitialization, so the children are created only once.
        /// </summary>
        private bool _startingInitialization = false;
        private bool _startedInitialization = false;
        private bool _endedInitialization = false;
        private ITestNode _overridenNode;
        private ITestNode _overridingNode;
        private TestAction _owner;
        private ITestNode _parent;
        private ITestNode _previousInContext;
        private TestDefinition _root;
        private bool _shouldSerialize = true;
        private TestNodeValidationMessageCollection _validationMessages;
        #endregion

        /// <summary>
        /// Initializes a new test type.
        /// </summary>
        protected TestType()
        {
            _validationMessages = new TestNodeValidationMessageCollection(this);
            _childNodes = new ChildNodeCollection(this);
            _information = new TestNodeInformation(this);
        }

        #region Public properties
        /// <summary>
        /// Gets or sets the variables cached by the last contextualization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestVariablesBag CachedContext
        {
            get { return _cachedContext; }
            set { _cachedContext = value; }
        }

        /// <summary>
        /// Gets the child nodes (the attributes and values) of this node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChildNodeCollection ChildNodes
        {
            get { return _childNodes; }
        }

        /// <summary>
        /// Gets or sets whether the node is left out of the contexts.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ExcludeFromContextualization
        {
            get { return _excludeFromContextualization; }
            set { _excludeFromContextualization = value; }
        }

        /// <summary>
        /// Gets or sets whether the node takes part in contextualization, and thus in validation.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IncludeInContextualization
        {
            get { return _includeInContextualization; }
            set { _includeInContextualization = value; }
        }

        /// <summary>
        /// Gets the designer information of the node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestNodeInformation Information
        {
            get { return _information; }
        }

        /// <summary>
        /// Gets or sets whether the node is enabled.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        /// <summary>
        /// Gets whether StartedInitialization has run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FinishedStartOfInitialization
        {
            get { return _startedInitialization; }
        }

        /// <summary>
        /// Gets whether EndedInitialization has run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FinishedEndOfInitialization
        {
            get { return _endedInitialization; }
        }

        /// <summary>
        /// Gets or sets whether the node is shown (in the property grid and the diagram).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    this.ClearCachedImage();
                }
            }
        }

        /// <summary>
        /// Gets or sets the identifier of the node. It is made when the node is given a parent; an
        /// assigned TestNodeIdentifier without owner gets this node as owner.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNodeIdentifier NodeId
        {
            get { return _id; }
            set
            {
                TestNodeIdentifier id = value as TestNodeIdentifier;
                if (id != null && id.Owner == null)
                    id.Owner = this;
                _id = value;
            }
        }

        /// <summary>
        /// Gets or sets the node that this node overrides.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode OverridenNode
        {
            get { return _overridenNode; }
            set
            {
                if (_overridenNode != value)
                {
                    _overridenNode = value;
                    this.ClearCache();
                }
            }
        }

        /// <summary>
        /// Gets or sets the node that overrides this node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode OverridingNode
        {
            get { return _overridingNode; }
            set
            {
                if (_overridingNode != value)
                {
                    _overridingNode = value;
                    this.ClearCache();
                }
            }
        }

        /// <summary>
        /// Gets the test action this node belongs to.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestAction Owner
        {
            get { return _owner; }
        }

        /// <summary>
        /// Gets or sets the parent node. A new parent recomputes the root, the owner and the
        /// identifier, and takes the node's information block among its inner blocks (so a step's
        /// block shows its attributes' values); null detaches the node; the same parent again
        /// refreshes root and owner.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode ParentNode
        {
            get { return _parent; }
            set
            {
                if (_parent != value)
                {
                    if (_parent != null)
                        _parent.Information.InnerInformations.Remove(_information);
                    _parent = value;
                    if (_parent != null)
                    {
                        _root = this.GetRoot();
                        _owner = this.GetOwner();
                        _id = ((ITestNode)this).CreateNodeIdentifier(_parent);
                        _parent.Information.InnerInformations.Add(_information);
                    }
                    else
                    {
                        _id = null;
                        _root = null;
                        _owner = null;
                    }
                }
                else if (_parent != null)
                {
                    _root = this.GetRoot();
                    _owner = this.GetOwner();
                }
            }
        }

        /// <summary>
        /// Gets or sets the previous node in the execution context.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITestNode PreviousInContext
        {
            get { return _previousInContext; }
            set { _previousInContext = value; }
        }

        /// <summary>
        /// Gets the test definition at the top of the tree.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestDefinition Root
        {
            // A node read before its holder joined a tree (an execution sheet's overrides) has no
            // root of its own yet, so it takes the one above its parents.
            get { return _root ?? this.GetRoot(); }
        }

        /// <summary>
        /// Gets the validation messages of the node.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TestNodeValidationMessageCollection ValidationMessages
        {
            get { return _validationMessages; }
        }

        /// <summary>
        /// Gets or sets whether the node is written.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShouldSerialize
        {
            get { return _shouldSerialize; }
            set { _shouldSerialize = value; }
        }
        #endregion

        #region Lifecycle
        /// <summary>
        /// First initialization stage: runs OnStartingInitialization once, where subclasses create
        /// and attach their attributes.
        /// </summary>
        public void StartingInitialization()
        {
            if (!_startingInitialization && !_startedInitialization)
            {
                _startingInitialization = true;
                this.OnStartingInitialization();
            }
        }

        /// <summary>
        /// Second initialization stage: sets FinishedStartOfInitialization and runs
        /// OnStartedInitialization once.
        /// </summary>
        public void StartedInitialization()
        {
            if (!_startedInitialization)
            {
                _startedInitialization = true;
                this.OnStartedInitialization();
            }
        }

        /// <summary>
        /// Third initialization stage: runs OnEndingInitialization on every call until the
        /// initialization has ended.
        /// </summary>
        public void EndingInitialization()
        {
            if (!_endedInitialization)
            {
                this.OnEndingInitialization();
            }
        }

        /// <summary>
        /// Last initialization stage: sets FinishedEndOfInitialization and runs
        /// OnEndedInitialization once.
        /// </summary>
        public void EndedInitialization()
        {
            if (!_endedInitialization)
            {
                _endedInitialization = true;
                this.OnEndedInitialization();
            }
        }
        #endregion

        #region ITestNode methods
        /// <summary>
        /// Clears the cached data of the node (OnClearCache), once the node and its root have
        /// started initialization.
        /// </summary>
        public virtual void ClearCache()
        {
            if (this.FinishedStartOfInitialization && this.Root != null && this.Root.FinishedStartOfInitialization)
            {
                this.OnClearCache();
            }
        }

        /// <summary>
        /// Drops the cached drawing of the node's information.
        /// </summary>
        public void ClearCachedImage()
        {
            this.Information.ClearCachedImage();
        }

        /// <summary>
        /// Called when the node is being removed from a context.
        /// </summary>
        public virtual void ClearingFromContext()
        {
        }

        /// <summary>
        /// Creates a new instance of the runtime type (through its parameterless constructor)
        /// with the same identifier and flags, no parent and an empty child list. Subclasses copy
        /// their values and child attributes; the copy attaches them as children when it is
        /// initialized.
        /// </summary>
        public virtual object Clone()
        {
            TestType clone = (TestType)Activator.CreateInstance(this.GetType());
            clone._isEnabled = _isEnabled;
            clone._isVisible = _isVisible;
            clone._shouldSerialize = _shouldSerialize;
            clone._includeInContextualization = _includeInContextualization;
            clone._excludeFromContextualization = _excludeFromContextualization;
            if (_id != null)
            {
                clone._id = new TestNodeIdentifier(clone)
                {
                    Name = _id.Name,
                    Label = _id.Label,
                    Tip = _id.Tip,
                    IsHidden = _id.IsHidden
                };
            }
            return clone;
        }

        /// <summary>
        /// Called after the node has been contextualized.
        /// </summary>
        public void Contextualized()
        {
            if (this.FinishedStartOfInitialization && this.IsReallyEnabled())
                this.OnContextualized();
        }

        /// <summary>
        /// Called before the node is contextualized.
        /// </summary>
        public void Contextualizing()
        {
            if (this.FinishedStartOfInitialization && this.IsReallyEnabled())
                this.OnContextualizing();
        }

        /// <summary>
        /// Called when the contextualization of the tree has finished.
        /// </summary>
        public void FinishedContextualization()
        {
            if (this.FinishedStartOfInitialization && this.IsReallyEnabled())
                this.OnFinishedContextualization();
        }

        /// <summary>
        /// Gets the designer information of the node.
        /// </summary>
        public virtual TestNodeInformation GetInformation()
        {
            return this.GetNodeInformation();
        }

        /// <summary>
        /// Called when a variables node removes this node from the context.
        /// </summary>
        public virtual void RemovingFromContext()
        {
        }

        /// <summary>
        /// Called when the node is selected.
        /// </summary>
        public void Select()
        {
            this.OnSelect();
        }

        /// <summary>
        /// Called when the node becomes the current node in the context.
        /// </summary>
        public virtual void SettingAsCurrentInContext()
        {
        }

        /// <summary>
        /// Validates the node (OnValidate) when it should be validated.
        /// </summary>
        public void Validate()
        {
            if (this.ShouldValidate())
                this.OnValidate();
        }

        /// <summary>
        /// Called before the node and its children are validated.
        /// </summary>
        public void Validating()
        {
            if (this.ShouldValidate())
                this.OnValidating();
        }

        /// <summary>
        /// Called after the node and its children have been validated.
        /// </summary>
        public void Validated()
        {
            if (this.ShouldValidate())
                this.OnValidated();
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Called before the node is written; runs OnBeforeSerialize.
        /// </summary>
        public virtual void BeforeSerialize()
        {
            this.OnBeforeSerialize();
        }

        /// <summary>
        /// Called after the node has been written.
        /// </summary>
        public virtual void AfterSerialize()
        {
        }

        /// <summary>
        /// Called before the node is read.
        /// </summary>
        public virtual void BeforeDeserialize()
        {
        }

        /// <summary>
        /// Called after the node has been read.
        /// </summary>
        public virtual void AfterDeserialize()
        {
        }

        /// <summary>
        /// No schema is provided.
        /// </summary>
        /// <returns>Always null.</returns>
        public virtual XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes &lt;Type type="AQN"&gt; with one element per child attribute (each written by
        /// its own WriteXml under its node name).
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            this.BeforeSerialize();
            if (this.ShouldSerialize)
            {
                writer.WriteStartElement("Type");
                writer.WriteAttributeString("type", this.GetType().AssemblyQualifiedName);
                foreach (ITestNode childNode in this.ChildNodes)
                {
                    // As in TestAction, identifiers of other nodes are not written.
                    if (!(childNode is TestAttribute) || childNode is TestNodeQualifiedIdentifierTestAttribute)
                        continue;
                    ((TestAttribute)childNode).WriteXml(writer);
                }
                writer.WriteEndElement();
            }
            this.AfterSerialize();
        }

        /// <summary>
        /// Reads the content of the &lt;Type&gt; element the reader is on: each child element is
        /// an attribute put into the public property of the same name. Leaves the reader on
        /// &lt;/Type&gt;.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            this.BeforeDeserialize();
            reader.Read();
            while (reader.NodeType == XmlNodeType.Element)
            {
                TestAction.ReadAttribute(reader, this, GetAttributeProperty);
                reader.Read();
            }
            this.AfterDeserialize();
        }

        /// <summary>
        /// The property of this node that the attribute element of the given name fills.
        /// </summary>
        private PropertyInfo GetAttributeProperty(string attributeElementName)
        {
            PropertyInfo pi = this.GetType().GetProperty(attributeElementName);
            if (pi == null)
                throw new XmlException(string.Format("Invalid test file! The test type '{0}' does not contain the specified test attribute '{1}'!", this.GetType(), attributeElementName));
            return pi;
        }
        #endregion

        #region ICustomTypeDescriptor
        /// <summary>
        /// Returns the attributes declared on the class.
        /// </summary>
        public virtual AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Returns the class name.
        /// </summary>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Returns the component name.
        /// </summary>
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Returns the type converter.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Returns the default event.
        /// </summary>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Returns the default property.
        /// </summary>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Returns an editor of the given type.
        /// </summary>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Returns the events matching the filter.
        /// </summary>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Returns the events.
        /// </summary>
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Returns the properties matching the filter, shaped by OnProcessProperties, without the
        /// properties of invisible attributes.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return this.ProcessProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// Returns the properties, shaped by OnProcessProperties, without the properties of
        /// invisible attributes.
        /// </summary>
        public PropertyDescriptorCollection GetProperties()
        {
            return this.ProcessProperties(TypeDescriptor.GetProperties(this, true));
        }

        /// <summary>
        /// Every property belongs to this node.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// Works on a writable copy of the descriptors.
        /// </summary>
        private PropertyDescriptorCollection ProcessProperties(PropertyDescriptorCollection props)
        {
            PropertyDescriptorCollection filteredProperties = new PropertyDescriptorCollection(props.Cast<PropertyDescriptor>().ToArray());
            this.OnProcessProperties(filteredProperties);
            this.HideInvisibleAttributesProperties(filteredProperties);
            return filteredProperties;
        }

        /// <summary>
        /// Lets subclasses add, remove or wrap the property descriptors shown for the node.
        /// </summary>
        internal virtual void OnProcessProperties(PropertyDescriptorCollection props)
        {
        }
        #endregion

        #region Protected hooks
        /// <summary>
        /// Called before the node is written.
        /// </summary>
        protected virtual void OnBeforeSerialize()
        {
        }

        /// <summary>
        /// Called when the cache of the node is cleared.
        /// </summary>
        protected virtual void OnClearCache()
        {
        }

        /// <summary>
        /// Called after the node has been contextualized.
        /// </summary>
        protected virtual void OnContextualized()
        {
        }

        /// <summary>
        /// Called before the node is contextualized.
        /// </summary>
        protected virtual void OnContextualizing()
        {
        }

        /// <summary>
        /// Called when the initialization has ended.
        /// </summary>
        protected virtual void OnEndedInitialization()
        {
        }

        /// <summary>
        /// Called while the initialization is ending; the whole tree exists.
        /// </summary>
        protected virtual void OnEndingInitialization()
        {
        }

        /// <summary>
        /// Called when the contextualization of the tree has finished.
        /// </summary>
        protected virtual void OnFinishedContextualization()
        {
        }

        /// <summary>
        /// Called when the node is selected.
        /// </summary>
        protected virtual void OnSelect()
        {
        }

        /// <summary>
        /// Called when the start of initialization has finished.
        /// </summary>
        protected virtual void OnStartedInitialization()
        {
        }

        /// <summary>
        /// Called when initialization starts: subclasses create and attach their attributes.
        /// </summary>
        protected virtual void OnStartingInitialization()
        {
        }

        /// <summary>
        /// Called to validate the node: subclasses add ValidationMessages.
        /// </summary>
        protected virtual void OnValidate()
        {
        }

        /// <summary>
        /// Called after the node and its children have been validated.
        /// </summary>
        protected virtual void OnValidated()
        {
        }

        /// <summary>
        /// Called before the node and its children are validated.
        /// </summary>
        protected virtual void OnValidating()
        {
        }
        #endregion
    }
}
