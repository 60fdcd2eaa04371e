/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.ActivityDesigner):
 * the designer of one activity: its activity, location and size, and the layout, paint, mouse and
 * resize hooks a design surface calls. There is no design surface here; the base layout keeps the
 * current size and the base paint draws a box with the activity's name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Designer of an <see cref="Activity"/>.
    /// </summary>
    public class ActivityDesigner
    {
        /// <summary>
        /// Size of a designer before its first layout.
        /// </summary>
        private static readonly Size DefaultSize = new Size(90, 30);

        private Activity _activity;
        private Point _location;
        private Size _size = DefaultSize;

        /// <summary>
        /// The activity the designer shows; null until <see cref="Initialize"/> runs.
        /// </summary>
        public Activity Activity
        {
            get { return _activity; }
        }

        /// <summary>
        /// Top-left corner of the designer on the surface.
        /// </summary>
        public virtual Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// Size of the designer.
        /// </summary>
        public virtual Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// <see cref="Location"/> and <see cref="Size"/> together.
        /// </summary>
        public Rectangle Bounds
        {
            get { return new Rectangle(Location, Size); }
        }

        /// <summary>
        /// True once the designer is bound to an activity.
        /// </summary>
        public virtual bool IsVisible
        {
            get { return _activity != null; }
        }

        /// <summary>
        /// Binds the designer to <paramref name="activity"/>.
        /// </summary>
        protected virtual void Initialize(Activity activity)
        {
            if (activity == null) throw new ArgumentNullException("activity");
            _activity = activity;
        }

        /// <summary>
        /// Asks the design surface to repaint the designer; without a surface there is nothing to repaint.
        /// </summary>
        public void Invalidate()
        {
        }

        /// <summary>
        /// Returns the size the designer needs; the base keeps the current <see cref="Size"/>.
        /// </summary>
        protected virtual Size OnLayoutSize(ActivityDesignerLayoutEventArgs e)
        {
            return Size;
        }

        /// <summary>
        /// Paints the designer: the base draws its bounds and the activity's name with the theme.
        /// </summary>
        protected virtual void OnPaint(ActivityDesignerPaintEventArgs e)
        {
            if (e == null) throw new ArgumentNullException("e");
            if (e.Graphics == null || e.DesignerTheme == null)
                return;
            Rectangle bounds = Bounds;
            e.Graphics.DrawRectangle(e.DesignerTheme.ForegroundPen, bounds);
            if (_activity != null)
                ActivityDesignerPaint.DrawText(e.Graphics, e.DesignerTheme.Font, _activity.Name, bounds, StringAlignment.Center, e.AmbientTheme.TextQuality, e.DesignerTheme.ForegroundBrush);
        }

        /// <summary>
        /// Called when the designer is double-clicked. The base does nothing.
        /// </summary>
        protected virtual void OnMouseDoubleClick(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Called when a resize of the designer starts. The base does nothing.
        /// </summary>
        protected virtual void OnBeginResizing(ActivityDesignerResizeEventArgs e)
        {
        }

        /// <summary>
        /// Called when a resize of the designer ends. The base does nothing.
        /// </summary>
        protected virtual void OnEndResizing()
        {
        }
    }
}
