// Stand-in for the RichTextBoxPrintCtrl control, which no package registry serves: a RichTextBox
// with the one member the program calls, Print, which lays its text out page by page.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom on the page, under the caption and page number, and returns
        /// the index of the first character that did not fit (charTo when all fitted).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e, int page, string pageCaption)
        {
            Rectangle area = e.MarginBounds;
            using (Font font = new Font(Font.FontFamily, Font.Size))
            {
                e.Graphics.DrawString(pageCaption + page, font, Brushes.Black, area.Left, area.Top);
                int top = area.Top + 2 * font.Height;
                int index = charFrom;
                while (index < charTo && top + font.Height <= area.Bottom)
                {
                    int end = Text.IndexOf('\n', index, charTo - index);
                    string line = Text.Substring(index, (end < 0 ? charTo : end) - index).TrimEnd('\r');
                    e.Graphics.DrawString(line, font, Brushes.Black, area.Left, top);
                    top += font.Height;
                    index = end < 0 ? charTo : end + 1;
                }
                return index;
            }
        }
    }
}
