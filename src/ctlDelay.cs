using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    public partial class ctlDelay : UserControl
    {
        private Image img = Properties.Resources.lcd_bigger;
        private string drawString = "Delay";

        public event EventHandler_MenuButtonClick MenuButtonClick = null;
        public frmMain MyfrmMain;
        public MIDIData myMIDIData;
        /// <summary>
        /// Selects which channel's stored values the sliders read and write: 0xb0 uses
        /// Delay1_*, 0xb1 uses Delay2_*. With any other value the sliders neither store nor
        /// send anything.
        /// </summary>
        public byte FirstByte;

        public ctlDelay()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting the title does not repaint. The new text shows on the next paint.
        /// </summary>
        public string TitleString
        {
            set
            {
                drawString = value;
            }
            get
            {
                return drawString;
            }
        }

        private void ctlDelay_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
            Font f = null;

            if (GlobalSystem.dpiX == 96)
                f = new Font("Nanosecond Thin BRK", 16, FontStyle.Bold);
            else
                f = new Font("Nanosecond Thin BRK", 12, FontStyle.Bold);
            Brush b = new SolidBrush(Color.Black);
            // The same box as ctlNoiseGate's title, near the lower right of the 445 by 220 panel.
            float x = 326;
            float y = 190;
            float width = 150;
            float height = 25;
            RectangleF rect1 = new RectangleF(x, y, width, height);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            e.Graphics.DrawString(drawString, f, b, rect1, format);
            f.Dispose();
            b.Dispose();
            format.Dispose();
        }

        private void menuButton1_MenuButtonClick(object sender, ButtonStyle index)
        {
            if (MenuButtonClick != null)
                MenuButtonClick(sender, index);
        }

        private void trackBarHTextBox1_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    // The slider range is 0 to 32767, so the short cast never truncates.
                    myMIDIData.Delay1_1 = (short)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("Delay1_1");
                    break;

                case 0xb1:
                    myMIDIData.Delay2_1 = (short)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("Delay2_1");
                    break;
            }
        }

        private void ctlDelay_Load(object sender, EventArgs e)
        {
            this.ReLoad();
        }

        /// <summary>
        /// Call it after myMIDIData or FirstByte changes so the sliders show the stored values.
        /// </summary>
        public void ReLoad()
        {
            switch (FirstByte)
            {
                case 0xb0:
                    trackBarHTextBox1.Value = myMIDIData.Delay1_1;
                    break;

                case 0xb1:
                    trackBarHTextBox1.Value = myMIDIData.Delay2_1;
                    break;
            }
        }
    }
}
