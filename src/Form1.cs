using System;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// The 2-way crossover editor. Line 1 is OUT1, line 2 is OUT2: HighPassN_4 / LowPassN_4 hold
    /// the corner in Hz, HighPassN_3 / LowPassN_3 the slope step 0..3 and HighPassN_2 / LowPassN_2
    /// the coefficient frmMain.GetMidiValue gives for the corner.
    /// </summary>
    public partial class Form1 : Form
    {
        public MIDIData myMIDIData;
        public frmMain MyfrmMain;

        /// <summary>
        /// True while this form pushes stored values into the picture. The picture raises
        /// ValueChange for those sets too, and they must not be written back to the device.
        /// </summary>
        private bool isShowingData;

        public Form1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Called by frmMain after a preset loads: shows the stored values and brings the form to
        /// the front.
        /// </summary>
        public void SetActive()
        {
            this.ShowData();
            this.Activate();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.ShowData();
        }

        private void ShowData()
        {
            this.isShowingData = true;
            this.checkBox1.Checked = myMIDIData.Form2Way_Option;
            // Changing the mode rebuilds the marks of the pair it shows, so the stored values are
            // set again afterwards. The slope mark is placed relative to its FC mark, so each FC
            // goes in before its slope.
            this.twoWayImageControler1.DisplayLineMode = !this.checkBox1.Checked;
            if (this.twoWayImageControler1.DisplayLineMode)
            {
                this.twoWayImageControler1.MarkP_OUT1_High_FC_Value = myMIDIData.HighPass1_4;
                this.twoWayImageControler1.MarkP_OUT1_High_Slop_Value = myMIDIData.HighPass1_3;
                this.twoWayImageControler1.MarkP_OUT2_Low_FC_Value = myMIDIData.LowPass2_4;
                this.twoWayImageControler1.MarkP_OUT2_Low_Slop_Value = myMIDIData.LowPass2_3;
            }
            else
            {
                this.twoWayImageControler1.MarkP_OUT2_High_FC_Value = myMIDIData.HighPass2_4;
                this.twoWayImageControler1.MarkP_OUT2_High_Slop_Value = myMIDIData.HighPass2_3;
                this.twoWayImageControler1.MarkP_OUT1_Low_FC_Value = myMIDIData.LowPass1_4;
                this.twoWayImageControler1.MarkP_OUT1_Low_Slop_Value = myMIDIData.LowPass1_3;
            }
            this.isShowingData = false;
        }

        /// <summary>
        /// Stores one filter (prefix HighPass1, LowPass1, HighPass2 or LowPass2) and sends its
        /// three fields.
        /// </summary>
        private void StoreLine(string prefix, double fcValue, double slopValue)
        {
            short fc = (short)Math.Round(fcValue);
            short coefficient = (short)MyfrmMain.GetMidiValue(fc);
            byte slop = (byte)slopValue;
            switch (prefix)
            {
                case "HighPass1":
                    myMIDIData.HighPass1_4 = fc;
                    myMIDIData.HighPass1_2 = coefficient;
                    myMIDIData.HighPass1_3 = slop;
                    break;

                case "LowPass1":
                    myMIDIData.LowPass1_4 = fc;
                    myMIDIData.LowPass1_2 = coefficient;
                    myMIDIData.LowPass1_3 = slop;
                    break;

                case "HighPass2":
                    myMIDIData.HighPass2_4 = fc;
                    myMIDIData.HighPass2_2 = coefficient;
                    myMIDIData.HighPass2_3 = slop;
                    break;

                case "LowPass2":
                    myMIDIData.LowPass2_4 = fc;
                    myMIDIData.LowPass2_2 = coefficient;
                    myMIDIData.LowPass2_3 = slop;
                    break;
            }
            MyfrmMain.WriteToDevice(prefix + "_4");
            MyfrmMain.WriteToDevice(prefix + "_2");
            MyfrmMain.WriteToDevice(prefix + "_3");
        }

        private void twoWayImageControler1_ValueChange(MarkControl mc1, int Mark_FC_X, double Mark_FC_Value, int Mark_Slop_X, double Mark_Slop_Value, int MiddleLine_X, double MiddleLine_Value, bool isSelected)
        {
            // isSelected is false for property sets as well as for this form's own pushes, so
            // only the flag tells them apart.
            if (this.isShowingData)
            {
                return;
            }
            if (mc1.MarkName.Contains("OUT1_High"))
            {
                this.StoreLine("HighPass1", Mark_FC_Value, Mark_Slop_Value);
            }
            else if (mc1.MarkName.Contains("OUT1_Low"))
            {
                this.StoreLine("LowPass1", Mark_FC_Value, Mark_Slop_Value);
            }
            else if (mc1.MarkName.Contains("OUT2_High"))
            {
                this.StoreLine("HighPass2", Mark_FC_Value, Mark_Slop_Value);
            }
            else if (mc1.MarkName.Contains("OUT2_Low"))
            {
                this.StoreLine("LowPass2", Mark_FC_Value, Mark_Slop_Value);
            }
        }

        private void twoWayImageControler1_MiddleLineValueChange(UserControl mc1, int MarkP_High_FC_X, double MarkP_High_FC_Value, int MarkP_High_Slop_X, double MarkP_High_Slop_Value, int MarkP_Low_FC_X, double MarkP_Low_FC_Value, int MarkP_Low_Slop_X, double MarkP_Low_Slop_Value, int MiddleLine_X, double MiddleLine_Value)
        {
            if (this.isShowingData)
            {
                return;
            }
            if (this.twoWayImageControler1.DisplayLineMode)
            {
                this.StoreLine("HighPass1", MarkP_High_FC_Value, MarkP_High_Slop_Value);
                this.StoreLine("LowPass2", MarkP_Low_FC_Value, MarkP_Low_Slop_Value);
            }
            else
            {
                this.StoreLine("HighPass2", MarkP_High_FC_Value, MarkP_High_Slop_Value);
                this.StoreLine("LowPass1", MarkP_Low_FC_Value, MarkP_Low_Slop_Value);
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // ShowData sets the box itself; only a change by the user is stored.
            if (this.isShowingData)
            {
                return;
            }
            myMIDIData.Form2Way_Option = this.checkBox1.Checked;
            this.ShowData();
        }
    }
}
