/*
 * Wraps a TestNodeInformationPiece and forwards drawing, measuring and text reads to it, so the
 * wrapped piece can be swapped through Value.
 */
using System.Drawing;

namespace AnyTester.Core.Designer.Information
{
    public class SimpleTestNodeInformationPiece : ITestNodeInformationPiece
    {
        private TestNodeInformationPiece _value;

        public SimpleTestNodeInformationPiece(TestNodeInformationPiece value)
        {
            // A null piece is replaced with empty black text in 10-point Arial, not the 7-point
            // Verdana default of the wrapped class.
            if (value == null)
                value = new TestNodeInformationPiece(System.Drawing.Brushes.Black, new System.Drawing.Font("Arial", 10), string.Empty);
            _value = value;
        }

        public TestNodeInformationPiece Value
        {
            get { return _value; }
            set { _value = value; }
        }

        #region ITestNodeInformationPiece Members

        public void Draw(Graphics graphics, int x, int y)
        {
            Value.Draw(graphics, x, y);
        }

        public System.Drawing.Size GetSize()
        {
            return Value.GetSize();
        }

        public string GetText()
        {
            return Value.Text;
        }

        #endregion
    }
}
