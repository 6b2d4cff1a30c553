// Stand-in for the ScrollBar library (ScrollBar.ScrollBar): a wrapper that puts a
// System.Windows.Forms VScrollBar or HScrollBar into a parent control.
using System;
using System.Windows.Forms;

namespace ScrollBar
{
    public class ScrollBar
    {
        private readonly System.Windows.Forms.ScrollBar bar;

        public event EventHandler ValueChanged;

        // The field default: its control sits in no parent.
        public ScrollBar()
        {
            bar = new HScrollBar();
            bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        // vertical true gives a VScrollBar, false an HScrollBar; the rectangle is in pixels.
        public ScrollBar(Control parent, int x, int y, int width, int height, bool vertical)
        {
            bar = vertical ? (System.Windows.Forms.ScrollBar)new VScrollBar() : new HScrollBar();
            bar.SetBounds(x, y, width, height);
            bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
            parent.Controls.Add(bar);
        }

        public int Value { get { return bar.Value; } }
        public int Maximum { set { bar.Maximum = value; } }
        public int SmallChange { set { bar.SmallChange = value; } }
        public int LargeChange { set { bar.LargeChange = value; } }
        public int Left { get { return bar.Left; } }
        public int Top { set { bar.Top = value; } }
        public bool Visible { get { return bar.Visible; } set { bar.Visible = value; } }

        public void BringToFront() { bar.BringToFront(); }
        public void Dispose() { bar.Dispose(); }
    }
}
