using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// An on/off toggle drawn as a triangle. Only a user click raises TriangleButtonClick; setting
    /// Checked from code just repaints.
    /// </summary>
    public partial class TriangleButton : UserControl
    {
        private bool isChecked;

        public event EventHandler_TriangleButtonClick TriangleButtonClick = null;

        public TriangleButton()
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
            if (TriangleButtonClick != null)
                TriangleButtonClick(this, EventArgs.Empty);
            base.OnMouseClick(e);
        }

        private void TriangleButton_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Point[] points = new Point[]
            {
                new Point(this.Width / 2, 3),
                new Point(this.Width - 3, this.Height - 4),
                new Point(2, this.Height - 4)
            };
            using (SolidBrush b = new SolidBrush(isChecked ? Color.Orange : Color.FromArgb(50, 50, 58)))
            {
                e.Graphics.FillPolygon(b, points);
            }
            using (Pen p = new Pen(isChecked ? Color.Yellow : Color.Gray, 2))
            {
                e.Graphics.DrawPolygon(p, points);
            }
        }
    }
}
