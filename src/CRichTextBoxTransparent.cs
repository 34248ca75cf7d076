/*
 * A RichTextBox that allows a transparent back color and sets its background to transparent.
 */
using System.Windows.Forms;
using System.Windows;
using System.Drawing;

namespace Typewriting
{
    class CRichTextBoxTransparent : RichTextBox
    {
        public CRichTextBoxTransparent()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
