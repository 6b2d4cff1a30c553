// Stand-in for the ImageLib library (ImageLib.Bitmap, Pen, Brush, Drawer): holders for
// System.Drawing objects and a drawer that paints on an image.
using System.Drawing;
using System.Windows.Forms;

namespace ImageLib
{
    public class Bitmap
    {
        public System.Drawing.Bitmap Value { get; }

        // The field default: it holds no image.
        public Bitmap() { }

        public Bitmap(int width, int height)
        {
            Value = new System.Drawing.Bitmap(width, height);
        }

        public int Width { get { return Value.Width; } }
        public int Height { get { return Value.Height; } }
    }

    public class Pen
    {
        public System.Drawing.Pen Value { get; }

        // The field default: it holds no pen.
        public Pen() { }

        public Pen(Color color)
        {
            Value = new System.Drawing.Pen(color);
        }
    }

    public class Brush
    {
        public System.Drawing.Brush Value { get; }

        // The field default: it holds no brush.
        public Brush() { }

        public Brush(Color color)
        {
            Value = new SolidBrush(color);
        }
    }

    // Draws on the target image; the form the image is shown on is not needed for that.
    public class Drawer
    {
        private readonly Image target;

        // The field default: it has nothing to draw on.
        public Drawer() { }

        public Drawer(Image target, Form form)
        {
            this.target = target;
        }

        public void FillRectangle(System.Drawing.Brush brush, int x, int y, int width, int height)
        {
            using (Graphics g = Graphics.FromImage(target))
                g.FillRectangle(brush, x, y, width, height);
        }

        public void DrawLine(System.Drawing.Pen pen, int x1, int y1, int x2, int y2)
        {
            using (Graphics g = Graphics.FromImage(target))
                g.DrawLine(pen, x1, y1, x2, y2);
        }
    }
}
