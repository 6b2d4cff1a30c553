// Stand-in for the ProgressBar library (ProgressBar.ProgressBar): a wrapper that puts a
// System.Windows.Forms.ProgressBar into a parent control.
using System;
using System.Windows.Forms;

namespace ProgressBar
{
    public class ProgressBar : IDisposable
    {
        private readonly System.Windows.Forms.ProgressBar bar;

        // The field default: its control sits in no parent.
        public ProgressBar()
        {
            bar = new System.Windows.Forms.ProgressBar();
        }

        // The rectangle is in pixels.
        public ProgressBar(Control parent, int x, int y, int width, int height)
        {
            bar = new System.Windows.Forms.ProgressBar();
            bar.SetBounds(x, y, width, height);
            parent.Controls.Add(bar);
        }

        public int Value { get { return bar.Value; } set { bar.Value = value; } }
        public int Maximum { set { bar.Maximum = value; } }
        public int Minimum { set { bar.Minimum = value; } }

        public void BringToFront() { bar.BringToFront(); }

        public void Dispose() { bar.Dispose(); }
    }
}
