using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// An input level meter: a bar rising from the bottom, empty at Value 0 and full at 100 (the range
    /// Transfer.GetInOutpeakVal_int gives).
    /// </summary>
    public partial class MeterInput : UserControl
    {
        private int level;

        public MeterInput()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The meter threads set this through Invoke; SwitchMeterReading sets it directly.
        /// </summary>
        public int Value
        {
            set
            {
                if (value > 100)
                    value = 100;
                if (value < 0)
                    value = 0;
                level = value;
                this.Invalidate();
            }
            get
            {
                return level;
            }
        }

        private void MeterInput_Paint(object sender, PaintEventArgs e)
        {
            int height = this.Height * level / 100;
            if (height == 0)
                return;
            // The brush spans the whole control, so a bar turns from green to red as it rises.
            using (LinearGradientBrush b = new LinearGradientBrush(new Point(0, this.Height), new Point(0, 0), Color.LimeGreen, Color.Red))
            {
                e.Graphics.FillRectangle(b, 2, this.Height - height, this.Width - 4, height);
            }
        }
    }
}
