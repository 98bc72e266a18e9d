// Stand-in for the PopupControl library (not served by NuGet): a drop-down that hosts one control and
// opens beside the control it is shown for.
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    public class Popup : ToolStripDropDown
    {
        private readonly Control _content;

        public Popup(Control content)
        {
            _content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Size = content.Size;
            Items.Add(host);
        }

        /// <summary>Opens above the control when there is no room below it.</summary>
        public void Show(Control control)
        {
            Size = _content.Size;
            Rectangle screen = Screen.FromControl(control).WorkingArea;
            Point below = control.PointToScreen(new Point(0, control.Height));
            if (below.Y + Height > screen.Bottom)
                below.Y = control.PointToScreen(Point.Empty).Y - Height;
            if (below.X + Width > screen.Right)
                below.X = screen.Right - Width;
            Show(below);
        }
    }
}
