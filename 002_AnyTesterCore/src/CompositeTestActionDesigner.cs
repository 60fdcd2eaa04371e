/*
 * Draws a composite test step in the workflow designer as a shadowed, coloured box with a "[-]" or
 * "[+]" title and, when expanded, its child designers joined by connectors. Initialize ties the
 * designer to an IActivity and sets itself as that activity's Designer. Layout and paint both run
 * through GetSize, which widens the box so the measured title plus 20 pixels fits. The cached
 * title and its measured size are shared between the two, and only OnPaint records the title as
 * seen. Double-clicking toggles Expanded.
 */
using System;
using System.Drawing;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Windows.Forms;

namespace AnyTester.Core
{
    public class CompositeTestActionDesigner : SequenceDesigner, ITestActionDesigner
    {
        #region Atributos
        /// <summary>
        /// Font used in GetSize to measure the title width.
        /// </summary>
        public static readonly Font TitleFont = new Font("Verdana", 7, FontStyle.Bold);
        /// <summary>
        /// Activity bound in Initialize; supplies the title and background brush read on every
        /// layout and paint.
        /// </summary>
        private IActivity _baseActivity;
        private Size _previousSize;

        /// <summary>
        /// Title recorded by the last OnPaint; while it differs from the current title, GetSize
        /// measures again.
        /// </summary>
        private string _previousTitle;
        /// <summary>
        /// Measured size of the title with its "[+]"/"[-]" prefix, reused while the title is
        /// unchanged.
        /// </summary>
        private SizeF _previousTitleSize;
        #endregion

        #region Propriedade IsExpanded
        /// <summary>
        /// Exposes the base designer's Expanded state under this name.
        /// </summary>
        public bool IsExpanded
        {
            set { this.Expanded = value; }
            get { return this.Expanded; }
        }
        #endregion

        #region Inicialização
        void ITestActionDesigner.Invalidate()
        {
            this.Invalidate();
        }

        /// <summary>
        /// The getter always returns this fixed text, so a value passed to the setter is never read
        /// back here.
        /// </summary>
        protected override string HelpText
        {
            set { base.HelpText = value; }
            get { return "Insira aqui as ações..."; }
        }

        /// <summary>
        /// The type check runs before base.Initialize, so an activity that is not an IActivity
        /// never gets initialized. The back-reference is set only after the base setup.
        /// </summary>
        protected override void Initialize(Activity activity)
        {
            var baseActivity = activity as IActivity;
            if (activity == null || baseActivity == null)
            {
                throw new InvalidOperationException("Actividade precisa ser do tipo IActivity para utilizar o BaseSequenceActivityDesigner");
            }
            
            base.Initialize(activity);

            _baseActivity = baseActivity;
            _baseActivity.Designer = this;
        }
        #endregion

        #region Métodos para o título com + e -
        /// <summary>
        /// Example: an expanded activity titled "Login" gives "[-] Login"; a collapsed one gives
        /// "[+] Login".
        /// </summary>
        private string GetRealTitle(string title)
        {
            return string.Format("[{0}] {1}", this.Expanded ? "-" : "+", title);
        } 

        /// <summary>
        /// Example: a title measured at 150.4 wide against a size 120 wide gives 170.4, which
        /// Convert.ToInt32 rounds to 170. A size 200 wide is returned unchanged. Height is never
        /// altered.
        /// </summary>
        private Size GetSize(Graphics graphics, Size size)
        {
            if (_previousTitle != _baseActivity.Title)
                _previousTitleSize = graphics.MeasureString(GetRealTitle(_baseActivity.Title), TitleFont);
            if (_previousTitleSize.Width + 20 > size.Width)
            {
                size = new Size(Convert.ToInt32(_previousTitleSize.Width + 20), size.Height);
            }
            return size;
        }
        #endregion

