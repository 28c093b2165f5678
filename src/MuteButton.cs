/*
 * Draws a MUTE box, red with white frame and text when checked, dark grey with grey frame and
 * silver text when not; a mouse click flips the state, notifies MuteButtonClick with empty event
 * args, then runs base click handling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// An output mute toggle. Only a user click raises MuteButtonClick; setting Checked from code
    /// just repaints.
    /// </summary>
    public partial class MuteButton : UserControl
    {
        private bool isChecked;

        public event EventHandler_MuteButtonClick MuteButtonClick = null;

        public MuteButton()
        {
            this.InitializeComponent();
        }

        public bool Checked
        {
            set
            {
                isChecked = value;
                this.Invalidate();
            }
            get
            {
                return isChecked;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            this.Checked = !isChecked;
            // The subscriber reads Checked, so the state is flipped before it is told.
            if (MuteButtonClick != null)
                MuteButtonClick(this, EventArgs.Empty);
            // Ordinary MouseClick handlers run here, after the flip, so they see the new state
            // too.
            base.OnMouseClick(e);
        }

        private void MuteButton_Paint(object sender, PaintEventArgs e)
        {
            // Minus 3 keeps the outline inside the control: the default 42 by 23 gives a box from
            // 1,1 to 40,21, as DrawRectangle reaches the far edge pixel.
            Rectangle rect = new Rectangle(1, 1, this.Width - 3, this.Height - 3);
            using (SolidBrush b = new SolidBrush(isChecked ? Color.Red : Color.FromArgb(50, 50, 58)))
            {
                e.Graphics.FillRectangle(b, rect);
            }
            e.Graphics.DrawRectangle(isChecked ? Pens.White : Pens.Gray, rect);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("MUTE", this.Font, isChecked ? Brushes.White : Brushes.Silver, rect, format);
        }
    }
}
