/*
 * Shows three trackbars that edit the noise gate values of one of two channels, chosen by
 * FirstByte (0xb0 or 0xb1), over an LCD-style background with a title. On load or ReLoad the
 * matching myMIDIData fields are copied into the trackbars. Each trackbar change stores its value
 * back into myMIDIData and asks MyfrmMain to write that named field to the device. Menu button
 * clicks are passed on to MenuButtonClick subscribers. For 0xb0 or 0xb1, myMIDIData and MyfrmMain
 * must be set before the control loads or a trackbar moves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    public partial class ctlNoiseGate : UserControl
    {
        private Image img = Properties.Resources.lcd_bigger;
        private string drawString = "NoiseGate";

        public event EventHandler_MenuButtonClick MenuButtonClick = null;
        public frmMain MyfrmMain;
        public MIDIData myMIDIData;
        /// <summary>
        /// Picks the field set: 0xb0 maps to the NoiseGate1_* fields and 0xb1 to NoiseGate2_*. Any
        /// other value makes loading, ReLoad and every change handler do nothing.
        /// </summary>
        public byte FirstByte;
        
               
        public ctlNoiseGate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Title drawn by the paint handler. Setting it does not invalidate the control, so new
        /// text appears only on the next repaint.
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

        private void ctlNoiseGate_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
            Font f = null;

            // Uses a 12-point font instead of 16 when dpiX is not 96.
            if (GlobalSystem.dpiX == 96)
                f = new Font("Nanosecond Thin BRK", 16, FontStyle.Bold);
            else
                f = new Font("Nanosecond Thin BRK", 12, FontStyle.Bold);
            Brush b = new SolidBrush(Color.Black);
            // Fixed pixel box that does not scale with the control. At the designer size of 445 by
            // 220 it reaches x 476, so text past the right edge is clipped.
            float x = 326;
            float y = 190;
            float width = 150;
            float height = 25;
            RectangleF rect1 = new RectangleF(x, y, width, height);


            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Near;
            e.Graphics.DrawString(drawString, f, b, rect1, format);
            // Font, brush and format are created on every paint, so they are disposed here each
            // time.
            f.Dispose();
            b.Dispose();
            format.Dispose();

        }

        private void menuButton1_MenuButtonClick(object sender, ButtonStyle index)
        {
            // Passes the sender and button style on only when there is a subscriber.
            if (MenuButtonClick != null)
                MenuButtonClick(sender, index);

        }

        private void trackBarHTextBox1_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    // The byte cast keeps the value because the designer limits these trackbars to
                    // 0..127. A slider at 100 stores 100, then the named field is written to the
                    // device.
                    myMIDIData.NoiseGate1_1 = (byte)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("NoiseGate1_1");
                    break;

                case 0xb1:
                    myMIDIData.NoiseGate2_1 = (byte)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("NoiseGate2_1");
                    break;
            }
        }

        private void trackBarHTextBox2_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.NoiseGate1_2 = (byte)trackBarHTextBox2.Value;
                    MyfrmMain.WriteToDevice("NoiseGate1_2");
                    break;

                case 0xb1:
                    myMIDIData.NoiseGate2_2 = (byte)trackBarHTextBox2.Value;
                    MyfrmMain.WriteToDevice("NoiseGate2_2");
                    break;
            }
        }

        private void trackBarHTextBox3_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.NoiseGate1_3 = (byte)trackBarHTextBox3.Value;
                    MyfrmMain.WriteToDevice("NoiseGate1_3");
                    break;

                case 0xb1:
                    myMIDIData.NoiseGate2_3 = (byte)trackBarHTextBox3.Value;
                    MyfrmMain.WriteToDevice("NoiseGate2_3");
                    break;

            }
        }

        private void ctlNoiseGate_Load(object sender, EventArgs e)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    trackBarHTextBox1.Value = myMIDIData.NoiseGate1_1;
                    trackBarHTextBox2.Value = myMIDIData.NoiseGate1_2;
                    trackBarHTextBox3.Value = myMIDIData.NoiseGate1_3;
                    break;

                case 0xb1:
                    trackBarHTextBox1.Value = myMIDIData.NoiseGate2_1;
                    trackBarHTextBox2.Value = myMIDIData.NoiseGate2_2;
                    trackBarHTextBox3.Value = myMIDIData.NoiseGate2_3;
                    break;
            }

        }

        /// <summary>
        /// Uses the same mapping as the Load handler but is public, so callers can refresh the
        /// sliders after myMIDIData changes.
        /// </summary>
        public void ReLoad()
        {
            switch (FirstByte)
            {
                case 0xb0:
                    trackBarHTextBox1.Value = myMIDIData.NoiseGate1_1;
                    trackBarHTextBox2.Value = myMIDIData.NoiseGate1_2;
                    trackBarHTextBox3.Value = myMIDIData.NoiseGate1_3;
                    break;

                case 0xb1:
                    trackBarHTextBox1.Value = myMIDIData.NoiseGate2_1;
                    trackBarHTextBox2.Value = myMIDIData.NoiseGate2_2;
                    trackBarHTextBox3.Value = myMIDIData.NoiseGate2_3;
                    break;
            }

        }
    }
}
