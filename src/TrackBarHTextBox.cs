/*
 * A vertical slider control that keeps an integer within MinValue..MaxValue, maps it to a thumb
 * position between TrackTop and TrackBottom, and draws the caption, track, thumb and number. Mouse
 * presses, drags, wheel notches and Up/Down keys all pass through SetValueByUser, which clamps the
 * value, repaints and raises TrackBarHValueChange only when the stored value changes. ValueFromY
 * and YFromValue are inverse mappings over the same pixel span. So a value set by the slider lands
 * back on the same thumb position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A vertical slider with its caption above and its value below. Value always stays within
    /// MinValue..MaxValue. Only the user's input (mouse, wheel, arrow keys) raises
    /// TrackBarHValueChange; setting Value from code repaints and raises nothing.
    /// </summary>
    public partial class TrackBarHTextBox : UserControl
    {
        /// <summary>
        /// Each member's name is the caption drawn above the track, with underscores shown as
        /// spaces (PEQ4_10 shows "PEQ4 10"), so renaming a member changes the visible text.
        /// </summary>
        public enum TrackBarLabelStyle
        {
            NoiseGate_Attack,
            NoiseGate_Release,
            NoiseGate_Threshold,
            Gain_1,
            Gain_2,
            Notch_1,
            Notch_2,
            PEQ4_1,
            PEQ4_2,
            PEQ4_3,
            PEQ4_4,
            PEQ4_5,
            PEQ4_6,
            PEQ4_7,
            PEQ4_8,
            PEQ4_9,
            PEQ4_10,
            PEQ4_11,
            Compress_1,
            Compress_2,
            Compress_3,
            Compress_4,
            Compress_5,
            Compress_6,
            Compress_7,
            Delay_1,
            PhaseInvert_1,
            PhaseInvert_2,
            Limit_1,
            Limit_2,
            Limit_3,
            Limit_4,
            Limit_5
        }

        // Heights of the caption above the track and of the value box below it.
        private const int CaptionHeight = 30;
        private const int TextHeight = 20;

        /// <summary>
        /// Until the designer sets the bounds, the range is 0..100 and the value is 0.
        /// </summary>
        private int minValue = 0;
        private int maxValue = 100;
        private int trackValue = 0;
        private TrackBarLabelStyle labelStyle = TrackBarLabelStyle.NoiseGate_Attack;

        /// <summary>
        /// Raised only from SetValueByUser, with the new clamped value as its argument.
        /// </summary>
        public event EventHandler_TrackBarValueChange TrackBarHValueChange = null;

        public TrackBarHTextBox()
        {
            this.InitializeComponent();
        }

        public TrackBarLabelStyle LabelStyle
        {
            set
            {
                labelStyle = value;
                this.Invalidate();
            }
            get
            {
                return labelStyle;
            }
        }

        // The designer sets MaxValue, then MinValue, then Value, so each bound re-clamps Value.
        public int MinValue
        {
            set
            {
                minValue = value;
                // Re-clamping here repaints but raises no TrackBarHValueChange, even when Value
                // moves to fit the new bound.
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
                // An int widens to long for Clamp, so no overflow can happen here.
                trackValue = this.Clamp(value);
                this.Invalidate();
            }
            get
            {
                return trackValue;
            }
        }

        /// <summary>
        /// With CaptionHeight 30 the track starts at y = 36; with the default height 164,
        /// TrackBottom is 164 - 20 - 6 = 138, a span of 102 pixels.
        /// </summary>
        private int TrackTop
        {
            get
            {
                return CaptionHeight + 6;
            }
        }

        private int TrackBottom
        {
            get
            {
                return this.Height - TextHeight - 6;
            }
        }

        /// <summary>
        /// Takes a long so that a wheel or key step of one past int.MaxValue or int.MinValue is
        /// clamped instead of wrapping. If MinValue exceeds MaxValue, the minimum test runs last
        /// and wins.
        /// </summary>
        private int Clamp(long value)
        {
            if (value > maxValue)
                value = maxValue;
            if (value < minValue)
                value = minValue;
            return (int)value;
        }

        private void SetValueByUser(long value)
        {
            int newValue = this.Clamp(value);
            // Skipping equal values means a drag that stays within one value step sends nothing to
            // subscribers.
            if (newValue == trackValue)
                return;
            trackValue = newValue;
            this.Invalidate();
            if (TrackBarHValueChange != null)
                TrackBarHValueChange(this, trackValue);
        }

        // Ranges reach 20..20000 and 0..32767, so the scaling is done in double.
        private long ValueFromY(int y)
        {
            // Clicks above the track give the maximum and clicks below it the minimum. When
            // TrackBottom is not above TrackTop, every y is caught here or in the next test, so
            // the division below never divides by zero.
            if (y <= this.TrackTop)
                return maxValue;
            if (y >= this.TrackBottom)
                return minValue;
            // Example with height 164 and range 0..127: y = 87 gives (138 - 87) / 102 = 0.5, and
            // 0.5 * 127 = 63.5, which Math.Round takes to 64.
            double fraction = (double)(this.TrackBottom - y) / (this.TrackBottom - this.TrackTop);
            return minValue + (long)Math.Round(fraction * ((long)maxValue - minValue));
        }

        private int YFromValue()
        {
            // An empty or inverted range puts the thumb at the bottom of the track.
            if (maxValue <= minValue)
                return this.TrackBottom;
            // Example: value 127 in 0..127 gives fraction 1, so the thumb sits at TrackBottom -
            // 102 = 36, the top of the track.
            double fraction = (double)((long)trackValue - minValue) / ((long)maxValue - minValue);
            return this.TrackBottom - (int)Math.Round(fraction * (this.TrackBottom - this.TrackTop));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Taking focus on a click lets the Up/Down keys reach OnKeyDown afterwards.
                this.Focus();
                this.SetValueByUser(this.ValueFromY(e.Y));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                this.SetValueByUser(this.ValueFromY(e.Y));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Only the sign of Delta is used, so each wheel event moves the value by exactly one
            // step, whatever its size.
            this.SetValueByUser((long)trackValue + Math.Sign(e.Delta));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming Up and Down as input keys keeps the form from using them to move focus, so
            // OnKeyDown sees them.
            if (keyData == Keys.Up || keyData == Keys.Down)
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Up)
                this.SetValueByUser((long)trackValue + 1);
            else if (e.KeyCode == Keys.Down)
                this.SetValueByUser((long)trackValue - 1);
        }

        private void TrackBarHTextBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            string caption = labelStyle.ToString().Replace('_', ' ');
            g.DrawString(caption, this.Font, Brushes.Black, new RectangleF(0, 0, this.Width, CaptionHeight), format);

            int x = this.Width / 2;
            g.FillRectangle(Brushes.DimGray, x - 2, this.TrackTop, 4, this.TrackBottom - this.TrackTop);
            int y = this.YFromValue();
            // The thumb is a 24 by 8 bar centred on the computed y, with an orange line through
            // its middle.
            g.FillRectangle(Brushes.Black, x - 12, y - 4, 24, 8);
            g.DrawLine(Pens.Orange, x - 10, y, x + 10, y);

            // The value box fills the bottom TextHeight pixels, inset a few pixels from each side.
            Rectangle box = new Rectangle(3, this.Height - TextHeight, this.Width - 7, TextHeight - 2);
            g.FillRectangle(Brushes.Black, box);
            g.DrawString(trackValue.ToString(), this.Font, Brushes.LimeGreen, box, format);
        }
    }
}
