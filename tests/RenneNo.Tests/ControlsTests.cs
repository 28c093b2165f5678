/*
 * Checks that the custom controls tell a user action apart from a value set in code. Clicks and
 * mouse-downs delivered through the protected mouse handlers change the main form's MIDIData, lock
 * list or screen and queue the matching parameter name. The same change made by setting a property
 * writes and raises nothing. TestSupport builds a fresh main form and reaches private fields and
 * protected methods by their string names, so every test here depends on those names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenneNo;
using Xunit;

namespace RenneNo.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// One left single click at (5, 5), near the top-left corner, used for every simulated
        /// click.
        /// </summary>
        private static readonly MouseEventArgs LeftAt = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>
        /// Goes through OnMouseClick, the path a real click takes, as opposed to setting Checked,
        /// which the tests expect to stay silent.
        /// </summary>
        private static void UserClick(Control control)
        {
            TestSupport.Call(control, "OnMouseClick", LeftAt);
        }

        private static void MouseDownAt(Control control, int y)
        {
            // Presses at the horizontal middle and the given y. The slider tests use y 0 for the
            // top and Height - 1 for the bottom.
            TestSupport.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, y, 0));
        }

        [Fact]
        public void TriangleButton_UserClickSendsTheTone_ASetFromCodeSendsNothing()
        {
            frmMain main = TestSupport.NewMain();
            TriangleButton button = TestSupport.Field<TriangleButton>(main, "triangleButton1");
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            // Cleared so the assertions see only what this click queues, not what building the
            // main form queued.
            queue.Clear();

            UserClick(button);
            Assert.True(button.Checked);
            Assert.Equal(1, data.Tone1_1);
            Assert.Contains("Tone1_1", queue);

            queue.Clear();
            // Setting Checked from code must neither queue anything nor undo the stored tone, so
            // Tone1_1 stays 1.
            button.Checked = false;
            Assert.Empty(queue);
            Assert.Equal(1, data.Tone1_1);
        }

        [Fact]
        public void MuteButton_UserClickStoresTheMute_ASetFromCodeDoesNot()
        {
            frmMain main = TestSupport.NewMain();
            MuteButton button = TestSupport.Field<MuteButton>(main, "mute1");
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");

            UserClick(button);
            Assert.True(data.Mute_1);
            UserClick(button);
            Assert.False(data.Mute_1);

            // Set from code: Mute_1 stays false even though the button now shows checked.
            button.Checked = true;
            Assert.False(data.Mute_1);
        }

        [Fact]
        public void LinkButton_UserClicksLinkAndUnlinkTheGains_SetsFromCodeDoNot()
        {
            frmMain main = TestSupport.NewMain();
            LinkButton button = TestSupport.Field<LinkButton>(main, "linkButton1");
            List<LockObject> locks = TestSupport.Field<List<LockObject>>(main, "myLockObjectList");
            var seen = new List<bool>();
            // Records each raised isLink so the test can count the events. Sets from code must add
            // none.
            button.LinkButton_LinkClick += (s, isLink, e) => seen.Add(isLink);

            UserClick(button);
            Assert.Contains(locks, o => o.LockObjectID == 1 && o.LineID == 1);
            Assert.Contains(locks, o => o.LockObjectID == 1 && o.LineID == 2);
            UserClick(button);
            Assert.DoesNotContain(locks, o => o.LockObjectID == 1);
            Assert.Equal(new[] { true, false }, seen);

            // SetLink and both Checked sets must leave the event count at two and the lock list
            // without id 1.
            button.SetLink(true);
            button.Checked = false;
            button.Checked = true;
            Assert.Equal(2, seen.Count);
            Assert.DoesNotContain(locks, o => o.LockObjectID == 1);
        }

        [Fact]
        public void MenuButton_OnAPanelLeadsToThePathScreen()
        {
            frmMain main = TestSupport.NewMain();
            // Starts from the noise-gate screen, so the change to Path can only come from the
            // click.
            main.myScreenStatus = ScreenStatus.NoiseGate1;
            ctlNoiseGate panel = TestSupport.Field<ctlNoiseGate>(main, "ctlNoiseGate1");

            UserClick(TestSupport.Field<MenuButton>(panel, "menuButton1"));

            Assert.Equal(ScreenStatus.Path, main.myScreenStatus);
        }

        [Theory]
        [InlineData(ButtonStyle.Edit)]
        [InlineData(ButtonStyle.Exit)]
        public void MenuButton_RaisesItsStyle(ButtonStyle style)
        {
            var button = new MenuButton { Style = style };
            var seen = new List<ButtonStyle>();
            button.MenuButtonClick += (s, index) => seen.Add(index);

            UserClick(button);

            Assert.Equal(style, Assert.Single(seen));
        }

        [Fact]
        public void TrackBar_OnThePanel_UserDragSendsTheValue_ReLoadSendsNothing()
        {
            frmMain main = TestSupport.NewMain();
            MIDIData data = TestSupport.Field<MIDIData>(main, "myMIDIData");
            Queue<string> queue = TestSupport.Field<Queue<string>>(main, "RS232Queue");
            ctlNoiseGate panel = TestSupport.Field<ctlNoiseGate>(main, "ctlNoiseGate1");
            TrackBarHTextBox slider = TestSupport.Field<TrackBarHTextBox>(panel, "trackBarHTextBox1");
            queue.Clear();

            // A press at y 0 is the top of the slider, which maps to its maximum, 127 for this
            // noise-gate slider.
            MouseDownAt(slider, 0);
            Assert.Equal(127, data.NoiseGate1_1);
            Assert.Contains("NoiseGate1_1", queue);

            queue.Clear();
            // ReLoad must copy 40 into the slider without sending it back to the queue.
            data.NoiseGate1_1 = 40;
            panel.ReLoad();
            Assert.Equal(40, slider.Value);
            Assert.Empty(queue);
        }

        [Theory]
        [InlineData(0, 127)]
        [InlineData(20, 20000)]
        [InlineData(0, 32767)]
        [InlineData(-30, 12)]
        public void TrackBar_ClampsSetsFromCodeSilently_AndMapsTopAndBottomToTheBounds(int min, int max)
        {
            // Set in the designer's order: MaxValue, MinValue, Value.
            var slider = new TrackBarHTextBox { Size = new System.Drawing.Size(55, 164), MaxValue = max, MinValue = min, Value = min };
            // Collects each value the slider raises; sets from code must raise none.
            var seen = new List<int>();
            slider.TrackBarHValueChange += (s, v) => seen.Add(v);

            // Out-of-range sets clamp without an event. With (20, 20000), a set of 20001 reads
            // back 20000 and a set of 19 reads back 20.
            slider.Value = max + 1;
            Assert.Equal(max, slider.Value);
            slider.Value = min - 1;
            Assert.Equal(min, slider.Value);
            Assert.Empty(seen);

            // The second press at the top repeats the value already reached, so it raises nothing.
            // The four presses therefore give three events: max, min, then a middle value.
            MouseDownAt(slider, 0);
            MouseDownAt(slider, 0);
            MouseDownAt(slider, slider.Height - 1);
            MouseDownAt(slider, slider.Height / 2);
            Assert.Equal(3, seen.Count);
            Assert.Equal(max, seen[0]);
            Assert.Equal(min, seen[1]);
            // The middle press lands strictly inside the range, and its value also becomes the
            // slider's Value.
            Assert.InRange(seen[2], min + 1, max - 1);
            Assert.Equal(seen[2], slider.Value);
        }
    }
}
