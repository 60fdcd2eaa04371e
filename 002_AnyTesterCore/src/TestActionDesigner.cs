/*
 * Draws a TestAction inside the workflow designer, handing sizing and drawing to the activity
 * itself when it has a parent and falling back to the default composite layout and paint at the
 * root. Initialize binds the designer to its TestAction and sets the activity's Designer
 * back-reference, so it must run before layout or paint, which both dereference _baseActivity. Any
 * exception from the activity's sizing or drawing is rendered as red text in place, and the
 * designer is resized to fit that message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using Ixrora.Practices.Common.Light;

namespace AnyTester.Core
{
    public class TestActionDesigner : CompositeActivityDesigner, ITestActionDesigner
    {
        /// <summary>
        /// Shared by every designer instance for error text and held for the life of the process.
        /// </summary>
        private static readonly Font ERROR_FONT = new Font("Verdana", 10f, FontStyle.Bold);
        private const float LINE_SEPARATOR = 1f;

        private TestAction _baseActivity;
        private Size _cachedSize;

        public bool IsExpanded
        {
            get { return Expanded; }
            set
            {
                // Assigning the current value is a no-op, so expansion is only toggled on a real
                // change.
                if (value != Expanded)
                {
                    Expanded = value;
                    ExpandOrCollapse(value);
                }
            }
        }

        public void DrawError(Graphics graphics, Exception ex)
        {
            String message = ex.GetAllMessagesAndStackTrace();
            // Measured in the same font it is drawn with, so the new Size fits the text;
            // Convert.ToInt32 rounds, e.g. a width of 120.6 becomes 121.
            SizeF size = graphics.MeasureString(message, ERROR_FONT);
            graphics.DrawString(message, ERROR_FONT, Brushes.Red, Bounds);
            // OnLayoutSize's catch returns this.Size right after this call, so layout receives the
            // error message's size rather than the activity's.
            this.Size = new Size(Convert.ToInt32(size.Width), Convert.ToInt32(size.Height));
            _cachedSize = this.Size;
        }

        protected override void Initialize(Activity activity)
        {
            TestAction baseActivity = activity as TestAction;
            if (activity != null && baseActivity != null)
            {
                base.Initialize(activity);
                _baseActivity = baseActivity;
                // Gives the activity a reference back to this designer; any other activity type is
                // rejected below.
                _baseActivity.Designer = this;
            }
            else
            {
                throw new InvalidOperationException("Actividade precisa ser do tipo IActivity para utilizar o BaseSequenceActivityDesigner");
            }
        }

        protected override Size OnLayoutSize(ActivityDesignerLayoutEventArgs e)
        {
            // Only nested actions are sized by the activity; the root uses the composite
            // designer's own layout.
            if (_baseActivity.Parent != null)
            {
                try
                {
                    return _baseActivity.GetSize();
                }
                catch (Exception ex)
                {
                    DrawError(e.Graphics, ex);
                    return this.Size;
                }
            }
            else
            {
                return base.OnLayoutSize(e);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Double-clicking flips between expanded and collapsed.
            ExpandOrCollapse(!Expanded);
        }

        protected override void OnPaint(ActivityDesignerPaintEventArgs e)
        {
            if (this.IsVisible)
            {
                if (_baseActivity.Parent != null)
                {
                    try
                    {
                        // When the activity's size has changed since the last paint, the designer
                        // adopts it and raises begin/end resizing before drawing.
                        if (_baseActivity.GetSize() != this.Size)
                        {
                            this.Size = _baseActivity.GetSize();
                            OnBeginResizing(new ActivityDesignerResizeEventArgs(DesignerEdges.All, e.ClipRectangle));
                            OnEndResizing();
                        }
                        // Draws at the designer's Bounds origin.
                        _baseActivity.DrawImage(e.Graphics, Bounds.Location.X, Bounds.Location.Y);
                    }
                    catch (Exception ex)
                    {
                        DrawError(e.Graphics, ex);
                    }
                }
                else
                {
                    base.OnPaint(e);
                }
            }
        }

        private void ExpandOrCollapse(Boolean expand)
        {
            Expanded = expand;
        }

        /// <summary>
        /// Explicit interface member that forwards to the designer's own Invalidate, so callers
        /// holding only the interface can request a repaint.
        /// </summary>
        void ITestActionDesigner.Invalidate()
        {
            this.Invalidate();
        }
    }
}
