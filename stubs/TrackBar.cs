// Stand-in for the TrackBar library (TrackBar.TrackBar): a wrapper that puts a
// System.Windows.Forms.TrackBar into a parent control.
using System;
using System.Windows.Forms;

namespace TrackBar
{
    public class TrackBar
    {
        private readonly System.Windows.Forms.TrackBar bar;

        public event EventHandler ValueChanged;

        // The field default: its control sits in no parent.
        public TrackBar()
        {
            bar = new System.Windows.Forms.TrackBar();
            bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        // vertical true gives a vertical track; the rectangle is in pixels.
        public TrackBar(Control parent, int x, int y, int width, int height, bool vertical)
        {
            bar = new System.Windows.Forms.TrackBar();
            bar.AutoSize = false;
            bar.Orientation = vertical ? Orientation.Vertical : Orientation.Horizontal;
            bar.SetBounds(x, y, width, height);
            bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
            parent.Controls.Add(bar);
        }

        public int Value { get { return bar.Value; } set { bar.Value = value; } }
        public int Maximum { set { bar.Maximum = value; } }
        public int Minimum { set { bar.Minimum = value; } }
        public int SmallChange { set { bar.SmallChange = value; } }
        public int LargeChange { set { bar.LargeChange = value; } }
        public int TickFrequency { set { bar.TickFrequency = value; } }

        public void BringToFront() { bar.BringToFront(); }
    }
}
