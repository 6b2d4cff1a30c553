// Stand-in for the bControls library (bControls.bList, bControls.bListItem): a list of rows,
// each with a picture, a text and its own colours, drawn in an owner-drawn ListBox.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace bControls
{
    public class bList : IDisposable
    {
        private class Row
        {
            public string Text;
            public Image Picture;
            public Color Back;
            public Color Fore;
        }

        private readonly ListBox box = new ListBox();

        public event EventHandler Click;

        // The row clicked last, -1 before any click.
        public int LastClickedIndex { get; private set; } = -1;

        // The field default: its list sits in no parent.
        public bList()
        {
            box.DrawMode = DrawMode.OwnerDrawFixed;
            box.IntegralHeight = false;
            box.DrawItem += DrawRow;
            box.MouseClick += RowClicked;
        }

        public bList(Control parent) : this()
        {
            parent.Controls.Add(box);
        }

        public int Top { set { box.Top = value; } }
        public int Left { set { box.Left = value; } }
        public int Width { set { box.Width = value; } }
        public int Height { set { box.Height = value; } }
        public int ItemHeight { set { box.ItemHeight = value; } }
        public bool Visible { set { box.Visible = value; } }
        public int BackColor { set { box.BackColor = Color.FromArgb(value); } }

        // argb1 is the row's background, argb2 its text colour. The picture is read only when
        // the file exists, and copied so the file is not held open.
        public void AddFromString(string text, string imagePath, int argb1, int argb2)
        {
            Image picture = null;
            imagePath = imagePath.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(imagePath))
                using (Image file = Image.FromFile(imagePath))
                    picture = new System.Drawing.Bitmap(file);
            box.Items.Add(new Row { Text = text, Picture = picture, Back = Color.FromArgb(argb1), Fore = Color.FromArgb(argb2) });
        }

        public void ResumeLayout() { box.ResumeLayout(); }

        public void BringToFront() { box.BringToFront(); }

        public void Clear()
        {
            foreach (Row row in box.Items)
                row.Picture?.Dispose();
            box.Items.Clear();
        }

        public void Dispose()
        {
            Clear();
            box.Dispose();
        }

        private void RowClicked(object sender, MouseEventArgs e)
        {
            int index = box.IndexFromPoint(e.Location);
            if (index < 0)
                return;
            LastClickedIndex = index;
            Click?.Invoke(this, EventArgs.Empty);
        }

        // The picture fills the row's height at the left, keeping its proportions; the text
        // follows it, centred vertically.
        private void DrawRow(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            Row row = (Row)box.Items[e.Index];
            Rectangle r = e.Bounds;
            using (SolidBrush back = new SolidBrush(row.Back))
                e.Graphics.FillRectangle(back, r);
            int textLeft = r.Left;
            if (row.Picture != null)
            {
                int width = row.Picture.Width * r.Height / row.Picture.Height;
                e.Graphics.DrawImage(row.Picture, r.Left, r.Top, width, r.Height);
                textLeft += width;
            }
            Rectangle textArea = new Rectangle(textLeft + 4, r.Top, Math.Max(0, r.Right - textLeft - 4), r.Height);
            TextRenderer.DrawText(e.Graphics, row.Text, box.Font, textArea, row.Fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class bListItem
    {
    }
}
