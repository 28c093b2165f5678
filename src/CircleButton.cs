using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A round block button of the output side. It only shows lit or unlit; what a click does is
    /// up to the Click subscriber.
    /// </summary>
    public partial class CircleButton : UserControl
    {
        private bool isLight;

        public CircleButton()
        {
            this.InitializeComponent();
        }

        public bool IsLight
        {
            set
            {
                isLight = value;
                this.Invalidate();
            }
            get
            {
                return isLight;
            }
        }

        private void CircleButton_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(2, 2, this.Width - 5, this.Height - 5);
            using (SolidBrush b = new SolidBrush(isLight ? Color.Orange : Color.FromArgb(50, 50, 58)))
            {
                e.Graphics.FillEllipse(b, rect);
            }
            using (Pen p = new Pen(isLight ? Color.Yellow : Color.Gray, 2))
            {
                e.Graphics.DrawEllipse(p, rect);
            }
            // The circle is too small for a whole name: labDelay1 shows "D1", labLimiter2 "L2".
            string text = this.Name.StartsWith("lab") ? this.Name.Substring(3) : this.Name;
            if (text.Length > 2)
                text = text.Substring(0, 1) + text.Substring(text.Length - 1);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(text, this.Font, isLight ? Brushes.Black : Brushes.Silver, rect, format);
        }
    }
}
