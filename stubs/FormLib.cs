// Stand-in for the FormLib library (FormLib.FormLib): form helpers for full screen, the
// form's Resize event, and font and text alignment changes on controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormLib
{
    public class FormLib
    {
        private readonly Form form;

        public event EventHandler Resize;

        public FormLib() { }

        // program is the calling program object; nothing here needs it.
        public FormLib(Form form, object program)
        {
            this.form = form;
            form.Resize += (s, e) => Resize?.Invoke(this, e);
        }

        // The program lays its forms out over the whole screen, so the form is made borderless
        // and maximized whichever way the flag is set. The bounds are set as well, for a display
        // without a window manager, where maximizing does nothing.
        public void FullScreen(bool flag)
        {
            form.FormBorderStyle = FormBorderStyle.None;
            form.Bounds = Screen.FromControl(form).Bounds;
            form.WindowState = FormWindowState.Maximized;
        }

        // Keeps the size and style, changes the family.
        public void ChangeFont(Control control, string fontName)
        {
            Font old = control.Font;
            control.Font = new Font(fontName, old.Size, old.Style, old.Unit);
        }

        public void SetFontStyle(Control control, bool bold, bool italic, bool underline, bool strikeout)
        {
            FontStyle style = FontStyle.Regular;
            if (bold) style |= FontStyle.Bold;
            if (italic) style |= FontStyle.Italic;
            if (underline) style |= FontStyle.Underline;
            if (strikeout) style |= FontStyle.Strikeout;
            control.Font = new Font(control.Font, style);
        }

        // 0 left, 1 centre, 2 right; any other value leaves the alignment as it is.
        public void TextAlignment(Control control, int alignment)
        {
            if (alignment < 0 || alignment > 2)
                return;
            HorizontalAlignment[] horizontal = { HorizontalAlignment.Left, HorizontalAlignment.Center, HorizontalAlignment.Right };
            if (control is TextBox textBox)
            {
                textBox.TextAlign = horizontal[alignment];
                return;
            }
            // ContentAlignment keeps its row (top 1, middle 16, bottom 256) and takes the column
            // (left x1, centre x2, right x4) from the argument.
            if (control is Label label)
                label.TextAlign = Realign(label.TextAlign, alignment);
            else if (control is ButtonBase button)
                button.TextAlign = Realign(button.TextAlign, alignment);
        }

        private static ContentAlignment Realign(ContentAlignment current, int alignment)
        {
            int value = (int)current;
            int row = value < 16 ? 1 : value < 256 ? 16 : 256;
            return (ContentAlignment)(row << alignment);
        }
    }
}
