using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A horizontal slider that shows Value between MinValue (left) and MaxValue (right). Value
    /// always stays within MinValue..MaxValue. Nothing listens for changes, so it takes no input.
    /// </summary>
    public partial class TrackBarWay : UserControl
    {
        private int minValue = 0;
        private int maxValue = 100;
        private int trackValue = 0;

        public TrackBarWay()
        {
            this.InitializeComponent();
        }

        // The designer sets MaxValue, then MinValue, then Value, so each bound re-clamps Value.
        public int MinValue
        {
            set
            {
                minValue = value;
                this.Value = trackValue;
            }
            get
            {
                return minValue;
            }
        }

        public int MaxValue
        {
            set
            {
                maxValue = value;
                this.Value = trackValue;
            }
            get
            {
                return maxValue;
            }
        }

        public int Value
        {
            set
            {
                if (value > maxValue)
                    value = maxValue;
                if (value < minValue)
                    value = minValue;
                trackValue = value;
                this.Invalidate();
            }
            get
            {
                return trackValue;
            }
        }

        private void TrackBarWay_Paint(object sender, PaintEventArgs e)
        {
            int left = 6;
            int right = this.Width - 7;
            int y = this.Height / 2;
            e.Graphics.FillRectangle(Brushes.DimGray, left, y - 2, right - left, 4);
            int x = left;
            if (maxValue > minValue)
                x = left + (int)((double)((long)trackValue - minValue) / ((long)maxValue - minValue) * (right - left));
            e.Graphics.FillRectangle(Brushes.Black, x - 4, y - 10, 8, 20);
            e.Graphics.DrawLine(Pens.Orange, x, y - 8, x, y + 8);
        }
    }
}
