/*
 * Binds an eleven-slider parametric EQ panel to a shared MIDIData object and a frmMain. Every
 * slider ranges from 0 to 127 and has its own handler. That handler stores the value into PEQ41_n
 * when FirstByte is 0xb0, or PEQ42_n when it is 0xb1, where n is the slider's number, then calls
 * MyfrmMain.WriteToDevice with that field's name. ReLoad, called from the Load handler, copies all
 * eleven fields of the chosen set back into the sliders. MyfrmMain, myMIDIData and FirstByte must
 * be set before the control loads or any slider moves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    public partial class ctlPEQ4 : UserControl
    {
        private Image img = Properties.Resources.lcd_bigger;
        private string drawString = "PEQ4";

        public event EventHandler_MenuButtonClick MenuButtonClick = null;
        /// <summary>
        /// All eleven handlers call WriteToDevice on this. It and myMIDIData must be non-null
        /// before a slider moves while FirstByte is 0xb0 or 0xb1.
        /// </summary>
        public frmMain MyfrmMain;
        public MIDIData myMIDIData;
        /// <summary>
        /// Selects which channel's stored values the sliders read and write: 0xb0 uses
        /// PEQ41_*, 0xb1 uses PEQ42_*. With any other value the sliders neither store nor
        /// send anything.
        /// </summary>
        public byte FirstByte;

        public ctlPEQ4()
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

        private void ctlPEQ4_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
            Font f = null;

            // Same rule as ctlNotch: 16 points at 96 dpi, otherwise 12. At 144 dpi, 12 points is
            // 24 pixels, against about 21 pixels for 16 points at 96 dpi.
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
            // Each paint allocates these three GDI+ objects, so all three are released here.
            f.Dispose();
            b.Dispose();
            format.Dispose();
        }

        private void menuButton1_MenuButtonClick(object sender, ButtonStyle index)
        {
            // Forwards the sender and ButtonStyle unchanged; with no subscriber the click goes
            // nowhere.
            if (MenuButtonClick != null)
                MenuButtonClick(sender, index);
        }

        private void trackBarHTextBox1_TrackBarHValueChange(object sender, int value)
        {
            // With FirstByte 0xb0 and this slider moved to 64, PEQ41_1 becomes 64 and
            // WriteToDevice receives "PEQ41_1". The byte cast keeps every value in the 0 to 127
            // range exact.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_1 = (byte)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("PEQ41_1");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_1 = (byte)trackBarHTextBox1.Value;
                    MyfrmMain.WriteToDevice("PEQ42_1");
                    break;
            }
        }

        private void trackBarHTextBox2_TrackBarHValueChange(object sender, int value)
        {
            // The string given to WriteToDevice spells the field just assigned, here PEQ41_2 or
            // PEQ42_2. Keep the two in step when editing a case.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_2 = (byte)trackBarHTextBox2.Value;
                    MyfrmMain.WriteToDevice("PEQ41_2");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_2 = (byte)trackBarHTextBox2.Value;
                    MyfrmMain.WriteToDevice("PEQ42_2");
                    break;
            }
        }

        private void trackBarHTextBox3_TrackBarHValueChange(object sender, int value)
        {
            // Same pattern for slider 3: PEQ41_3 under 0xb0 and PEQ42_3 under 0xb1, each
            // assignment followed by WriteToDevice with that name.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_3 = (byte)trackBarHTextBox3.Value;
                    MyfrmMain.WriteToDevice("PEQ41_3");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_3 = (byte)trackBarHTextBox3.Value;
                    MyfrmMain.WriteToDevice("PEQ42_3");
                    break;
            }
        }

        private void trackBarHTextBox4_TrackBarHValueChange(object sender, int value)
        {
            // Slider 4 sits at x 174, three 33-pixel steps from slider 1 at x 75, and follows the
            // same store-then-send order.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_4 = (byte)trackBarHTextBox4.Value;
                    MyfrmMain.WriteToDevice("PEQ41_4");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_4 = (byte)trackBarHTextBox4.Value;
                    MyfrmMain.WriteToDevice("PEQ42_4");
                    break;
            }
        }

        private void trackBarHTextBox5_TrackBarHValueChange(object sender, int value)
        {
            // With FirstByte 0xb1 and a value of 127, PEQ42_5 is set to 127 and "PEQ42_5" is sent.
            // The slider's maximum of 127 keeps the byte cast exact.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_5 = (byte)trackBarHTextBox5.Value;
                    MyfrmMain.WriteToDevice("PEQ41_5");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_5 = (byte)trackBarHTextBox5.Value;
                    MyfrmMain.WriteToDevice("PEQ42_5");
                    break;
            }
        }

        private void trackBarHTextBox6_TrackBarHValueChange(object sender, int value)
        {
            // Each slider has its own handler naming its own trackBarHTextBoxN and field. Adding a
            // slider therefore needs a new handler with both cases plus two lines in ReLoad.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_6 = (byte)trackBarHTextBox6.Value;
                    MyfrmMain.WriteToDevice("PEQ41_6");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_6 = (byte)trackBarHTextBox6.Value;
                    MyfrmMain.WriteToDevice("PEQ42_6");
                    break;
            }
        }

        private void trackBarHTextBox7_TrackBarHValueChange(object sender, int value)
        {
            // FirstByte is checked at the moment of each change, so values already stored under
            // the other set stay as they were.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_7 = (byte)trackBarHTextBox7.Value;
                    MyfrmMain.WriteToDevice("PEQ41_7");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_7 = (byte)trackBarHTextBox7.Value;
                    MyfrmMain.WriteToDevice("PEQ42_7");
                    break;
            }
        }

        private void trackBarHTextBox8_TrackBarHValueChange(object sender, int value)
        {
            // Each TrackBarHValueChange event leads to exactly one WriteToDevice call when
            // FirstByte is 0xb0 or 0xb1.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_8 = (byte)trackBarHTextBox8.Value;
                    MyfrmMain.WriteToDevice("PEQ41_8");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_8 = (byte)trackBarHTextBox8.Value;
                    MyfrmMain.WriteToDevice("PEQ42_8");
                    break;
            }
        }

        private void trackBarHTextBox9_TrackBarHValueChange(object sender, int value)
        {
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_9 = (byte)trackBarHTextBox9.Value;
                    MyfrmMain.WriteToDevice("PEQ41_9");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_9 = (byte)trackBarHTextBox9.Value;
                    MyfrmMain.WriteToDevice("PEQ42_9");
                    break;
            }
        }

        private void trackBarHTextBox10_TrackBarHValueChange(object sender, int value)
        {
            // Slider 10, at x 372, maps to PEQ41_10 or PEQ42_10.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_10 = (byte)trackBarHTextBox10.Value;
                    MyfrmMain.WriteToDevice("PEQ41_10");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_10 = (byte)trackBarHTextBox10.Value;
                    MyfrmMain.WriteToDevice("PEQ42_10");
                    break;
            }
        }

        private void trackBarHTextBox11_TrackBarHValueChange(object sender, int value)
        {
            // The last slider, at x 405 and 32 pixels wide, ends at 437, inside the 445-pixel
            // panel. It writes PEQ41_11 or PEQ42_11.
            switch (FirstByte)
            {
                case 0xb0:
                    myMIDIData.PEQ41_11 = (byte)trackBarHTextBox11.Value;
                    MyfrmMain.WriteToDevice("PEQ41_11");
                    break;

                case 0xb1:
                    myMIDIData.PEQ42_11 = (byte)trackBarHTextBox11.Value;
                    MyfrmMain.WriteToDevice("PEQ42_11");
                    break;
            }
        }

        private void ctlPEQ4_Load(object sender, EventArgs e)
        {
            // Loading calls ReLoad once, so the sliders open on the stored values of the set
            // FirstByte selects.
            this.ReLoad();
        }

        /// <summary>
        /// Call it after myMIDIData or FirstByte changes so the sliders show the stored values.
        /// </summary>
        public void ReLoad()
        {
            // Each case sets all eleven sliders in order from 1 to 11. Any other FirstByte leaves
            // them at the designer value of 0, or at whatever they last showed.
            switch (FirstByte)
            {
                case 0xb0:
                    trackBarHTextBox1.Value = myMIDIData.PEQ41_1;
                    trackBarHTextBox2.Value = myMIDIData.PEQ41_2;
                    trackBarHTextBox3.Value = myMIDIData.PEQ41_3;
                    trackBarHTextBox4.Value = myMIDIData.PEQ41_4;
                    trackBarHTextBox5.Value = myMIDIData.PEQ41_5;
                    trackBarHTextBox6.Value = myMIDIData.PEQ41_6;
                    trackBarHTextBox7.Value = myMIDIData.PEQ41_7;
                    trackBarHTextBox8.Value = myMIDIData.PEQ41_8;
                    trackBarHTextBox9.Value = myMIDIData.PEQ41_9;
                    trackBarHTextBox10.Value = myMIDIData.PEQ41_10;
                    trackBarHTextBox11.Value = myMIDIData.PEQ41_11;
                    break;

                case 0xb1:
                    trackBarHTextBox1.Value = myMIDIData.PEQ42_1;
                    trackBarHTextBox2.Value = myMIDIData.PEQ42_2;
                    trackBarHTextBox3.Value = myMIDIData.PEQ42_3;
                    trackBarHTextBox4.Value = myMIDIData.PEQ42_4;
                    trackBarHTextBox5.Value = myMIDIData.PEQ42_5;
                    trackBarHTextBox6.Value = myMIDIData.PEQ42_6;
                    trackBarHTextBox7.Value = myMIDIData.PEQ42_7;
                    trackBarHTextBox8.Value = myMIDIData.PEQ42_8;
                    trackBarHTextBox9.Value = myMIDIData.PEQ42_9;
                    trackBarHTextBox10.Value = myMIDIData.PEQ42_10;
                    trackBarHTextBox11.Value = myMIDIData.PEQ42_11;
                    break;
            }
        }
    }
}
