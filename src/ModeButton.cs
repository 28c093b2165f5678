using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// The crossover button. SetMode(true) shows the two-way look (two bands), false the
    /// three-way look (three bands). What a click does is up to the Click subscriber.
    /// </summary>
    public partial class ModeButton : UserControl
    {
        private bool isTwoWay;

        public ModeButton()
        {
            this.InitializeComponent();
        }

        public void SetMode(bool value)
        {
            isTwoWay = value;
            this.Invalidate();
        }

        private void ModeButton_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(2, 2, this.Width - 5, this.Height - 5);
            g.FillRectangle(Brushes.Black, rect);
            g.DrawRectangle(Pens.Gray, rect);

            // Sketch of the bands: each rises on its left and falls on its right; the lowest band
            // has no left slope and the highest no right one.
            int bands = isTwoWay ? 2 : 3;
            int left = rect.Left + 8;
            int top = rect.Top + 30;
            int bottom = rect.Bottom - 30;
            float step = (rect.Width - 16) / (float)bands;
            Color[] colors = new Color[] { Color.DeepSkyBlue, Color.LimeGreen, Color.Orange };
            for (int i = 0; i < bands; i++)
            {
                float x1 = left + i * step;
                float x2 = x1 + step;
                float rise = i == 0 ? 0 : 14;
                float fall = i == bands - 1 ? 0 : 14;
                PointF[] points = new PointF[]
                {
                    new PointF(x1 - rise, bottom),
                    new PointF(x1 + rise, top),
                    new PointF(x2 - fall, top),
                    new PointF(x2 + fall, bottom)
                };
                using (Pen p = new Pen(colors[i == bands - 1 ? 2 : i], 2))
                {
                    g.DrawLines(p, points);
                }
            }

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            g.DrawString("CROSSOVER", this.Font, Brushes.Silver, new RectangleF(rect.Left, rect.Top, rect.Width, 26), format);
            g.DrawString(isTwoWay ? "2-WAY" : "3-WAY", this.Font, Brushes.Orange, new RectangleF(rect.Left, rect.Bottom - 26, rect.Width, 26), format);
        }
    }
}
