/*
 * Defines designer node types for file groups, their entries, a file-system FROM clause and a
 * query built from FROM, SELECT, WHERE and result-type parts, plus thin attribute, collection,
 * editor and variable-selection wrappers for each. Every node keeps its parts as child attribute
 * objects. OnStartingInitialization runs the base first, then creates each missing attribute, adds
 * it to ChildNodes and calls its Initialize method to set parent, Name, Label, flags and, for
 * some, a value factory and editor. Clone copies the base object, then swaps in clones of each
 * attribute, so it relies on initialization having filled every field.
 */
using System;
using Ixrora.Practices.Common.Light.Collections;
using System.ComponentModel.Design;
using AnyTester.Core.Attributes;
using System.ComponentModel;
using System.Xml.Serialization;
using AnyTester.Core.Designer;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
namespace AnyTester.Core.Types
{
	public abstract partial class FileSetTestTypeGenerated : TestType
	{
		#region 'BaseDir' LITERAL AttributeProperty Member
		/// <summary>
		/// Holds the base folder attribute. It stays null until OnStartingInitialization creates
		/// it, and that method keeps an instance assigned earlier instead of replacing it.
		/// </summary>
		private StringTestAttribute _BaseDir;
		/// <summary>
		/// ReadOnly stops the property grid from replacing the attribute object itself, and Content
		/// visibility makes designer serialization write the attribute's contents instead of a
		/// reference. The Name and Label here repeat the strings InitializeBaseDirAttribute puts on
		/// the node identifier, so a rename has to change both.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "BaseDir", Label = "Directório Base", ValueType = typeof (string))]		[Description("Directório base do grupo de ficheiros.")]
		[DisplayName("Directório Base")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[Category("Data")]
		public StringTestAttribute BaseDir
		{
			get { return this._BaseDir; }
			// The setter only stores the reference. It neither sets ParentNode nor adds the
			// attribute to ChildNodes, so an attribute assigned after initialization is not wired
			// into the node the way OnStartingInitialization wires the first one.
			set
			{
				// Assignment is skipped when == reports the same value, so assigning the current
				// attribute again does nothing.
				if (!(this._BaseDir == value))
				{
					this._BaseDir = value;
				}
			}
		}
		#endregion

		#region 'Entries' LITERAL AttributeProperty Member
		/// <summary>
		/// Entries attribute. Its value is a FileSetEntryTestTypeCollection of FileSetEntryTestType
		/// items, each holding one Entry string attribute.
		/// </summary>
		private FileSetEntryTestTypeCollectionTestAttribute _Entries;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "Entries", Label = "Entradas", ValueType = typeof (FileSetEntryTestTypeCollection))]		[Description("Lista de entradas.")]
		[DisplayName("Entradas")]
		[ReadOnly(true)]
		[Category("Data")]
		public FileSetEntryTestTypeCollectionTestAttribute Entries
		{
			get { return this._Entries; }
			set
			{
				if (!(this._Entries == value))
				{
					this._Entries = value;
				}
			}
		}
		#endregion

