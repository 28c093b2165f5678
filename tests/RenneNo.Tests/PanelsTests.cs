/*
 * Drives frmMain's block panels and its path screen through reflection, the way a user would, and
 * checks that MIDIData, the RS232Queue and the on-screen controls agree afterwards. Sliders feeds
 * both slider theories. Each test builds its own main window with TestSupport.NewMain, so no state
 * carries from one row to the next. Presses go through the controls' own mouse handlers via
 * TestSupport.Call. The starting values are chosen so that a press has to change something.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenneNo;
using Xunit;

namespace RenneNo.Tests
{
    public class PanelsTests
    {
        // One row per slider of every block panel, on both lines: frmMain's panel field, the
        // slider field, the MIDIData property it edits.
        public static IEnumerable<object[]> Sliders()
        {
            var blocks = new[] { ("Gain", "Gain", 2), ("Notch", "Notch", 2), ("PEQ4", "PEQ4", 11), ("Compressor", "Compress", 7), ("Delay", "Delay", 1), ("PhaseInvert", "PhaseInvert", 2), ("Limit", "Limit", 5) };
            foreach (var (panel, field, count) in blocks)
                for (int line = 1; line <= 2; line++)
                    for (int i = 1; i <= count; i++)
                        yield return new object[] { "ctl" + panel + line, "trackBarHTextBox" + i, field + line + "_" + i };
        }

        private static object Get(MIDIData data, string field)
        {
            // The value comes back boxed in the property's own type, so callers either convert it
            // or compare it against a byte.
            return typeof(MIDIData).GetProperty(field).GetValue(data);
        }

        private static void SetProperty(MIDIData data, string field, int value)
        {
            var p = typeof(MIDIData).GetProperty(field);
            // ChangeType turns the int into the property's type, for example a byte. Without it,
            // SetValue would reject a boxed int for a byte property.
            p.SetValue(data, Convert.ChangeType(value, p.PropertyType));
        }

        private static void Drag(TrackBarHTextBox slider)
        {
            // Presses the left button at x = Width / 2 through the protected OnMouseDown. The
            // slider tests count on a press at mid-width moving the value above its minimum.
            TestSupport.Call(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2, 1, 0));
        }

        [Theory]
        [MemberData(nameof(Sliders))]
        public void MovingASliderStoresAndSendsItsField(string panelName, string sliderName, string field)
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            TrackBarHTextBox slider = TestSupport.Field<TrackBarHTextBox>(TestSupport.Field<Control>(main, panelName), sliderName);
            // Starting at the minimum means the press in the middle has to raise the value.
            slider.Value = slider.MinValue;
            // Clearing the queue leaves only what the drag itself sends.
            queue.Clear();

            Drag(slider);

            Assert.True(slider.Value > slider.MinValue);
            Assert.Equal(slider.Value, Convert.ToInt32(Get(data, field)));
            // Expects exactly one message, named after the edited property.
            Assert.Equal(new[] { field }, queue.ToArray());
        }

        [Theory]
        [MemberData(nameof(Sliders))]
        public void ReLoadShowsTheStoredValue(string panelName, string sliderName, string field)
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Control panel = TestSupport.Field<Control>(main, panelName);
            // The value 100 is written straight into the data, not through the slider, so only
            // ReLoad can bring it onto the slider.
            SetProperty(data, field, 100);

            TestSupport.Call(panel, "ReLoad");

            Assert.Equal(100, TestSupport.Field<TrackBarHTextBox>(panel, sliderName).Value);
        }

        [Fact]
        public void WithGainLinkedALine1ChangeAlsoSetsLine2()
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            TestSupport.Call(TestSupport.Field<LinkButton>(main, "linkButton1"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            TrackBarHTextBox slider = TestSupport.Field<TrackBarHTextBox>(TestSupport.Field<Control>(main, "ctlGain1"), "trackBarHTextBox1");

            Drag(slider);

            Assert.True(slider.Value > 0);
            // Casts to byte because the Gain properties are compared as bytes.
            Assert.Equal((byte)slider.Value, data.Gain1_1);
            Assert.Equal((byte)slider.Value, data.Gain2_1);
        }

        [Theory]
        [InlineData("ctlGain1")]
        [InlineData("ctlLimit2")]
        public void TheMenuButtonGoesBackToThePathScreen(string panelName)
        {
            frmMain main = TestSupport.NewMain();
            Control panel = TestSupport.Field<Control>(main, panelName);
            // Moves the block panel to the front, so that the path screen is not already at child
            // index 0 before the click.
            panel.BringToFront();

            TestSupport.Call(TestSupport.Field<MenuButton>(panel, "menuButton1"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));

            // Child index 0 is the top of the z-order, meaning the path screen is the panel now
            // shown.
            Assert.Equal(0, main.Controls.GetChildIndex(TestSupport.Field<Control>(main, "ctlPath1")));
        }

        [Theory]
        [InlineData("btnOut1In2", "Router1_1", 1)]
        [InlineData("btnOut1In1", "Router1_1", 0)]
        [InlineData("btnOut2In2", "Router2_1", 1)]
        [InlineData("btnOut2In1", "Router2_1", 0)]
        public void ChoosingASourceStoresAndSendsTheRouter(string buttonName, string field, int source)
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            Control path = TestSupport.Field<Control>(main, "ctlPath1");
            // Stores the other source first, so the click has to change the field. For example,
            // source 1 starts from 0.
            SetProperty(data, field, 1 - source);
            queue.Clear();

            Control button = TestSupport.Field<Control>(path, buttonName);
            TestSupport.Call(button, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));

            Assert.Equal((byte)source, Get(data, field));
            Assert.Equal(new[] { field }, queue.ToArray());
            Assert.True(IsSelected(button));
        }

        [Fact]
        public void PathReLoadShowsTheStoredSources()
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Control path = TestSupport.Field<Control>(main, "ctlPath1");
            // Stores IN2 for output 1 and IN1 for output 2. ReLoad should then select only the
            // matching button of each pair.
            data.Router1_1 = (byte)INButtonStyle.IN2;
            data.Router2_1 = (byte)INButtonStyle.IN1;

            TestSupport.Call(path, "ReLoad");

            Assert.False(IsSelected(TestSupport.Field<Control>(path, "btnOut1In1")));
            Assert.True(IsSelected(TestSupport.Field<Control>(path, "btnOut1In2")));
            Assert.True(IsSelected(TestSupport.Field<Control>(path, "btnOut2In1")));
            Assert.False(IsSelected(TestSupport.Field<Control>(path, "btnOut2In2")));
        }

        private static bool IsSelected(Control button)
        {
            // The buttons are held as Control, so Selected is read by reflection.
            return (bool)button.GetType().GetProperty("Selected").GetValue(button);
        }
    }
}
