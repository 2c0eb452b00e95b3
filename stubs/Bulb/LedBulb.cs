// Stand-in for the Bulb library's LedBulb control, which no registry here serves:
// a small round lamp painted in its Color, dimmed when On is false.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bulb
{
    public class LedBulb : Control
    {
        private Color color = Color.LimeGreen;
        private bool on = true;

        public LedBulb()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Size = new Size(20, 20);
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public bool On
        {
            get { return on; }
            set { on = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int lato = System.Math.Min(Width, Height) - 2;
            if (lato <= 0)
                return;
            Color colore = on ? color : ControlPaint.Dark(color, 0.5f);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush pennello = new SolidBrush(colore))
                e.Graphics.FillEllipse(pennello, 1, 1, lato, lato);
            using (Pen bordo = new Pen(ControlPaint.Dark(colore)))
                e.Graphics.DrawEllipse(bordo, 1, 1, lato, lato);
        }
    }
}