		#region 'Mode' LITERAL AttributeProperty Member
		/// <summary>
		/// Mode attribute. Its value type is the nullable FileSetModeTestEnumeration, so "no mode
		/// chosen" can be represented, and that is what CreateModeAttributeValue yields.
		/// </summary>
		private FileSetModeTestEnumerationTestAttribute _Mode;
		[Category("Behavior")]
		[Description("Modo do grupo de ficheiros.")]
		[DisplayName("Modo")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "Mode", Label = "Modo", ValueType = typeof (FileSetModeTestEnumeration?))]		public FileSetModeTestEnumerationTestAttribute Mode
		{
			get { return this._Mode; }
			set
			{
				if (!(this._Mode == value))
				{
					this._Mode = value;
				}
			}
		}
		#endregion

		#region 'BaseDir' LITERAL AttributeProperty Initialization Method
		/// <summary>
		/// Virtual so a derived type can change how BaseDir is set up. OnStartingInitialization
		/// calls it right after the attribute joins ChildNodes. Unlike Entries and Mode, BaseDir
		/// gets no ValueMethod and no ValueEditor here.
		/// </summary>
		public virtual void InitializeBaseDirAttribute(StringTestAttribute att)
		{
			// OnStartingInitialization always passes a non-null attribute. The next lines read
			// att.NodeId directly, and the casts require NodeId to be a TestNodeIdentifier,
			// otherwise an InvalidCastException is thrown.
			if (att != null) att.ParentNode = this;
			((TestNodeIdentifier) att.NodeId).Name = "BaseDir";
			((TestNodeIdentifier) att.NodeId).Label = "Directório Base";
			// Required and visible are set on every call, overwriting whatever flags an attribute
			// assigned before initialization carried.
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'Entries' LITERAL AttributeProperty Initialization Method
		/// <summary>
		/// Sets up Entries the same way as BaseDir, and also gives it a value factory and a
		/// collection editor.
		/// </summary>
		public virtual void InitializeEntriesAttribute(FileSetEntryTestTypeCollectionTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			// Creating the delegate from the virtual CreateEntriesAttributeValue through this
			// binds to the most derived override, so a subclass override is the factory the
			// attribute receives.
			att.ValueMethod = this.CreateEntriesAttributeValue;
			((TestNodeIdentifier) att.NodeId).Name = "Entries";
			((TestNodeIdentifier) att.NodeId).Label = "Entradas";
			// A new editor is built on each call for FileSetEntryTestTypeCollection, and it is the
			// one attached to this attribute's value.
			att.ValueEditor = new FileSetEntryTestTypeCollectionEditor(typeof(FileSetEntryTestTypeCollection));
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'Entries' LITERAL AttributeProperty Value Creation Method
		/// <summary>
		/// Factory handed to the attribute as ValueMethod. It ignores att and returns a fresh empty
		/// collection on every call, so no two attributes get the same list from it.
		/// </summary>
		public virtual FileSetEntryTestTypeCollection CreateEntriesAttributeValue(TestAttribute<FileSetEntryTestTypeCollection> att)
		{
			return new FileSetEntryTestTypeCollection();
		}
		#endregion

		#region 'Mode' LITERAL AttributeProperty Initialization Method
		/// <summary>
		/// Mode gets a value factory but no editor of its own, unlike Entries.
		/// </summary>
		public virtual void InitializeModeAttribute(FileSetModeTestEnumerationTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			att.ValueMethod = this.CreateModeAttributeValue;
			((TestNodeIdentifier) att.NodeId).Name = "Mode";
			((TestNodeIdentifier) att.NodeId).Label = "Modo";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'Mode' LITERAL AttributeProperty Value Creation Method
		/// <summary>
		/// Returns null, so by default no mode is chosen. The att argument is ignored.
		/// </summary>
		public virtual FileSetModeTestEnumeration? CreateModeAttributeValue(TestAttribute<FileSetModeTestEnumeration?> att)
		{
			return null;
		}
		#endregion

		#region ITestNode Implementation
		/// <summary>
		/// Builds the children in a fixed order (BaseDir, Entries, Mode), which is also their order
		/// in ChildNodes.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			// The base runs first, so TestType's own setup is complete before these children are
			// added.
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
			// Creates the attribute only when the field is empty, so an attribute assigned before
			// initialization is kept and initialized in place.
			if (this._BaseDir == null) this._BaseDir = new StringTestAttribute();
			// The attribute is added to ChildNodes before InitializeBaseDirAttribute sets its
			// ParentNode, Name and Label.
			thisNode.ChildNodes.Add(this._BaseDir);
			// Goes through the property, which returns the field just filled, and dispatches to
			// any override of the virtual initializer.
			this.InitializeBaseDirAttribute(this.BaseDir);
			if (this._Entries == null) this._Entries = new FileSetEntryTestTypeCollectionTestAttribute();
			thisNode.ChildNodes.Add(this._Entries);
			this.InitializeEntriesAttribute(this.Entries);
			if (this._Mode == null) this._Mode = new FileSetModeTestEnumerationTestAttribute();
			thisNode.ChildNodes.Add(this._Mode);
			this.InitializeModeAttribute(this.Mode);
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Copies the group. base.Clone produces the new object, then each attribute is replaced by
		/// its own clone, so edits on the copy do not reach the source's attribute objects.
		/// </summary>
		public override object Clone()
		{
			// This cast means only a FileSetTestType or a subclass of it can be cloned here. Any
			// other subclass of FileSetTestTypeGenerated gets an InvalidCastException.
			FileSetTestType result = (FileSetTestType)base.Clone();
			// Needs the source attributes to exist. Before OnStartingInitialization these fields
			// are null, and the Clone calls throw NullReferenceException.
			result.BaseDir = (StringTestAttribute)this.BaseDir.Clone();
			result.Entries = (FileSetEntryTestTypeCollectionTestAttribute)this.Entries.Clone();
			result.Mode = (FileSetModeTestEnumerationTestAttribute)this.Mode.Clone();
			return result;
		}
		#endregion
	}
}

namespace AnyTester.Core.Types
{
	[DisplayName("Grupo de Ficheiros")]
	public partial class FileSetTestType : FileSetTestTypeGenerated
	{
	}
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeCollection : TestTypeCollection<FileSetTestType> { }
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeCollectionTestAttributeGenerated : TestAttribute<FileSetTestTypeCollection> { }
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeCollectionTestAttribute : FileSetTestTypeCollectionTestAttributeGenerated
	{
	}
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeCollectionEditor : TestTypeCollectionEditor{
		/// <summary>
		/// Only passes the collection type to TestTypeCollectionEditor. InitializeFileSetsAttribute
		/// builds one of these with typeof(FileSetTestTypeCollection).
		/// </summary>
		public FileSetTestTypeCollectionEditor(Type type) : base (type){}
	}
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeTestAttributeGenerated : TestAttribute<FileSetTestType> { }
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeTestAttribute : FileSetTestTypeTestAttributeGenerated
	{
	}
}

namespace AnyTester.Core.Types
{
	public partial class FileSetTestTypeVariablesListSelection : Designer.TestVariableListSelection<FileSetTestType>
	{}
}

#region 'FileSetEntryTestType' Definition
namespace AnyTester.Core.Types
{
	public abstract partial class FileSetEntryTestTypeGenerated : TestType
	{
		#region 'Entry' LITERAL AttributeProperty Member
		/// <summary>
		/// Holds the single string of a file group entry. It follows the same create-if-null
		/// lifecycle as BaseDir.
		/// </summary>
		private StringTestAttribute _Entry;
		[DisplayName("Entrada")]
		[TestAttributeMetaDataAttribute(Name = "Entry", Label = "Entrada", ValueType = typeof (string))]		[Category("Data")]
		[DefaultValue(null)]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Entrada")]
		public StringTestAttribute Entry
		{
			get { return this._Entry; }
			set
			{
				if (!(this._Entry == value))
				{
					this._Entry = value;
				}
			}
		}
		#endregion

		#region 'Entry' LITERAL AttributeProperty Initialization Method
		/// <summary>
		/// Sets the parent, the Name "Entry", the Label and the flags. Like BaseDir, Entry gets no
		/// value factory or editor.
		/// </summary>
		public virtual void InitializeEntryAttribute(StringTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			((TestNodeIdentifier) att.NodeId).Name = "Entry";
			((TestNodeIdentifier) att.NodeId).Label = "Entrada";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region ITestNode Implementation
		/// <summary>
		/// After the base setup, adds Entry as the only child, creating it when none was assigned
		/// beforehand.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
			if (this._Entry == null) this._Entry = new StringTestAttribute();
			thisNode.ChildNodes.Add(this._Entry);
			this.InitializeEntryAttribute(this.Entry);
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Same pattern as the group's Clone: cast the base copy to FileSetEntryTestType, then
		/// replace Entry with a clone. Entry must already be initialized, or this throws
		/// NullReferenceException.
		/// </summary>
		public override object Clone()
		{
			FileSetEntryTestType result = (FileSetEntryTestType)base.Clone();
			result.Entry = (StringTestAttribute)this.Entry.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region 'FileSetEntryTestType' Definition
namespace AnyTester.Core.Types
{
	[DisplayName("Entrada de Grupo de Ficheiros")]
	public partial class FileSetEntryTestType : FileSetEntryTestTypeGenerated
	{
	}
}
#endregion

#region 'FileSetEntryTestTypeCollection' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeCollection : TestTypeCollection<FileSetEntryTestType> { }
}
#endregion

#region 'FileSetEntryTestTypeCollectionTestAttribute' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeCollectionTestAttributeGenerated : TestAttribute<FileSetEntryTestTypeCollection> { }
}
#endregion

#region 'FileSetEntryTestTypeCollectionTestAttribute' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeCollectionTestAttribute : FileSetEntryTestTypeCollectionTestAttributeGenerated
	{
	}
}
#endregion

#region 'FileSetEntryTestTypeCollectionEditor' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeCollectionEditor : TestTypeCollectionEditor{
		/// <summary>
		/// InitializeEntriesAttribute creates one of these per call with
		/// typeof(FileSetEntryTestTypeCollection).
		/// </summary>
		public FileSetEntryTestTypeCollectionEditor(Type type) : base (type){}
	}
}
#endregion

