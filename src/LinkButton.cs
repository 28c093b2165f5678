using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A link toggle. A user click flips Checked and raises LinkButton_LinkClick with the new
    /// state; Checked and SetLink change the state from code without raising anything.
    /// </summary>
    public partial class LinkButton : UserControl
    {
        private bool isChecked;

        public event EventHandler_LinkButton_LinkClick LinkButton_LinkClick = null;

        public LinkButton()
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

        public void SetLink(bool value)
        {
            this.Checked = value;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            this.Checked = !isChecked;
            if (LinkButton_LinkClick != null)
                LinkButton_LinkClick(this, isChecked, e);
            base.OnMouseClick(e);
        }

        private void LinkButton_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(1, 1, this.Width - 3, this.Height - 3);
            using (SolidBrush b = new SolidBrush(isChecked ? Color.Orange : Color.FromArgb(50, 50, 58)))
            {
                e.Graphics.FillRectangle(b, rect);
            }
            e.Graphics.DrawRectangle(isChecked ? Pens.Yellow : Pens.Gray, rect);
            if (isChecked)
            {
                // A bar across the box reads as "joined" at this size.
                e.Graphics.FillRectangle(Brushes.Black, 3, this.Height / 2 - 1, this.Width - 6, 2);
            }
        }
    }
}
