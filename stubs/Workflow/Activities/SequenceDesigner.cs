/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities.SequenceDesigner): the designer
 * of a sequence, which stacks its children vertically joined by connectors and shows a help text while
 * it is empty. Without a design surface the connectors are laid out evenly down the designer's middle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;

namespace System.Workflow.Activities
{
    /// <summary>
    /// Designer of a <see cref="SequenceActivity"/>.
    /// </summary>
    public class SequenceDesigner : CompositeActivityDesigner
    {
        /// <summary>
        /// Width of a connector's area.
        /// </summary>
        private const int ConnectorWidth = 20;
        /// <summary>
        /// Height of the help text's area.
        /// </summary>
        private const int HelpTextHeight = 20;

        private string _helpText = "Drop Activities Here";

        /// <summary>
        /// Text shown in an empty sequence.
        /// </summary>
        protected virtual string HelpText
        {
            get { return _helpText; }
            set { _helpText = value; }
        }

        /// <summary>
        /// Index of the connector where dragged activities would drop; -1, as nothing is dragged without
        /// a design surface.
        /// </summary>
        protected int CurrentDropTarget
        {
            get { return -1; }
        }

        /// <summary>
        /// Area of the help text: a band across the middle of the designer while the sequence has no
        /// enabled child, else empty.
        /// </summary>
        protected Rectangle HelpTextRectangle
        {
            get
            {
                if (EnabledChildCount > 0)
                    return Rectangle.Empty;
                Rectangle bounds = Bounds;
                return new Rectangle(bounds.X + 5, bounds.Y + (bounds.Height - HelpTextHeight) / 2, Math.Max(0, bounds.Width - 10), HelpTextHeight);
            }
        }

        /// <summary>
        /// The connector areas: one more than the enabled children, stacked evenly from top to bottom down
        /// the middle of the designer.
        /// </summary>
        protected virtual Rectangle[] GetConnectors()
        {
            Rectangle bounds = Bounds;
            int count = EnabledChildCount + 1;
            int height = bounds.Height / count;
            Rectangle[] connectors = new Rectangle[count];
            for (int i = 0; i < count; i++)
                connectors[i] = new Rectangle(bounds.X + (bounds.Width - ConnectorWidth) / 2, bounds.Y + i * height, ConnectorWidth, height);
            return connectors;
        }

        /// <summary>
        /// Draws the line through <paramref name="points"/> with <paramref name="pen"/>, capped at each end
        /// as asked.
        /// </summary>
        protected void DrawConnectors(Graphics graphics, Pen pen, Point[] points, LineAnchor startCap, LineAnchor endCap)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (pen == null) throw new ArgumentNullException("pen");
            if (points == null || points.Length < 2)
                return;

            using (Pen capped = (Pen)pen.Clone())
            {
                capped.StartCap = ToLineCap(startCap);
                capped.EndCap = ToLineCap(endCap);
                graphics.DrawLines(capped, points);
            }
        }

        private int EnabledChildCount
        {
            get
            {
                CompositeActivity composite = Activity as CompositeActivity;
                return composite == null ? 0 : composite.Activities.Count(inActivity => inActivity.Enabled);
            }
        }

        private static LineCap ToLineCap(LineAnchor anchor)
        {
            switch (anchor)
            {
                case LineAnchor.Arrow:
                case LineAnchor.ArrowAnchor:
                    return LineCap.ArrowAnchor;
                case LineAnchor.RoundAnchor:
                    return LineCap.RoundAnchor;
                default:
                    return LineCap.Flat;
            }
        }
    }
}
