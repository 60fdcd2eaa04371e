/*
 * Lays out and paints the text block shown for a test node in the designer: an optional node-id
 * line, a list of information pieces, and nested child blocks indented beneath. GetSize and
 * DrawImage walk the same structure so that the measured height matches the painted height.
 * GetSize also creates and refreshes the id piece that DrawImage later draws, so a block must be
 * measured before it is drawn. Either method reports an exception by measuring or painting its
 * messages in red instead of throwing.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrora.Practices.Common.Light.Collections;

namespace AnyTester.Core.Designer.Information
{
	/// <summary>
	/// Descrição resumida de TestNodeInformation.
	/// </summary>
	public class TestNodeInformation : CustomList<ITestNodeInformationPiece>
	{
		#region ERROR_FONT STATIC ATTR
		/// <summary>
		/// Bold font used to measure and paint exception text in place of the block.
		/// </summary>
		private static readonly Font ERROR_FONT = new Font("Verdana", 10, FontStyle.Bold);
		#endregion

		#region TAB_VALUE ATTR
		/// <summary>
		/// Horizontal indent in pixels for pieces and inner blocks; GetSize adds it to every width,
		/// so a 100-pixel piece yields a 120-pixel block.
		/// </summary>
		private const int TAB_VALUE = 20;
		#endregion
		#region _innerInformations ATTR
		/// <summary>
		/// Child blocks, drawn after this block's own pieces and shifted one more TAB_VALUE; hidden
		/// ones are skipped both when drawing and when sizing.
		/// </summary>
		private CustomList<TestNodeInformation> _innerInformations =
			new CustomList<TestNodeInformation>();
		#endregion
		#region _isVisible ATTR
		private bool _isVisible = true;
		#endregion
		#region _idInfo ATTR
		private TestNodeInformationPiece _idInfo;
		#endregion
		#region _owner ATTR
		private ITestNode _owner;
		#endregion
		
		#region PROP Drawing
		public event Action Drawing;
		#endregion
		#region PROP Drawn
		public event Action Drawn;
		#endregion
		#region PROP InnerInformations
		public CustomList<TestNodeInformation> InnerInformations
		{
			get
			{
				return _innerInformations;
			}
		}
		#endregion
		#region PROP IsVisible
		public bool IsVisible {
			get {
				// A block is visible only when its own flag is set and its owner node is visible,
				// so hiding the node hides the block whatever the flag says.
				return (_isVisible && _owner.IsVisible);
			}
			set {
				if (_isVisible != value) {
					// The cached image is invalidated before the flag changes so that it is
					// redrawn with the new layout; assigning the current value does nothing.
					ClearCachedImage();
					_isVisible = value;
				}
			}
		}
		#endregion
		#region PROP Owner
		public ITestNode Owner {
			get {
				return _owner;
			}
		}
		#endregion
		
		public TestNodeInformation(ITestNode owner)
		{
			if (owner == null)
				throw new ArgumentNullException("owner");
			
			_owner = owner;
		}
		
		// forbid empty constructor
		private TestNodeInformation() { }
		
		/// <summary>
		/// Only delegates upward: each call passes to the parent node's information, recursing
		/// until a node with no parent is reached.
		/// </summary>
		public void ClearCachedImage()
		{
			if (_owner.ParentNode != null)
				_owner.ParentNode.Information.ClearCachedImage();
		}
		
		public void DrawImage(Graphics g, int x0, int y0)
		{
			// Drawing fires first, as it does in GetSize, so subscribers can update the pieces
			// before they are painted.
			try {
				if (this.Drawing != null)
					this.Drawing();
				
				int xOffset = x0;
				int yOffset = y0;
				Size size;
				
				// Draw node id info
                if (!_owner.NodeId.IsHidden)
                {
                    // _idInfo is only created in GetSize; drawing without an earlier GetSize fails
                    // here and falls through to the error painting below.
                    size = _idInfo.GetSize();
                    _idInfo.Draw(g, xOffset, yOffset);
                    yOffset += size.Height;
                }
				
				// The id line starts at x0, while pieces and inner blocks start one tab to the
				// right; for example, x0 = 10 puts the pieces at 30.
				xOffset += TAB_VALUE;
				
				// Draw the list of test node informations itens
                List<ITestNodeInformationPiece> list = this.OrderBy(inInfoPiece => inInfoPiece.GetText()).ToList();
                // Pieces are drawn sorted by their text, not in insertion order, and each one is
                // stacked below the previous one by its height.
                foreach (ITestNodeInformationPiece informationPiece in list) 
                {
					size = informationPiece.GetSize();
					informationPiece.Draw(g, xOffset, yOffset);
					yOffset += size.Height;
				}
				
				// Draw inner informations
				foreach (TestNodeInformation innerInformation in this.InnerInformations) {
					if (!innerInformation.IsVisible)
						continue;
					
					innerInformation.DrawImage(g, xOffset, yOffset);
					// Advances by the child's full measured height, which includes the child's own
					// children, so sibling blocks never overlap.
					yOffset += innerInformation.GetSize().Height;
				}
				
				if (this.Drawn != null)
					this.Drawn();
			} catch (Exception e) {
				// On any failure the error text is painted at the block's origin instead of
				// throwing.
				string msg = e.GetAllMessagesAndStackTrace();
				g.DrawString(msg, ERROR_FONT, Brushes.Red, x0, y0);
			}
		}
		
		/// <summary>
		/// The width is the widest piece or visible child plus TAB_VALUE, and the height is the sum
		/// of their heights. For example, pieces of 80×15 and 120×15 plus a child of 50×30 give a
		/// width of max(100, 140, 70) = 140 and a height of 15 + 15 + 30 = 60.
		/// </summary>
		public Size GetSize() {
			// return item size
			Size result = new Size(1, 1);
			try {
				if (this.Drawing != null)
					this.Drawing();
				
				int width = 0;
				int height = 0;
				
				// itens
                if (!_owner.NodeId.IsHidden)
                {
                    // The id piece is built once and reused; its text is refreshed on each call so
                    // that a changed id is picked up.
                    if (_idInfo == null)
                        _idInfo = new TestNodeInformationPiece(
                            TestNodeInformationPiece.DEFAULT_BRUSH,
                            KeyValueTestNodeInformationPiece.DEFAULT_FONT,
                            Owner.NodeId.ToString());
                    _idInfo.Text = Owner.NodeId.ToString();
                    // The id piece joins this list only for the measuring loop and is removed
                    // right after it, so it never appears among the sorted pieces in DrawImage.
                    if (!this.Contains(_idInfo))
                        this.Add(_idInfo);
                }
				foreach (ITestNodeInformationPiece informationPiece in this) {
					Size size = informationPiece.GetSize();
					if (size.Width + TAB_VALUE > width)
						width = size.Width + TAB_VALUE;
					height += size.Height;
				}
				this.Remove(_idInfo);
				
				// inner informations
				if (this.InnerInformations.Count > 0)
                {
                    foreach (TestNodeInformation innerInformation in this.InnerInformations)
                    {
                        if (innerInformation.IsVisible)
                        {
                            Size size = innerInformation.GetSize();
                            if (size.Width + TAB_VALUE > width)
                                width = size.Width + TAB_VALUE;
                            height += size.Height;
                        }
					}
				}
				
				// A zero dimension is raised to 1, so an empty block still measures 1×1.
				if (width == 0)
					width = 1;
				if (height == 0)
					height = 1;
				result = new Size(width, height);
			} catch (Exception e) {
				string msg = e.GetAllMessagesAndStackTrace();
				// On failure the size is that of the error text, which is what DrawImage paints in
				// that case.
				Size strSize = TextRenderer.MeasureText(msg, ERROR_FONT);
				result = new Size(strSize.Width, strSize.Height);
			}
			return result;
		}
	}
}
