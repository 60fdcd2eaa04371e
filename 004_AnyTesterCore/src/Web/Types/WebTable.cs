/*
 * Describes a table on the tested page through three attributes: HasHeader, RowCount and Rows.
 * During initialization, the generated base creates each attribute if it is missing, adds it as a
 * child node, and then names, labels and configures it. Clone replaces each attribute on the copy
 * with that attribute's own clone. WebTable adds CreateNewRow, which makes sure a row collection
 * exists and leaves the construction of the concrete row to subclasses.
 */
namespace AnyTester.Core.Web.Types
{
	using System;
	using System.ComponentModel;
	using AnyTester.Core.Attributes;

	public abstract class WebTableGenerated : WebElement
	{
		private BooleanTestAttribute _HasHeader;
		/// <summary>
		/// Indica se a tabela possui cabeçalho?
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="HasHeader",Label="Possui Cabeçalho?",ValueType = typeof(bool?))]
		[DisplayName("Possui Cabeçalho?"), Category("Data"), DefaultValue(true), Description("Indica se a tabela possui cabeçalho?")]
		public BooleanTestAttribute HasHeader
		{
			get
			{
				return _HasHeader;
			}
			set
			{
				// Assigning a different instance only swaps the field. Parenting and metadata are
				// applied only by the Initialize methods during initialization.
				if (!ReferenceEquals(_HasHeader, value))
				{
					_HasHeader = value;
				}
			}
		}

		private Int32TestAttribute _RowCount;
		/// <summary>
		/// Number of rows present in table.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="RowCount",Label="Quantidade de Linhas",ValueType = typeof(int?))]
		[DisplayName("Quantidade de Linhas"), Category("Data"), DefaultValue(null), Description("Número de linhas presente na tabela.")]
		public Int32TestAttribute RowCount
		{
			get
			{
				return _RowCount;
			}
			set
			{
				if (!ReferenceEquals(_RowCount, value))
				{
					_RowCount = value;
				}
			}
		}

		private WebTableRowCollectionTestAttribute _Rows;
		/// <summary>
		/// Linhas da tabela.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="Rows",Label="Linhas",ValueType = typeof(WebTableRowCollection))]
		[DisplayName("Linhas"), Category("Data"), Description("Linhas da tabela.")]
		public WebTableRowCollectionTestAttribute Rows
		{
			get
			{
				return _Rows;
			}
			set
			{
				if (!ReferenceEquals(_Rows, value))
				{
					_Rows = value;
				}
			}
		}

		/// <summary>
		/// Method responsible for Initialize the HasHeaderAttribute
		/// </summary>
		/// <param name="att">Test Attribute to Initialize</param>
		public virtual void InitializeHasHeaderAttribute(BooleanTestAttribute att)
		{
		 	if(att != null) att.ParentNode = this;
			var tni = att.NodeId as TestNodeIdentifier;
			tni.Name = "HasHeader";
			tni.Label = "Possui Cabeçalho?";
			// The default comes from an overridable method, so a subclass can change it; here it
			// returns true, matching DefaultValue(true).
			att.DefaultValueMethod = this.GetHasHeaderAttributeDefaultValue;
			att.IsRequired = true;
			att.IsVisible = true;
		}

		public virtual object GetHasHeaderAttributeDefaultValue()
		{
			return true;
		}

		/// <summary>
		/// Method responsible for Initialize the RowCountAttribute
		/// </summary>
		/// <param name="att">Test Attribute to Initialize</param>
		public virtual void InitializeRowCountAttribute(Int32TestAttribute att)
		{
		 	if(att != null) att.ParentNode = this;
			var tni = att.NodeId as TestNodeIdentifier;
			tni.Name = "RowCount";
			tni.Label = "Quantidade de Linhas";
			// RowCount is optional and has no default-value method, so it stays empty unless set.
			att.IsRequired = false;
			att.IsVisible = true;
		}

		/// <summary>
		/// Method responsible for Initialize the RowsAttribute
		/// </summary>
		/// <param name="att">Test Attribute to Initialize</param>
		public virtual void InitializeRowsAttribute(WebTableRowCollectionTestAttribute att)
		{
		 	if(att != null) att.ParentNode = this;
			var tni = att.NodeId as TestNodeIdentifier;
			tni.Name = "Rows";
			tni.Label = "Linhas";
			// Rows is edited through its own collection editor and is not shown as a regular
			// visible attribute.
			att.ValueEditor = new WebTableRowCollectionEditor(typeof(WebTableRowCollection));
			att.IsRequired = false;
			att.IsVisible = false;
		}

		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode testNode = this;
			// A field already assigned through the setter is kept, and only a missing one is
			// created. Each attribute is added to ChildNodes before its Initialize call sets the
			// parent and metadata.
			if (_HasHeader == null) _HasHeader = new BooleanTestAttribute();
			testNode.ChildNodes.Add(_HasHeader);
			InitializeHasHeaderAttribute(HasHeader);

			if (_RowCount == null) _RowCount = new Int32TestAttribute();
			testNode.ChildNodes.Add(_RowCount);
			InitializeRowCountAttribute(RowCount);

			if (_Rows == null) _Rows = new WebTableRowCollectionTestAttribute();
			testNode.ChildNodes.Add(_Rows);
			InitializeRowsAttribute(Rows);

		}

		public override object Clone()
		{
   			// This relies on base.Clone returning a WebTable; each attribute is then replaced by
   			// its own Clone result.
   			var clonedNode = base.Clone() as WebTable;
			clonedNode.HasHeader = HasHeader.Clone() as BooleanTestAttribute;
			clonedNode.RowCount = RowCount.Clone() as Int32TestAttribute;
			clonedNode.Rows = Rows.Clone() as WebTableRowCollectionTestAttribute;

			return clonedNode;
		}
	}

	[DisplayName("WebTable")]
	public abstract class WebTable : WebTableGenerated
	{
		/// <summary>
		/// cria a nova linha na tabela.
		/// </summary>
		public WebTableRow CreateNewRow()
		{
			// The collection is created on the first row and Rows is switched to Value mode;
			// later calls append to that same collection.
			if (!Rows.HasValue)
			{
				Rows.Mode = TestAttributeValueMode.Value;
				Rows.Value = new WebTableRowCollection();
			}

			// The row is added to the collection before NormalizeTree runs, and the caller then
			// receives it to fill in.
			var newRow = CreateNewRowInternal();
			Rows.Value.Add(
				newRow
				);

			newRow.NormalizeTree();
			return newRow;
		}

		/// <summary>
		/// The base throws NotSupportedException, so CreateNewRow works only on table types that
		/// override this.
		/// </summary>
		protected virtual WebTableRow CreateNewRowInternal()
		{
			throw new NotSupportedException();
		}
	}
}