#region 'FileSetEntryTestTypeTestAttribute' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeTestAttributeGenerated : TestAttribute<FileSetEntryTestType> { }
}
#endregion

#region 'FileSetEntryTestTypeTestAttribute' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeTestAttribute : FileSetEntryTestTypeTestAttributeGenerated
	{
	}
}
#endregion

#region 'FileSetEntryTestTypeVariablesListSelection' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetEntryTestTypeVariablesListSelection : Designer.TestVariableListSelection<FileSetEntryTestType>
	{}
}
#endregion

#region 'FileSetModeTestEnumerationAttribute' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetModeTestEnumerationTestAttributeGenerated : TestAttribute<FileSetModeTestEnumeration?> {}
}
#endregion

#region 'FileSetModeTestEnumerationAttribute' Definition
namespace AnyTester.Core.Types
{
	public partial class FileSetModeTestEnumerationTestAttribute : FileSetModeTestEnumerationTestAttributeGenerated
	{}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	public abstract partial class FileSystemFromClauseTestTypeGenerated : FromClauseTestType
	{
		#region 'FileSets' LITERAL AttributeProperty Member
		/// <summary>
		/// The list of file groups that make up the source of a file-system FROM clause. It is
		/// created and wired in OnStartingInitialization like the group's attributes.
		/// </summary>
		private FileSetTestTypeCollectionTestAttribute _FileSets;
		[Description("Grupos de ficheiros a serem incluídos na origem da pesquisa.")]
		[TestAttributeMetaDataAttribute(Name = "FileSets", Label = "Grupos de Ficheiros", ValueType = typeof (FileSetTestTypeCollection))]		[Category("Data")]
		[DisplayName("Grupos de Ficheiros")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FileSetTestTypeCollectionTestAttribute FileSets
		{
			get { return this._FileSets; }
			set
			{
				if (!(this._FileSets == value))
				{
					this._FileSets = value;
				}
			}
		}
		#endregion

		#region 'FileSets' LITERAL AttributeProperty Initialization Method
		/// <summary>
		/// Wires FileSets to its parent, to the CreateFileSetsAttributeValue factory and to a
		/// FileSetTestTypeCollectionEditor, the same setup Entries gets one level down.
		/// </summary>
		public virtual void InitializeFileSetsAttribute(FileSetTestTypeCollectionTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			att.ValueMethod = this.CreateFileSetsAttributeValue;
			((TestNodeIdentifier)att.NodeId).Name = "FileSets";
			((TestNodeIdentifier)att.NodeId).Label = "Grupos de Ficheiros";
			att.ValueEditor = new FileSetTestTypeCollectionEditor(typeof(FileSetTestTypeCollection));
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'FileSets' LITERAL AttributeProperty Value Creation Method
		/// <summary>
		/// Returns a new empty FileSetTestTypeCollection on each call and ignores att.
		/// </summary>
		public virtual FileSetTestTypeCollection CreateFileSetsAttributeValue(TestAttribute<FileSetTestTypeCollection> att)
		{
			return new FileSetTestTypeCollection();
		}
		#endregion

		#region ITestNode Implementation
		/// <summary>
		/// Runs FromClauseTestType's initialization through base first, then adds FileSets as this
		/// type's only extra child.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
			if (this._FileSets == null) this._FileSets = new FileSetTestTypeCollectionTestAttribute();
			thisNode.ChildNodes.Add(this._FileSets);
			this.InitializeFileSetsAttribute(this.FileSets);
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Requires the base copy to be a FileSystemFromClauseTestType. FileSets is then cloned, so
		/// the copy gets its own collection attribute.
		/// </summary>
		public override object Clone()
		{
			FileSystemFromClauseTestType result = (FileSystemFromClauseTestType)base.Clone();
			result.FileSets = (FileSetTestTypeCollectionTestAttribute)this.FileSets.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	[DisplayName("Pastas/Ficheiros")]
	public partial class FileSystemFromClauseTestType : FileSystemFromClauseTestTypeGenerated
	{
	}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class FileSystemFromClauseTestTypeTestAttributeGenerated : TestAttribute<FileSystemFromClauseTestType> {}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class FileSystemFromClauseTestTypeTestAttribute : FileSystemFromClauseTestTypeTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class FileSystemFromClauseTestTypeVariablesListSelection : Designer.TestVariableListSelection<FileSystemFromClauseTestType>
	{}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class FromClauseTestTypeTestAttributeGenerated : TestAttribute<FromClauseTestType> {}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class FromClauseTestTypeTestAttribute : FromClauseTestTypeTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class FromClauseTestTypeVariablesListSelection : Designer.TestVariableListSelection<FromClauseTestType>
	{}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	public abstract partial class QueryGenerated : TestType
	{
		#region 'FromClause' LITERAL AttributeProperty Member
		/// <summary>
		/// Typed as the FromClauseTestType base, so any FROM clause subclass, such as
		/// FileSystemFromClauseTestType, can be held here.
		/// </summary>
		private FromClauseTestTypeTestAttribute _FromClause;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("Cláusula FROM")]
		[TestAttributeMetaDataAttribute(Name = "FromClause", Label = "Cláusula FROM", ValueType = typeof (FromClauseTestType))]		[ReadOnly(true)]
		[Category("Data")]
		[Description("Definição da cláusula FROM.")]
		public FromClauseTestTypeTestAttribute FromClause
		{
			get { return this._FromClause; }
			set
			{
				if (!(this._FromClause == value))
				{
					this._FromClause = value;
				}
			}
		}
		#endregion

		#region 'ResultSet' LITERAL AttributeProperty Member
		/// <summary>
		/// Result type as a nullable enumeration attribute, which CreateResultSetAttributeValue
		/// leaves null.
		/// </summary>
		private QueryResultSetTypeTestEnumerationTestAttribute _ResultSet;
		[ReadOnly(true)]
		[Category("Data")]
		[TestAttributeMetaDataAttribute(Name = "ResultSet", Label = "Tipo Resultado", ValueType = typeof (QueryResultSetTypeTestEnumeration?))]		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Description("Indica o tipo de resultado da pesquisa")]
		[DisplayName("Tipo Resultado")]
		public QueryResultSetTypeTestEnumerationTestAttribute ResultSet
		{
			get { return this._ResultSet; }
			set
			{
				if (!(this._ResultSet == value))
				{
					this._ResultSet = value;
				}
			}
		}
		#endregion

		#region 'SelectClause' LITERAL AttributeProperty Member
		/// <summary>
		/// SELECT clause attribute. Like FromClause, it gets no value factory in its initializer.
		/// </summary>
		private SelectClauseTestTypeTestAttribute _SelectClause;
		[Category("Data")]
		[TestAttributeMetaDataAttribute(Name = "SelectClause", Label = "Cláusula SELECT", ValueType = typeof (SelectClauseTestType))]		[Description("Definição da cláusula SELECT.")]
		[DisplayName("Cláusula SELECT")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SelectClauseTestTypeTestAttribute SelectClause
		{
			get { return this._SelectClause; }
			set
			{
				if (!(this._SelectClause == value))
				{
					this._SelectClause = value;
				}
			}
		}
		#endregion

		#region 'WhereClause' LITERAL AttributeProperty Member
		/// <summary>
		/// Root of the WHERE clause. Its factory produces a new QueryWhereClauseGroupTestType.
		/// </summary>
		private QueryWhereClauseGroupTestTypeTestAttribute _WhereClause;
		[Category("Data")]
		[DisplayName("Cláusula WHERE")]
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaDataAttribute(Name = "WhereClause", Label = "Cláusula WHERE", ValueType = typeof (QueryWhereClauseGroupTestType))]		[Description("Definição da cláusula WHERE.")]
		public QueryWhereClauseGroupTestTypeTestAttribute WhereClause
		{
			get { return this._WhereClause; }
			set
			{
				if (!(this._WhereClause == value))
				{
					this._WhereClause = value;
				}
			}
		}
		#endregion

		#region 'FromClause' LITERAL AttributeProperty Initialization Method
		/// <summary>
		/// FromClause and SelectClause get no ValueMethod or ValueEditor here, unlike ResultSet and
		/// WhereClause.
		/// </summary>
		public virtual void InitializeFromClauseAttribute(FromClauseTestTypeTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			((TestNodeIdentifier) att.NodeId).Name = "FromClause";
			((TestNodeIdentifier) att.NodeId).Label = "Cláusula FROM";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'ResultSet' LITERAL AttributeProperty Initialization Method
		public virtual void InitializeResultSetAttribute(QueryResultSetTypeTestEnumerationTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			// Binds the virtual factory through this, so an override in Query or below is the one
			// used.
			att.ValueMethod = this.CreateResultSetAttributeValue;
			((TestNodeIdentifier) att.NodeId).Name = "ResultSet";
			((TestNodeIdentifier) att.NodeId).Label = "Tipo Resultado";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'ResultSet' LITERAL AttributeProperty Value Creation Method
		/// <summary>
		/// Null means no result type is chosen by default. The att argument is ignored.
		/// </summary>
		public virtual QueryResultSetTypeTestEnumeration? CreateResultSetAttributeValue(TestAttribute<QueryResultSetTypeTestEnumeration?> att)
		{
			return null;
		}
		#endregion

		#region 'SelectClause' LITERAL AttributeProperty Initialization Method
		public virtual void InitializeSelectClauseAttribute(SelectClauseTestTypeTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			((TestNodeIdentifier) att.NodeId).Name = "SelectClause";
			((TestNodeIdentifier) att.NodeId).Label = "Cláusula SELECT";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'WhereClause' LITERAL AttributeProperty Initialization Method
		public virtual void InitializeWhereClauseAttribute(QueryWhereClauseGroupTestTypeTestAttribute att)
		{
			if (att != null) att.ParentNode = this;
			// Same binding as ResultSet: the delegate targets the most derived
			// CreateWhereClauseAttributeValue.
			att.ValueMethod = this.CreateWhereClauseAttributeValue;
			((TestNodeIdentifier) att.NodeId).Name = "WhereClause";
			((TestNodeIdentifier) att.NodeId).Label = "Cláusula WHERE";
			att.IsRequired = true;
			att.IsVisible = true;
		}
		#endregion

		#region 'WhereClause' LITERAL AttributeProperty Value Creation Method
		/// <summary>
		/// Each call gives the WHERE attribute its own new group object.
		/// </summary>
		public virtual QueryWhereClauseGroupTestType CreateWhereClauseAttributeValue(TestAttribute<QueryWhereClauseGroupTestType> att)
		{
			return new QueryWhereClauseGroupTestType();
		}
		#endregion

		#region ITestNode Implementation
		/// <summary>
		/// Adds the children in the order FromClause, ResultSet, SelectClause, WhereClause. Each is
		/// created only if not already assigned and is initialized right after it joins ChildNodes.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
			if (this._FromClause == null) this._FromClause = new FromClauseTestTypeTestAttribute();
			thisNode.ChildNodes.Add(this._FromClause);
			this.InitializeFromClauseAttribute(this.FromClause);
			if (this._ResultSet == null) this._ResultSet = new QueryResultSetTypeTestEnumerationTestAttribute();
			thisNode.ChildNodes.Add(this._ResultSet);
			this.InitializeResultSetAttribute(this.ResultSet);
			if (this._SelectClause == null) this._SelectClause = new SelectClauseTestTypeTestAttribute();
			thisNode.ChildNodes.Add(this._SelectClause);
			this.InitializeSelectClauseAttribute(this.SelectClause);
			if (this._WhereClause == null) this._WhereClause = new QueryWhereClauseGroupTestTypeTestAttribute();
			thisNode.ChildNodes.Add(this._WhereClause);
			this.InitializeWhereClauseAttribute(this.WhereClause);
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Casts the base copy to Query, then clones all four parts. Every part must be initialized
		/// first, or the Clone calls throw NullReferenceException.
		/// </summary>
		public override object Clone()
		{
			Query result = (Query)base.Clone();
			result.FromClause = (FromClauseTestTypeTestAttribute)this.FromClause.Clone();
			result.ResultSet = (QueryResultSetTypeTestEnumerationTestAttribute)this.ResultSet.Clone();
			result.SelectClause = (SelectClauseTestTypeTestAttribute)this.SelectClause.Clone();
			result.WhereClause = (QueryWhereClauseGroupTestTypeTestAttribute)this.WhereClause.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	[DisplayName("Query")]
	public partial class Query : QueryGenerated
	{
	}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryTestAttributeGenerated : TestAttribute<Query> {}		
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryTestAttribute : QueryTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class QueryVariablesListSelection : Designer.TestVariableListSelection<Query>
	{}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	public abstract partial class QueryAfterTypeWhereClauseTestTypeGenerated : TestType
	{
		#region ITestNode Implementation
		/// <summary>
		/// Registers nothing beyond what base.OnStartingInitialization sets up, since this type
		/// declares no attributes.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Makes only the base copy, cast to QueryAfterTypeWhereClauseTestType, because this type
		/// has no attributes of its own to clone.
		/// </summary>
		public override object Clone()
		{
			QueryAfterTypeWhereClauseTestType result = (QueryAfterTypeWhereClauseTestType)base.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	[DisplayName("")]
	public partial class QueryAfterTypeWhereClauseTestType : QueryAfterTypeWhereClauseTestTypeGenerated
	{
	}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryAfterTypeWhereClauseTestTypeTestAttributeGenerated : TestAttribute<QueryAfterTypeWhereClauseTestType> {}		
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryAfterTypeWhereClauseTestTypeTestAttribute : QueryAfterTypeWhereClauseTestTypeTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class QueryAfterTypeWhereClauseTestTypeVariablesListSelection : Designer.TestVariableListSelection<QueryAfterTypeWhereClauseTestType>
	{}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	public abstract partial class QueryAttributeWhereClauseTestTypeGenerated : TestType
	{
		#region ITestNode Implementation
		/// <summary>
		/// Like the other WHERE clause kinds here, declares no child attributes and defers wholly
		/// to the base initialization.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// The cast requires the base copy to be a QueryAttributeWhereClauseTestType. Nothing
		/// further is copied.
		/// </summary>
		public override object Clone()
		{
			QueryAttributeWhereClauseTestType result = (QueryAttributeWhereClauseTestType)base.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	[DisplayName("")]
	public partial class QueryAttributeWhereClauseTestType : QueryAttributeWhereClauseTestTypeGenerated
	{
	}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryAttributeWhereClauseTestTypeTestAttributeGenerated : TestAttribute<QueryAttributeWhereClauseTestType> {}		
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryAttributeWhereClauseTestTypeTestAttribute : QueryAttributeWhereClauseTestTypeTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class QueryAttributeWhereClauseTestTypeVariablesListSelection : Designer.TestVariableListSelection<QueryAttributeWhereClauseTestType>
	{}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	public abstract partial class QueryBeforeTypeWhereClauseTestTypeGenerated : TestType
	{
		#region ITestNode Implementation
		/// <summary>
		/// No child attributes are added beyond those the base provides.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Returns the base copy cast to QueryBeforeTypeWhereClauseTestType. A copy of another type
		/// throws InvalidCastException.
		/// </summary>
		public override object Clone()
		{
			QueryBeforeTypeWhereClauseTestType result = (QueryBeforeTypeWhereClauseTestType)base.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	[DisplayName("")]
	public partial class QueryBeforeTypeWhereClauseTestType : QueryBeforeTypeWhereClauseTestTypeGenerated
	{
	}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryBeforeTypeWhereClauseTestTypeTestAttributeGenerated : TestAttribute<QueryBeforeTypeWhereClauseTestType> {}		
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryBeforeTypeWhereClauseTestTypeTestAttribute : QueryBeforeTypeWhereClauseTestTypeTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class QueryBeforeTypeWhereClauseTestTypeVariablesListSelection : Designer.TestVariableListSelection<QueryBeforeTypeWhereClauseTestType>
	{}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	public abstract partial class QueryChildWhereClauseTestTypeGenerated : TestType
	{
		#region ITestNode Implementation
		/// <summary>
		/// Declares no attributes, so initialization is only the base call.
		/// </summary>
		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode thisNode = this as ITestNode;
		}
		#endregion

		#region TestType Implementation
		/// <summary>
		/// Only the base copy is made, cast to QueryChildWhereClauseTestType, since there is
		/// nothing of its own to clone.
		/// </summary>
		public override object Clone()
		{
			QueryChildWhereClauseTestType result = (QueryChildWhereClauseTestType)base.Clone();
			return result;
		}
		#endregion
	}
}
#endregion

#region Block TestType
namespace AnyTester.Core.Types
{
	[DisplayName("")]
	public partial class QueryChildWhereClauseTestType : QueryChildWhereClauseTestTypeGenerated
	{
	}
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryChildWhereClauseTestTypeTestAttributeGenerated : TestAttribute<QueryChildWhereClauseTestType> {}		
}
#endregion

#region Block TestTypeTestAttribute
namespace AnyTester.Core.Types
{
	public partial class QueryChildWhereClauseTestTypeTestAttribute : QueryChildWhereClauseTestTypeTestAttributeGenerated
	{}
}
#endregion

#region Block TestTypeVariablesListSelection
namespace AnyTester.Core.Types
{
	public partial class QueryChildWhereClauseTestTypeVariablesListSelection : Designer.TestVariableListSelection<QueryChildWhereClauseTestType>
	{}
}
#endregion
