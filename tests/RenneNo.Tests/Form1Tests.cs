/*
 * Checks the filter window Form1 and its two- and three-way pictures. Moving a mark must write the
 * corner frequency, its MIDI value and the slope into MIDIData and queue their names. Loading,
 * swapping and SetActive must only show data. NewForm wires a Form1 to a fresh main form's data
 * and creates its handle before running OnLoad. The remaining tests drive the picture controls'
 * properties and mouse handlers directly to check clamping, colour changes and dragging.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenneNo;
using Xunit;

namespace RenneNo.Tests
{
    public class Form1Tests
    {
        private static Form1 NewForm(frmMain main)
        {
            // The form is never shown, so its handle is created and OnLoad is called by hand.
            Form1 form = new Form1 { myMIDIData = TestSupport.Field<MIDIData>(main, "myMIDIData"), MyfrmMain = main };
            IntPtr handle = form.Handle;
            TestSupport.Call(form, "OnLoad", EventArgs.Empty);
            return form;
        }

        [Theory]
        [InlineData(false, "OUT1_High", "HighPass1")]
        [InlineData(false, "OUT2_Low", "LowPass2")]
        [InlineData(true, "OUT2_High", "HighPass2")]
        [InlineData(true, "OUT1_Low", "LowPass1")]
        public void MovingAMarkStoresAndSendsItsFilter(bool swap, string line, string field)
        {
            frmMain main = TestSupport.NewMain();
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            queue.Clear();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Form1 form = NewForm(main);
            TwoWayImageControler picture = TestSupport.Field<TwoWayImageControler>(form, "twoWayImageControler1");
            // checkBox1 sets Form2Way_Option to its own state and the picture's DisplayLineMode to
            // the opposite.
            TestSupport.Field<CheckBox>(form, "checkBox1").Checked = swap;
            Assert.Equal(swap, data.Form2Way_Option);
            Assert.Equal(!swap, picture.DisplayLineMode);
            // Showing the data on load and on the swap writes nothing.
            Assert.Empty(queue);

            // The property is picked by name from line: OUT1_High gives MarkP_OUT1_High_FC_Value.
            // Setting the corner and then the slope each stores and queues all three fields.
            typeof(TwoWayImageControler).GetProperty("MarkP_" + line + "_FC_Value").SetValue(picture, 1000.0);
            typeof(TwoWayImageControler).GetProperty("MarkP_" + line + "_Slop_Value").SetValue(picture, 2.0);

            // _4 holds the corner in Hz, _2 the main form's GetMidiValue of it, and _3 the slope
            // step. With swap, OUT2_High lands in HighPass2 and OUT1_Low in LowPass1.
            Assert.Equal((short)1000, typeof(MIDIData).GetProperty(field + "_4").GetValue(data));
            Assert.Equal((short)main.GetMidiValue(1000), typeof(MIDIData).GetProperty(field + "_2").GetValue(data));
            Assert.Equal((byte)2, typeof(MIDIData).GetProperty(field + "_3").GetValue(data));
            string[] one = { field + "_4", field + "_2", field + "_3" };
            // Each of the two mark changes queues the same three names in the order _4, _2, _3,
            // giving six entries.
            Assert.Equal(new[] { one[0], one[1], one[2], one[0], one[1], one[2] }, queue.ToArray());
            form.Dispose();
        }

        [Fact]
        public void DraggingTheMiddleLineStoresBothLines()
        {
            frmMain main = TestSupport.NewMain();
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Form1 form = NewForm(main);
            TwoWayImageControler picture = TestSupport.Field<TwoWayImageControler>(form, "twoWayImageControler1");
            queue.Clear();

            // Moving the middle line shifts the OUT1 high-pass and OUT2 low-pass corners together
            // and leaves OUT2's high-pass alone.
            picture.MiddleLine_Value = 1000;

            Assert.NotEqual((short)200, data.HighPass1_4);
            // Stored corners are the picture's double values rounded and cast to short.
            Assert.Equal((short)Math.Round(picture.MarkP_OUT1_High_FC_Value), data.HighPass1_4);
            Assert.Equal((short)Math.Round(picture.MarkP_OUT2_Low_FC_Value), data.LowPass2_4);
            Assert.Equal((short)main.GetMidiValue(data.LowPass2_4), data.LowPass2_2);
            Assert.Contains("HighPass1_4", queue);
            Assert.Contains("LowPass2_2", queue);
            Assert.DoesNotContain("HighPass2_4", queue);
            form.Dispose();
        }

        [Fact]
        public void SetActiveShowsACornerOf20kHzAtTheTopOfTheScale()
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Form1 form = NewForm(main);
            TwoWayImageControler picture = TestSupport.Field<TwoWayImageControler>(form, "twoWayImageControler1");
            // 20000 Hz lies above the picture's 8000 Hz top, so SetActive shows the mark at the
            // top of the scale.
            data.HighPass1_4 = 20000;

            form.SetActive();

            Assert.Equal(8000, picture.MarkP_OUT1_High_FC_Value);
            form.Dispose();
        }

        /// <summary>
        /// A three-way picture with all four filters shown: OUT1 low-pass at 200 Hz, OUT2
        /// high-pass at 500 Hz (slope step 2), OUT2 low-pass at 2000 Hz, OUT3 high-pass at 4000 Hz.
        /// </summary>
        private static ThreeWayImageControler NewThreeWay()
        {
            ThreeWayImageControler picture = new ThreeWayImageControler();
            IntPtr handle = picture.Handle;
            picture.DisplayOUT1_Low = true;
            picture.DisplayOUT2_High = true;
            picture.DisplayOUT2_Low = true;
            picture.DisplayOUT3_High = true;
            picture.MarkP_OUT2_Low_FC_Value = 2000;
            picture.MarkP_OUT3_High_FC_Value = 4000;
            picture.MarkP_OUT2_High_FC_Value = 500;
            picture.MarkP_OUT2_High_Slop_Value = 2;
            picture.MarkP_OUT1_Low_FC_Value = 200;
            return picture;
        }

        [Fact]
        public void AColourChangeKeepsTheCornersAndSlopesOfBothPictures()
        {
            TwoWayImageControler two = new TwoWayImageControler();
            two.MarkP_OUT1_High_FC_Value = 1000;
            two.MarkP_OUT1_High_Slop_Value = 2;
            // A colour change must keep every mark where it was rather than reset it.
            two.HighColor = Color.Red;
            Assert.Equal(1000, two.MarkP_OUT1_High_FC_Value);
            Assert.Equal(2, two.MarkP_OUT1_High_Slop_Value);

            ThreeWayImageControler three = NewThreeWay();
            three.HighColor = Color.Red;
            Assert.Equal(500, three.MarkP_OUT2_High_FC_Value);
            Assert.Equal(2, three.MarkP_OUT2_High_Slop_Value);
            Assert.Equal(2000, three.MarkP_OUT2_Low_FC_Value);
        }

        [Fact]
        public void ThreeWay_DraggingAMidlineBesideAHiddenFilterMovesNothing()
        {
            ThreeWayImageControler picture = NewThreeWay();
            // Hiding OUT3's high-pass makes the second middle line border a hidden filter.
            picture.DisplayOUT3_High = false;
            int x = picture.MiddleLine2_X;

            // Presses on the second middle line at y 60 and drags 20 px to the right. Because its
            // neighbour is hidden, OUT2's low-pass must stay at 2000.
            TestSupport.Call(picture, "image1_MouseDown", new object(), new MouseEventArgs(MouseButtons.Left, 1, x, 60, 0));
            TestSupport.Call(picture, "image1_MouseMove", new object(), new MouseEventArgs(MouseButtons.Left, 0, x + 20, 60, 0));

            Assert.Equal(2000, picture.MarkP_OUT2_Low_FC_Value);
        }

        [Fact]
        public void SetActiveShowsChangedDataWithoutWriting()
        {
            frmMain main = TestSupport.NewMain();
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Form1 form = NewForm(main);
            TwoWayImageControler picture = TestSupport.Field<TwoWayImageControler>(form, "twoWayImageControler1");
            queue.Clear();
            // The data is changed without going through the form, so SetActive must show all of it
            // and queue nothing.
            data.Form2Way_Option = true;
            data.HighPass2_4 = 2000;
            data.HighPass2_3 = 3;
            data.LowPass1_4 = 10000;

            form.SetActive();

            Assert.True(TestSupport.Field<CheckBox>(form, "checkBox1").Checked);
            // An option of true shows as checkBox1 checked and DisplayLineMode false, matching the
            // swap case above.
            Assert.False(picture.DisplayLineMode);
            Assert.Equal(2000, picture.MarkP_OUT2_High_FC_Value);
            Assert.Equal(3, picture.MarkP_OUT2_High_Slop_Value);
            // The picture clamps a corner above its range; the data keeps its value until a move.
            Assert.Equal(8000, picture.MarkP_OUT1_Low_FC_Value);
            Assert.Equal((short)10000, data.LowPass1_4);
            Assert.Empty(queue);
            form.Dispose();
        }
    }
}
