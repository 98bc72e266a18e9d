// Stand-in for the ProgressControls library (not served by NuGet): a ring of circles, one of them lit,
// turning while the control is shown.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressControls
{
    public class ProgressIndicator : Control
    {
        private const int Circles = 8;
        private readonly Timer _timer = new Timer { Interval = 100 };
        private int _lit;

        public ProgressIndicator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            _timer.Tick += (s, e) => { _lit = (_lit + 1) % Circles; Invalidate(); };
        }

        public bool AutoStart { get; set; }
        public Color CircleColor { get; set; } = Color.White;
        public float CircleSize { get; set; } = 1F;
        public float Percentage { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (AutoStart) _timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float radius = Math.Min(Width, Height) / 2F;
            float dot = radius / 4F * CircleSize;
            for (int i = 0; i < Circles; i++)
            {
                double angle = 2 * Math.PI * i / Circles;
                float x = radius + (float)Math.Cos(angle) * (radius - dot) - dot / 2;
                float y = radius + (float)Math.Sin(angle) * (radius - dot) - dot / 2;
                int alpha = i == _lit ? 255 : 80;
                using (var b = new SolidBrush(Color.FromArgb(alpha, CircleColor)))
                    e.Graphics.FillEllipse(b, x, y, dot, dot);
            }
        }
    }
}
