/*
 * Stand-in for Windows Workflow Foundation 3 (System.Workflow.ComponentModel.Design.ActivityDesignerPaint):
 * drawing helpers of the designers; DrawText draws a string aligned in a rectangle.
 */
using System.Drawing;
using System.Drawing.Text;

namespace System.Workflow.ComponentModel.Design
{
    /// <summary>
    /// Drawing helpers for activity designers.
    /// </summary>
    public static class ActivityDesignerPaint
    {
        /// <summary>
        /// Draws <paramref name="text"/> in <paramref name="boundingRect"/>, aligned horizontally by
        /// <paramref name="alignment"/>, centred vertically, trimmed with an ellipsis when too long, with
        /// anti-aliasing when <paramref name="textQuality"/> asks for it. Null or empty text draws nothing.
        /// </summary>
        public static void DrawText(Graphics graphics, Font font, string text, Rectangle boundingRect, StringAlignment alignment, TextQuality textQuality, Brush textBrush)
        {
            if (graphics == null) throw new ArgumentNullException("graphics");
            if (font == null) throw new ArgumentNullException("font");
            if (textBrush == null) throw new ArgumentNullException("textBrush");
            if (string.IsNullOrEmpty(text) || boundingRect.Width <= 0 || boundingRect.Height <= 0)
                return;

            TextRenderingHint previousHint = graphics.TextRenderingHint;
            graphics.TextRenderingHint = textQuality == TextQuality.AntiAliased ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
            try
            {
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = alignment;
                    format.LineAlignment = StringAlignment.Center;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    graphics.DrawString(text, font, textBrush, boundingRect, format);
                }
            }
            finally
            {
                graphics.TextRenderingHint = previousHint;
            }
        }
    }
}
