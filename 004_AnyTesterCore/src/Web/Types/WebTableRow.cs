/*
 * Describes one table row with a Cells collection and an Index, created and initialized in the
 * same way as the table's attributes: create if missing, add as a child, then configure.
 * WebTableRow.CreateCell builds a cell for a column name through overridable hooks, adds it to
 * Cells, and fills in its ColumnName and Index.
 */
namespace AnyTester.Core.Web.Types
{
	using System.ComponentModel;
	using AnyTester.Core.Attributes;

	public abstract class WebTableRowGenerated : WebElement
	{
		private WebTableRowCellCollectionTestAttribute _Cells;
		/// <summary>
		/// Células da linha da tabela
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DisplayName("Células"), Category("Data"), Description("Células da linha da tabela")]
		[TestAttributeMetaData(Name="Cells",Label="Células",ValueType = typeof(WebTableRowCellCollection))]
		public WebTableRowCellCollectionTestAttribute Cells
		{
			get
			{
				return _Cells;
			}
			set
			{
				if (!ReferenceEquals(_Cells, value))
				{
					_Cells = value;
				}
			}
		}

		private Int32TestAttribute _Index;
		/// <summary>
		/// Index of table row in the table.
		/// </summary>
		[ReadOnly(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TestAttributeMetaData(Name="Index",Label="Índice",ValueType = typeof(int?))]
		[DisplayName("Índice"), Category("Data"), DefaultValue(null), Description("Índice da linha linha na tabela.")]
		public Int32TestAttribute Index
		{
			get
			{
				return _Index;
			}
			set
			{
				if (!ReferenceEquals(_Index, value))
				{
					_Index = value;
				}
			}
		}

		/// <summary>
		/// Method responsible for Initialize the CellsAttribute
		/// </summary>
		/// <param name="att">Test Attribute to Initialize</param>
		public virtual void InitializeCellsAttribute(WebTableRowCellCollectionTestAttribute att)
		{
		 	if(att != null) att.ParentNode = this;
			var tni = att.NodeId as TestNodeIdentifier;
			tni.Name = "Cells";
			tni.Label = "Células";
			// Cells is edited through its own collection editor and is not shown as a regular
			// visible attribute.
			att.ValueEditor = new WebTableRowCellCollectionEditor(typeof(WebTableRowCellCollection));
			att.IsRequired = false;
			att.IsVisible = false;
		}

		/// <summary>
		/// Method responsible for Initialize the IndexAttribute
		/// </summary>
		/// <param name="att">Test Attribute to Initialize</param>
		public virtual void InitializeIndexAttribute(Int32TestAttribute att)
		{
		 	if(att != null) att.ParentNode = this;
			var tni = att.NodeId as TestNodeIdentifier;
			tni.Name = "Index";
			tni.Label = "Índice";
			// Unlike RowCount on the table, a row's Index is required.
			att.IsRequired = true;
			att.IsVisible = true;
		}

		protected override void OnStartingInitialization()
		{
			base.OnStartingInitialization();
			ITestNode testNode = this;
			// Attributes already assigned are reused; each is added as a child before its
			// Initialize call sets the parent and metadata.
			if (_Cells == null) _Cells = new WebTableRowCellCollectionTestAttribute();
			testNode.ChildNodes.Add(_Cells);
			InitializeCellsAttribute(Cells);

			if (_Index == null) _Index = new Int32TestAttribute();
			testNode.ChildNodes.Add(_Index);
			InitializeIndexAttribute(Index);
		}

		public override object Clone()
		{
   			// This relies on base.Clone returning a WebTableRow; Cells and Index are then replaced
   			// by their own Clone results.
   			var clonedNode = base.Clone() as WebTableRow;
			clonedNode.Cells = Cells.Clone() as WebTableRowCellCollectionTestAttribute;
			clonedNode.Index = Index.Clone() as Int32TestAttribute;

			return clonedNode;
		}
	}

	[DisplayName("WebTableRow")]
	public abstract class WebTableRow : WebTableRowGenerated
	{
		/// <summary>
		/// cria a nova célula na tabela.
		/// </summary>
		public WebTableRowCell CreateCell(string columnName)
		{
			// The cell collection is created when the first cell is requested, and Cells is
			// switched to Value mode.
			if (!Cells.HasValue)
			{
				Cells.Mode = TestAttributeValueMode.Value;
				Cells.Value = new WebTableRowCellCollection();
			}

			var newCell = CreateCellInternal(columnName);
			Cells.Value.Add(
				newCell
				);

			// NormalizeTree runs before ColumnName and Index are written, and each is switched to
			// Value mode first. For example, CreateCell("Nome") stores "Nome" as ColumnName and
			// the result of GetCellIndex("Nome") as Index.
			newCell.NormalizeTree();
			newCell.ColumnName.Mode = TestAttributeValueMode.Value;
			newCell.ColumnName.Value = columnName;
			newCell.Index.Mode = TestAttributeValueMode.Value;
			newCell.Index.Value = this.GetCellIndex(columnName);
			return newCell;
		}

		/// <summary>
		/// Concrete row types must override this; CreateCell calls it first to obtain the cell.
		/// </summary>
		protected virtual WebTableRowCell CreateCellInternal(string columnName)
		{
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// This is called only after the cell has been added, so an exception here leaves the new
		/// cell in Cells without an Index.
		/// </summary>
		protected virtual int GetCellIndex(string columnName)
		{
			throw new System.NotSupportedException();
		}
	}
}
