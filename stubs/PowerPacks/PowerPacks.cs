// Stand-in for Microsoft.VisualBasic.PowerPacks (not on Mono, not served by NuGet): a transparent
// container that draws the line shapes added to it.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public Color BorderColor { get; set; } = Color.Black;
        public string Name { get; set; }
        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }

        /// <summary>
        /// This always draws a one-pixel solid line in BorderColor. The library's shapes also apply
        /// BorderWidth and BorderStyle, which this stub lacks.
        /// </summary>
        internal override void Draw(Graphics g)
        {
            using (var pen = new Pen(BorderColor))
                g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection : List<Shape> { }

    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes { get; } = new ShapeCollection();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes) s.Draw(e.Graphics);
        }
    }
}
