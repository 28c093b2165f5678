/*
 * Shows a five-slider limit panel for one of two channels, tying each slider to one Limit field of
 * a shared MIDIData object. FirstByte chooses between the Limit1_* and Limit2_* sets. ReLoad, run
 * on load, copies the chosen set into the sliders. Each slider's change handler copies its value
 * back into the same-numbered field and then has MyfrmMain write that field to the device by name.
 * Menu button clicks pass straight through to MenuButtonClick, and painting draws a stretched
 * background plus the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    public partial class ctlLimit : UserControl
    {
        private Image img = Properties.Resources.lcd_bigger;
        /// <summary>
        /// Default title. TitleString replaces it, and the next paint shows the new text.
        /// </summary>
        private string drawString = "Limit";

        /// <summary>
        /// Raised with the inner button's sender and style unchanged; stays null until a caller
        /// subscribes.
        /// </summary>
        public event EventHandler_MenuButtonClick MenuButtonClick = null;
        /// <summary>
        /// Must be set before any slider moves while FirstByte is 0xb0 or 0xb1, since each handler
        /// then calls WriteToDevice on it.
        /// </summary>
        public frmMain MyfrmMain;
        public MIDIData myMIDIData;
        /// <summary>
        /// Selects which channel's stored values the sliders read and write: 0xb0 uses
        /// Limit1_*, 0xb1 uses Limit2_*. With any other value the sliders neither store nor
        /// send anything.
        /// </summary>
        public byte FirstByte;

        public ctlLimit()
        {
            this.InitializeComponent();
        }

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

        private void ctlLimit_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
            Font f = null;

            // Only a dpiX of exactly 96 uses the 16-point font; every other value falls back to 12
            // points.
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
            // The box spans x 326 to 476, past the 445-pixel width, so only about 119 pixels of
            // the near-aligned title fall inside the control.
            e.Graphics.DrawString(drawString, f, b, rect1, format);
            f.Dispose();
            b.Dispose();
            format.Dispose();
        }

        private void menuButton1_MenuButtonClick(object sender, ButtonStyle index)
        {
            // Without a subscriber the click is dropped.
            if (MenuButtonClick != null)
                MenuButtonClick(sender, index);
        }

        private void trackBarHTextBox1_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    // All five sliders run from 0 to 127, so the byte cast keeps the value whole,
                    // and the string given to WriteToDevice names the field just set.
                    myMIDIData.Limit1_1 = (byte)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("Limit1_1");
                    break;

                case 0xb1:
                    myMIDIData.Limit2_1 = (byte)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("Limit2_1");
                    break;
            }
        }

        /// <summary>
        /// Same store-then-write order as slider 1, for the _2 fields.
        /// </summary>
        private void trackBarHTextBox2_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.Limit1_2 = (byte)trackBarHTextBox2.Value;
                    MyfrmMain.WriteToDevice("Limit1_2");
                    break;

                case 0xb1:
                    myMIDIData.Limit2_2 = (byte)trackBarHTextBox2.Value;
                    MyfrmMain.WriteToDevice("Limit2_2");
                    break;
            }
        }

        private void trackBarHTextBox3_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.Limit1_3 = (byte)trackBarHTextBox3.Value;
                    MyfrmMain.WriteToDevice("Limit1_3");
                    break;

                case 0xb1:
                    myMIDIData.Limit2_3 = (byte)trackBarHTextBox3.Value;
                    MyfrmMain.WriteToDevice("Limit2_3");
                    break;
            }
        }

        private void trackBarHTextBox4_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.Limit1_4 = (byte)trackBarHTextBox4.Value;
                    MyfrmMain.WriteToDevice("Limit1_4");
                    break;

                case 0xb1:
                    myMIDIData.Limit2_4 = (byte)trackBarHTextBox4.Value;
                    MyfrmMain.WriteToDevice("Limit2_4");
                    break;
            }
        }

        /// <summary>
        /// The value argument is not read. The handler takes trackBarHTextBox5.Value directly, as
        /// all five handlers do with their own slider.
        /// </summary>
        private void trackBarHTextBox5_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.Limit1_5 = (byte)trackBarHTextBox5.Value;
                    MyfrmMain.WriteToDevice("Limit1_5");
                    break;

                case 0xb1:
                    myMIDIData.Limit2_5 = (byte)trackBarHTextBox5.Value;
                    MyfrmMain.WriteToDevice("Limit2_5");
                    break;
            }
        }

        /// <summary>
        /// ReLoad runs once on Load, so the values in myMIDIData must already be in place when the
        /// control is first shown.
        /// </summary>
        private void ctlLimit_Load(object sender, EventArgs e)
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
                    // Fields are copied in slider order 1 to 5, each straight into the slider's
                    // Value with no cast written.
                    trackBarHTextBox1.Value = myMIDIData.Limit1_1;
                    trackBarHTextBox2.Value = myMIDIData.Limit1_2;
                    trackBarHTextBox3.Value = myMIDIData.Limit1_3;
                    trackBarHTextBox4.Value = myMIDIData.Limit1_4;
                    trackBarHTextBox5.Value = myMIDIData.Limit1_5;
                    break;

                case 0xb1:
                    trackBarHTextBox1.Value = myMIDIData.Limit2_1;
                    trackBarHTextBox2.Value = myMIDIData.Limit2_2;
                    trackBarHTextBox3.Value = myMIDIData.Limit2_3;
                    trackBarHTextBox4.Value = myMIDIData.Limit2_4;
                    trackBarHTextBox5.Value = myMIDIData.Limit2_5;
                    break;
            }
        }
    }
}
