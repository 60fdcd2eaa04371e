/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.CompositeDesignerTheme):
 * the theme of a composite designer, adding the caps of its connectors.
 */
namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Drawing resources of a composite activity designer.
    /// </summary>
    public class CompositeDesignerTheme : ActivityDesignerTheme
    {
        private LineAnchor _connectorStartCap = LineAnchor.None;
        private LineAnchor _connectorEndCap = LineAnchor.ArrowAnchor;

        /// <summary>
        /// Cap at the start of a connector; none by default.
        /// </summary>
        public LineAnchor ConnectorStartCap
        {
            get { return _connectorStartCap; }
            set { _connectorStartCap = value; }
        }

        /// <summary>
        /// Cap at the end of a connector; an arrow by default.
        /// </summary>
        public LineAnchor ConnectorEndCap
        {
            get { return _connectorEndCap; }
            set { _connectorEndCap = value; }
        }
    }
}
