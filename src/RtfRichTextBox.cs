using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyteTra
{
    /// <summary>
    /// The colours of the text that the popup shows.
    /// </summary>
    public enum RtfColor
    {
        MyTextColor,
        Red
    }

    /// <summary>
    /// A rich text box that appends text in a given font and colour.
    /// </summary>
    public class RtfRichTextBox : RichTextBox
    {
        public void AppendTextAsRtf(string text, Font font, RtfColor color)
        {
            // The mail check's thread writes its lines on the thread that owns the box.
            if (InvokeRequired)
            {
                Invoke(new Action<string, Font, RtfColor>(AppendTextAsRtf), text, font, color);
                return;
            }
            int start = TextLength;
            AppendText(text);
            Select(start, TextLength - start);
            SelectionFont = font;
            SelectionColor = (color == RtfColor.Red) ? Color.Red : Color.WhiteSmoke;
        }
    }
}
