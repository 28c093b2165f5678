using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A block button of the signal chain. It only shows lit or unlit; what a click does is up to
    /// the Click subscriber, which also lights the button.
    /// </summary>
    public partial class RetangleButton : UserControl
    {
        private bool isLight;

        public RetangleButton()
        {
            this.InitializeComponent();
        }

        public void SetLight(bool value)
        {
            isLight = value;
            this.Invalidate();
        }

        private void RetangleButton_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(2, 2, this.Width - 5, this.Height - 5);
            using (SolidBrush b = new SolidBrush(isLight ? Color.Orange : Color.FromArgb(50, 50, 58)))
            {
                e.Graphics.FillRectangle(b, rect);
            }
            using (Pen p = new Pen(isLight ? Color.Yellow : Color.Gray, 2))
            {
                e.Graphics.DrawRectangle(p, rect);
            }
            // No art exists, so the name (labGain1 shows "Gain1") tells the blocks apart.
            string text = this.Name.StartsWith("lab") ? this.Name.Substring(3) : this.Name;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(text, this.Font, isLight ? Brushes.Black : Brushes.Silver, rect, format);
        }
    }
}