        #region eventos
        protected override Size OnLayoutSize(ActivityDesignerLayoutEventArgs e)
        {
            Size size = base.OnLayoutSize(e);
            size = GetSize(e.Graphics, size);
            return size;
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Expanded = !Expanded;
        }
        protected override void OnPaint(ActivityDesignerPaintEventArgs e)
        {
            // Size is widened here as well, so the drawn box fits the title even if it changed
            // after the last layout.
            Size = GetSize(e.Graphics, Size);

            // The title is recorded after measuring, so the next GetSize reuses the cached
            // measurement.
            if (_previousTitle != _baseActivity.Title)
            {
                _previousTitle = _baseActivity.Title;
            }

            //define os retângulos
            Rectangle rectangle = new Rectangle(Location.X, Location.Y, Size.Width - 5, Size.Height - 5);
            // The body is 5 pixels smaller than Size and the shadow is offset by 5, so the shadow
            // fills the remaining margin at the right and bottom.
            Rectangle rectangleShadow = new Rectangle(rectangle.X + 5, rectangle.Y + 5, rectangle.Width, rectangle.Height);
            // The white content area starts 15 pixels down, leaving a coloured band for the title.
            Rectangle rectangleContent = new Rectangle(rectangle.X + 2, rectangle.Y + 15, rectangle.Width - 4, rectangle.Height - 17);
            Rectangle rectangleTitle = new Rectangle(rectangle.X + 5, rectangle.Y + 2, rectangle.Width - 2, 20);
            
            //desenha os retângulos
            e.Graphics.FillRectangle(TestAction.SHADOW_BRUSH, rectangleShadow);
            // Fill order matters: the body covers most of the shadow, and the content area covers
            // the body below the title.
            e.Graphics.FillRectangle(_baseActivity.BackgroundBrush, rectangle);
            e.Graphics.FillRectangle(Brushes.White, rectangleContent);
            e.Graphics.DrawString(GetRealTitle(_baseActivity.Title), TestAction.TITLE_FONT, Brushes.White, rectangleTitle);

            CompositeDesignerTheme compositeDesignerTheme = e.DesignerTheme as CompositeDesignerTheme;
            // Child designers and connectors are drawn only when the group is expanded and the
            // theme is a CompositeDesignerTheme.
            if (Expanded && (compositeDesignerTheme != null))
            {
                PaintContainedDesigners(e);
                Rectangle helpTextRectangle = this.HelpTextRectangle;
                // With no drop under way and a help-text area present, the first connector is
                // split into two lines, one above and one below the help text, with the text drawn
                // between them.
                if (this.CurrentDropTarget == -1 && !helpTextRectangle.Size.IsEmpty)
                {
                    Rectangle[] connectors = this.GetConnectors();
                    if (connectors.Length > 0)
                    {
                        Point[] points = new Point[] { new Point(connectors[0].X + (connectors[0].Width / 2), connectors[0].Y + 2), new Point(connectors[0].X + (connectors[0].Width / 2), helpTextRectangle.Top - 2) };
                        DrawConnectors(e.Graphics, compositeDesignerTheme.ForegroundPen, points, compositeDesignerTheme.ConnectorStartCap, LineAnchor.None);
                        Point[] anchorPoints = new Point[] { new Point(connectors[0].X + (connectors[0].Width / 2), helpTextRectangle.Bottom + 2), new Point(connectors[0].X + (connectors[0].Width / 2), connectors[0].Bottom - 2) };
                        DrawConnectors(e.Graphics, compositeDesignerTheme.ForegroundPen, anchorPoints, LineAnchor.None, compositeDesignerTheme.ConnectorEndCap);
                    }
                    ActivityDesignerPaint.DrawText(e.Graphics, compositeDesignerTheme.Font, this.HelpText, helpTextRectangle, StringAlignment.Center, e.AmbientTheme.TextQuality, compositeDesignerTheme.ForegroundBrush);
                }
                else
                {
                    Rectangle[] connectorRectangles = this.GetConnectors();
                    for (int i = 0; i < connectorRectangles.Length; i++)
                    {
                        // The connector at the current drop target is drawn with the
                        // drop-indicator pen.
                        Pen connectorPen = (i == this.CurrentDropTarget) ? e.AmbientTheme.DropIndicatorPen : compositeDesignerTheme.ForegroundPen;
                        // Example with 3 connectors: index 0 and index 2 get no start cap, and
                        // index 1 gets the theme's start cap.
                        LineAnchor startAnchor = ((i == 0) && (connectorRectangles.Length > 2)) || (i == (connectorRectangles.Length - 1)) ? LineAnchor.None : compositeDesignerTheme.ConnectorStartCap;
                        // Example with 3 connectors: index 0 and index 2 get no end cap, and index
                        // 1 gets the theme's end cap. With 2 connectors only index 0 lacks an end
                        // cap.
                        LineAnchor endAnchor = ((i == 0) || ((i == (connectorRectangles.Length - 1)) && (connectorRectangles.Length > 2))) ? LineAnchor.None : compositeDesignerTheme.ConnectorEndCap;
                        Point[] connectorPoints = new Point[] { new Point(connectorRectangles[i].Left + (connectorRectangles[i].Width / 2), connectorRectangles[i].Top + 2), new Point(connectorRectangles[i].Left + (connectorRectangles[i].Width / 2), connectorRectangles[i].Bottom - 2) };
                        DrawConnectors(e.Graphics, connectorPen, connectorPoints, startAnchor, endAnchor);
                    }
                }
            }
            rectangle.Inflate(20, 20);
        }
        #endregion
    }
}
