/*
 * Holds a piece of text with its brush and font, and measures and draws it for a node in the
 * designer view. GetSize measures the text once with TextRenderer and keeps the result in _size,
 * where Size.Empty means not yet measured. Setting Text to a different value clears _size, so the
 * next call measures again. Draw uses that measured size as the layout rectangle at the given
 * point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AnyTester.Core.Designer.Information
{
    public class TestNodeInformationPiece : ITestNodeInformationPiece
    {
        public static readonly System.Drawing.Brush DEFAULT_BRUSH = System.Drawing.Brushes.Black;
        /// <summary>
        /// One Font instance is shared by every piece built with the text-only constructor.
        /// </summary>
        public static readonly Font DEFAULT_FONT = new System.Drawing.Font("Verdana", 7.0f);

        private System.Drawing.Brush _brush;
        private System.Drawing.Font _font;
        private string _text;

        public TestNodeInformationPiece(string text)
            : this(DEFAULT_BRUSH, DEFAULT_FONT, text)
        {
        }

        private System.Drawing.Size _size = System.Drawing.Size.Empty;

        /// <summary>
        /// A null font throws, null text becomes an empty string, and the brush is stored without a
        /// check.
        /// </summary>
        public TestNodeInformationPiece(System.Drawing.Brush brush, System.Drawing.Font font, string text)
        {
            if (font == null)
            {
                throw new ArgumentNullException("font");
            }
            if (text == null)
            {
                text = string.Empty;
            }
            this._brush = brush;
            this._font = font;
            this._text = text;
        }

        public Brush Brush
        {
            get
            {
                return _brush;
            }
            set
            {
                _brush = value;
            }
        }

        public Font Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                // Comparing first keeps the cached size when the same text is assigned again.
                if (_text != value)
                {
                    _text = value;
                    _size = System.Drawing.Size.Empty;
                }
            }
        }

        #region ITestNodeInformationPiece Members

        public void Draw(Graphics graphics, int x, int y)
        {
            Size size = GetSize();
            graphics.DrawString(Text, Font, Brush, new Rectangle(x, y, size.Width, size.Height));
        }

        public System.Drawing.Size GetSize()
        {
            if (_size.IsEmpty)
            {
                _size = TextRenderer.MeasureText(Text, Font);
            }
            return _size;
        }

        public string GetText()
        {
            return Text;
        }

        #endregion
    }
}
