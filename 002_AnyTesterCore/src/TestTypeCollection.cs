/*
 * Holds an ordered list of test types that is also a node in the test tree, so it can be
 * contextualized, validated and saved like any other node. A ChildNodes collection is kept at the
 * same indexes as the list through the add and remove hooks, and each change asks the root
 * definition to clear its caches. Calling StartedInitialization turns on parent assignment, cache
 * clearing and the contextualization callbacks; before that, items are stored without being given
 * a parent. WriteXml emits a TypeCollection element holding one element per item, and ReadXml
 * rebuilds items from Type elements by reflection, checking each against the element type.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.ComponentModel;

using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core.Designer.Information;

namespace AnyTester.Core
{
	/// <summary>
	/// Collection to be used for collections of test types that can be nested in another test types, recursively if needed.
	/// Encapsulates functionality to make slim and general the processing on type classes.
	/// </summary>
	public class TestTypeCollection<T> : CustomList<T>, ITestNode, ITestTypeCollection where T : TestType
	{
		#region Private fields
		/// <summary>
		/// Normally true. Add(item, false) clears it for one add only, so that OnAddingItem leaves
		/// the item's ParentNode alone.
		/// </summary>
		private bool _changeParentNode = true;
		/// <summary>
		/// Mirrors the list item for item at the same indexes. OnAddingItem and OnRemovingItem keep
		/// the two aligned.
		/// </summary>
		private ChildNodeCollection _childNodes;
		private ITestNodeIdentifier _id;
		private TestNodeInformation _information;
		private bool _includeInContextualization = true;
		/// <summary>
		/// Set once by StartedInitialization and never reset. Until then, OnAddingItem does not
		/// give items a parent, and ClearCache, Contextualized and FinishedContextualization do
		/// nothing.
		/// </summary>
		private bool _startedInitialization = false;
		private bool _endedInitialization = false;
		private bool _isEnabled = true;
		private bool _isVisible = true;
		private ITestNode _overridenNode;
		private ITestNode _overridingNode;
		private TestAction _owner;
		private ITestNode _parent;
		private TestDefinition _root;
		private bool _shouldSerialize = true;
		private TestNodeValidationMessageCollection _validationMessages;
		#endregion

		/// <summary>
		/// Initializes a new instance of the type.
		/// </summary>
		public TestTypeCollection()
		{
			this._validationMessages = new TestNodeValidationMessageCollection(this);

			_childNodes = new ChildNodeCollection(this);

			_information = new TestNodeInformation(this);
		}

		#region Public properties
		TestVariablesBag _cachedContext;
		/// <summary>
		/// Stores variables that were cached in the context resolution.
		/// When this information is updated, it should be updated in all test nodes,
		/// so that the values can be reused by different test nodes.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TestVariablesBag CachedContext
		{
			get { return _cachedContext; }
			set { _cachedContext = value; }
		}

		/// <summary>
		/// Gets the child nodes of this collection.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChildNodeCollection ChildNodes
		{
			get { return _childNodes; }
		}

		bool _excludeFromContexts = false;
		/// <summary>
		/// Tell, when serializing, if the node should be excluded from contexts.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ExcludeFromContextualization
		{
			get { return _excludeFromContexts; }
			set { _excludeFromContexts = value; }
		}

		/// <summary>
		/// Set if the test type should not be included in contextualization, and thus validation.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IncludeInContextualization
		{
			get { return _includeInContextualization; }
			set { _includeInContextualization = value; }
		}

		/// <summary>
		/// Gets the information for this node, if available.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TestNodeInformation Information
		{
			get { return _information; }
		}

		/// <summary>
		/// Tell if the node its enabled, i.e. if should be contextualized and executed.
		/// When false not even validation will take in us.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsEnabled
		{
			get { return _isEnabled; }
			set { _isEnabled = value; }
		}

		/// <summary>
		/// Tell if the test started its initialization.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool FinishedStartOfInitialization
		{
			get { return _startedInitialization; }
		}

		/// <summary>
		/// Tell if the test ended its initialization.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool FinishedEndOfInitialization
		{
			get { return _endedInitialization; }
		}

		/// <summary>
		/// Tell if the node is visible.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsVisible
		{
			get { return _isVisible; }
			set { _isVisible = value; }
		}

		/// <summary>
		/// Gets or sets the identifier of this node.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ITestNodeIdentifier NodeId
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Points to the node that will be overriden by this node.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ITestNode OverridenNode
		{
			get { return _overridenNode; }
			set
			{
				// The cache is cleared only on a real change, so assigning the same node again
				// does nothing.
				if (_overridenNode != value)
				{
					this._overridenNode = value;

					this.ClearCache();
				}
			}
		}

		/// <summary>
		/// Points to the node that overrides this node.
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
					this._overridingNode = value;

					this.ClearCache();
				}
			}
		}

		/// <summary>
		/// Gets the TestAction instance this belongs to.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TestAction Owner
		{
			get { return _owner; }
		}

		/// <summary>
		/// Gets or sets this node's parent node.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ITestNode ParentNode
		{
			get { return _parent; }
			set
			{
				// A new parent recomputes root, owner and identifier. A null parent detaches the
				// node by clearing all three.
				if (_parent != value)
				{
					this._parent = value;

					//makes sure that the root is setup well.
					//assume that if my parent is null, I am root-less and ownerless (I don't belong to a test action).
					if (_parent != null)
					{
						// GetRoot and GetOwner run after _parent is stored, so root and owner are
						// derived from the new parent.
						this._root = this.GetRoot();
						this._owner = this.GetOwner();

						//creates a new identifier from scratch.
						this._id = ((ITestNode)this).CreateNodeIdentifier(this._parent);
					}
					else
					{
						_id = null;
						_root = null;
						_owner = null;
					}
				}
				//even if the parent is the same, it is possible that the roots are not
				//the same as a migration parent node specifies only the parent not the owner
				else if (_parent != null)
				{
					// Assigning the same parent again still copies the parent's current Root and
					// Owner, so a repeat assignment refreshes them.
					if (_parent.Root != _root)
						_root = _parent.Root;

					if (_parent.Owner != _owner)
						_owner = _parent.Owner;
				}
			}
		}

		ITestNode _prevInCont;
		/// <summary>
		/// Gets the previous node integrated in the variables node in execution context.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ITestNode PreviousInContext
		{
			get { return _prevInCont; }
			set { _prevInCont = value; }
		}

		/// <summary>
		/// Gets the reference to the TestDefinition that is at top of the hierarchy.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TestDefinition Root
		{
			get { return _root; }
		}

		/// <summary>
		/// Gets a reference to a collection for user validation messages.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TestNodeValidationMessageCollection ValidationMessages
		{
			get { return _validationMessages; }
		}

		/// <summary>
		/// Tell if the node should be serialized or not.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool ShouldSerialize
		{
			get
			{
				// An empty collection reports false without changing the stored flag, so WriteXml
				// writes nothing for it.
				if (Count == 0)
					return false;

				return _shouldSerialize;
			}
			set { _shouldSerialize = value; }
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Adds an object to the end of the CustomList.
		/// Allows to checkout if the user wants to change the parent or not.
		/// </summary>
		/// <param name="item">The object to be added to the end of the CustomList. The value can be null for reference types.</param>
		/// <param name="changeParentNode">Checks if the user wants to change the parent node.</param>
		public void Add(T item, bool changeParentNode)
		{
			try
			{
				// OnAddingItem reads this flag during base.Add. The finally block restores true
				// even if the add throws, so only this one call skips setting the parent.
				this._changeParentNode = changeParentNode;

				base.Add(item);
			}
			finally
			{
				this._changeParentNode = true;
			}
		}

		public void AfterDeserialize()
		{
		}

		public void AfterSerialize()
		{
		}

		public void BeforeDeserialize()
		{
		}

		public void BeforeSerialize()
		{
		}

		public override void Clear()
		{
			base.Clear();

			// ChildNodes is emptied after the list so the parallel collection keeps no entries for
			// removed items.
			this._childNodes.Clear();
		}

		/// <summary>
		/// Propagates the clear all cache request across the root, which will act as a siphon, no test node will
		/// ignore the request.
		/// </summary>
		/// <remarks>
		/// Called when something is changed in a node that influences contextualization, as it has side
		/// effects, example of this is the variables and variables bag.
		/// 
		/// Only clears if the test node finished the start of initialization.
		/// </remarks>
		public virtual void ClearCache()
		{
			// Nothing is cleared before StartedInitialization. After it, the request goes to Root,
			// which is set only when ParentNode is given a non-null parent.
			if (this.FinishedStartOfInitialization)
			{
				this.Root.ClearCache();
			}
		}

		/// <summary>
		/// Called when we are being removed from a context, can be a good oportunity
		/// for cleaning up some stuff.
		/// </summary>
		public virtual void ClearingFromContext()
		{
		}

		/// <summary>
		/// Allows the object to create a copy of itself.
		/// Clones all the children in the collection.
		/// </summary>
		/// <returns>A copy of itself/any inherited types.</returns>
		public virtual object Clone()
		{
			// Creates the runtime type, so a subclass such as Int64TestAttributeCollection clones
			// to its own type; that type needs a public parameterless constructor. Only the items
			// are copied. Flags, parent, identifier and validation messages start fresh.
			TestTypeCollection<T> clone = (TestTypeCollection<T>)Activator.CreateInstance(this.GetType());
			
			foreach (ITestNode item in this)
			{
				// The clone has not started initialization, so OnAddingItem does not make it the
				// parent of the cloned items.
				clone.Add((T)item.Clone());
			}

			return clone;
		}

		/// <summary>
		/// Tell the test nodes that contextualization was done and that
		/// they may do some internal stuff.
		/// </summary>
		public void Contextualized()
		{
			// Runs OnContextualized only after initialization has started and when IsReallyEnabled
			// holds. FinishedContextualization uses the same check.
			if (this.FinishedStartOfInitialization && this.IsReallyEnabled())
			{
				this.OnContextualized();
			}
		}


		/// <summary>
		/// Tell the test nodes that contextualization is being done and that
		/// they may do some internal stuff.
		/// </summary>
		public virtual void Contextualizing()
		{
		}

		/// <summary>
		/// Tell that we finished initialization.
		/// </summary>
		public void EndedInitialization()
		{
			this._endedInitialization = true;
		}

		/// <summary>
		/// Tell that we are finishing initialization.
		/// </summary>
		public void EndingInitialization()
		{
		}

		/// <summary>
		/// Tell the test nodes that contextualization was finished and that
		/// they may do some internal stuff.
		/// </summary>
		public void FinishedContextualization()
		{
			if (this.FinishedStartOfInitialization && this.IsReallyEnabled())
			{
				this.OnFinishedContextualization();
			}
		}

		/// <summary>
		/// Returns the TestNodeInformation for this test node.
		/// </summary>
		public TestNodeInformation GetInformation()
		{
			return this.GetNodeInformation();
		}

		/// <summary>
		/// Notification from a variables node tells the contextualization
		/// nodes that a node was removed from the context.
		/// </summary>
		public virtual void RemovingFromContext()
		{
		}

		public void Select()
		{
			this.OnSelect();
		}

		/// <summary>
		/// Tell the node that it shold do something when it becomes the current
		/// node in the context.
		/// </summary>
		public virtual void SettingAsCurrentInContext()
		{
		}

		/// <summary>
		/// Tell that we started a initialization.
		/// </summary>
		public void StartedInitialization()
		{
			this._startedInitialization = true;
		}

		/// <summary>
		/// Tell that we started initialization.
		/// </summary>
		public void StartingInitialization()
		{
		}

		/// <summary>
		/// Tell the node that they should validate themselves.
		/// </summary>
		public virtual void Validate()
		{
		}

		/// <summary>
		/// Tell the nodes that validation will start, and allows the test nodes
		/// to do something before it.
		/// </summary>
		public void Validating()
		{
			// OnValidating runs only when ShouldValidate returns true for this node, and Validated
			// uses the same check for OnValidated.
			if (this.ShouldValidate())
			{
				this.OnValidating();
			}
		}
		#endregion

		#region Protected methods
		/// <summary>
		/// Called when the validation of the node is about to start.
		/// Allows the node to validate itself.
		/// </summary>
		protected virtual void OnValidating()
		{
		}

		/// <summary>
		/// Called when the validation of the node is finished.
		/// Allows test nodes to do any lockdown stuff they may want.
		/// </summary>
		public void Validated()
		{
			if (this.ShouldValidate())
			{
				this.OnValidated();
			}
		}

		/// <summary>
		/// Called when the validation of the node is finished.
		/// Allows test nodes to do any lockdown stuff they may want.
		/// </summary>
		protected virtual void OnValidated()
		{
		}

		protected override void OnAddingItem(T item, int idx)
		{
			base.OnAddingItem(item, idx);

			// An item gets this collection as its parent only after initialization has started,
			// and not while Add(item, false) is running.
			if (this.FinishedStartOfInitialization && this._changeParentNode)
				item.ParentNode = this;

			// Keeps ChildNodes at the same index as the list. With 3 items, adding at index 3
			// appends; inserting at index 1 shifts the later child nodes up by one.
			if (idx == this._childNodes.Count)
				this._childNodes.Add(item);
			else
				this._childNodes.Insert(idx, item);

			// Each added item clears the root's caches, subject to the check in ClearCache.
			ClearCache();
		}

		/// <summary>
		/// Called when contextualization happened.
		/// </summary>
		protected virtual void OnContextualized()
		{
		}

		/// <summary>
		/// Called when the contextualization is finished.
		/// </summary>
		protected virtual void OnFinishedContextualization()
		{
		}

		protected override void OnRemovingItem(T item, int idx)
		{
			base.OnRemovingItem(item, idx);

			// Removes the child node at the same index, which relies on ChildNodes still matching
			// the list.
			this._childNodes.RemoveAt(idx);

			ClearCache();
		}

		/// <summary>
		/// Called when we get selected.
		/// </summary>
		protected virtual void OnSelect()
		{
		}
		#endregion

		#region Serialization/Deserialization
		/// <summary>
		/// Writes the object to its xml representation.
		/// </summary>
		/// <param name="writer">The xml writer used to write the document to.</param>
		public virtual void WriteXml(XmlWriter writer)
		{
			this.BeforeSerialize();

			// An empty collection writes no element at all, because ShouldSerialize is false when
			// Count is 0.
			if (this.ShouldSerialize)
			{
				writer.WriteStartElement("TypeCollection");
				// base.GetType() still returns the runtime type, so a derived collection writes
				// its own assembly-qualified name here.
				writer.WriteAttributeString("type", base.GetType().AssemblyQualifiedName);

				foreach (TestType tt in this)
				{
					// Each item writes its own element. ReadXml reads items back only from Type
					// elements that carry a type attribute.
					tt.WriteXml(writer);
				}

				writer.WriteEndElement();
			}

			this.AfterSerialize();
		}

		/// <summary>
		/// Reads a object from its xml representation
		/// </summary>
		/// <param name="reader">The xml reader with the loaded document readed out.</param>
		public virtual void ReadXml(XmlReader reader)
		{
			this.BeforeDeserialize();

			// A loaded collection is enabled whatever its previous state was.
			this.IsEnabled = true;

			// Expects the reader to be on the collection's start element, and moves it to the
			// first child.
			reader.Read();

			// Reads consecutive Type elements and stops at the first node that is not an element,
			// such as the collection's closing tag, leaving the reader there.
			while (reader.NodeType == XmlNodeType.Element)
			{
				if (reader.Name != "Type")
					throw new XmlException(String.Format("Invalid test file! Expecting <{0}> start element, found <{1}> instead!", "Type", reader.Name));

				string s = reader.GetAttribute("type");

				//validate the String
				if (String.IsNullOrEmpty(s))
					throw new XmlException(String.Format("Invalid test file! Attribute '{0}' of element '{1}' cannot be null or empty!", "type", "Type"));

				// The true argument makes a type name that cannot be resolved throw an exception
				// instead of returning null.
				Type type = Type.GetType(s, true);

				//validate type					
				if (!type.IsSubclassOf(typeof(TestType)))
					throw new XmlException(String.Format("Invalid test file! Specified test type '{0}' is not a valid test type!", type));

				// Reads the element type from the base class's generic argument. For
				// Int64TestAttributeCollection the base is TestTypeCollection<Int64TestAttribute>,
				// so the expected type is Int64TestAttribute.
				Type expectedType = this.GetType().BaseType.GetGenericArguments()[0];

				// The exact element type or any subclass of it is accepted. Any other TestType is
				// rejected.
				if (type != expectedType && (!type.IsSubclassOf(expectedType)))
					throw new XmlException(String.Format("Invalid test file! Specified test type '{0}' does not match type {1} expected by the test type collection!", type, expectedType));

				//Passed the checks, lets create the instance
				TestType tt = Activator.CreateInstance(type) as TestType;

				//to get the root and other things
				tt.ParentNode = this;

				//we are done fiddling around, lets add the item to the collection.
				MethodInfo mi = this.GetType().GetMethod("Add", new Type[] { type });
				// Adding through the reflected Add method runs OnAddingItem, so ChildNodes and the
				// cache are updated just as for a normal add.
				mi.Invoke(this, new object[] { tt });

				//check if there is anything else to do
				if (!reader.IsEmptyElement)
				{
					bool hasContent = !reader.IsEmptyElement;

					// For a non-empty element, the item reads its own content and must leave the
					// reader on the matching </Type> end tag, which is checked next.
					tt.ReadXml(reader);
					if (hasContent) // if the element was empty the node is already finished, so the end must not be read
					{

						if (reader.NodeType != XmlNodeType.EndElement)
							throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, instead found node of type {1}!", "Type", reader.NodeType.ToString()));

						if (reader.Name != "Type")
							throw new XmlException(String.Format("Invalid test file! Expecting </{0}> end element, found </{1}> instead!", "Type", reader.Name));
					}
				}

				// Moves past the </Type> end tag, or past an empty <Type/> element, to the next
				// sibling.
				reader.Read();
			}

			this.AfterDeserialize();
		}

		/// <summary>
		/// Retrieves the schema of the test type; none is provided.
		/// </summary>
		/// <returns>Always null.</returns>
		public virtual XmlSchema GetSchema()
		{
			return null;
		}
		#endregion
	}
}
