/*
 * Draws a key and value pair on one line as the key, a colon and the value, and measures that line
 * for layout. The key part defaults to a small bold Verdana font.
 */
using System;
using System.Drawing;

namespace AnyTester.Core.Designer.Information {
    public class KeyValueTestNodeInformationPiece : ITestNodeInformationPiece {
        private TestNodeInformationPiece _key;
        private TestNodeInformationPiece _value;

        private const int KEY_VALUE_SEPARATOR_WIDTH = 3;
        
        /// <summary>
        /// One static Font is shared by every instance built from plain strings.
        /// </summary>
        public static readonly Font DEFAULT_FONT = new Font("Verdana", 7, FontStyle.Bold);

        public KeyValueTestNodeInformationPiece(string key, string value)
            : this(new TestNodeInformationPiece(TestNodeInformationPiece.DEFAULT_BRUSH, DEFAULT_FONT, key), 
                   new TestNodeInformationPiece(value))
        { }

        public KeyValueTestNodeInformationPiece(TestNodeInformationPiece key, 
                                                TestNodeInformationPiece value)
        {
            // Null parts are refused here, so Draw, GetSize and GetText can use both parts without
            // checks.
            if (key == null)
                throw new ArgumentNullException("key");
            if ( value == null )
                throw new ArgumentNullException( "value" );

            _key = key;
            _value = value;
        }

        public TestNodeInformationPiece Key {
            get { return _key; }
        }

        public TestNodeInformationPiece Value {
            get { return _value; }
        }

        public void Draw( Graphics graphics, int x, int y ) {
            Size keyTextSize = Key.GetSize();

            graphics.DrawString( String.Format( "{0}:", Key.Text ), Key.Font, Key.Brush, new Point( x, y ) );

            // The value starts after the key's measured width plus the gap of 3. A key 40 wide
            // drawn at x 10 puts the value at 53.
            x += keyTextSize.Width + KEY_VALUE_SEPARATOR_WIDTH;

            graphics.DrawString( Value.Text, Value.Font, Value.Brush, new Point( x, y ) );
        }

        public Size GetSize() {
            Size keySize = Key.GetSize();
            Size valueSize = Value.GetSize();

            // Width adds both parts and the gap, and height takes the taller part. A key of 40 by
            // 12 and a value of 60 by 10 give 103 by 12.
            return new Size( keySize.Width + valueSize.Width + KEY_VALUE_SEPARATOR_WIDTH, keySize.Height > valueSize.Height ? keySize.Height : valueSize.Height );
        }

        public string GetText() {
            // The plain text form uses a colon and one space instead of the drawn gap.
            return String.Format( "{0}: {1}", Key.Text, Value.Text );
        }
    }
}
