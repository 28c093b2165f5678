/*
 * Draws a black box with the current Style's name centred in white; each mouse click hands that
 * Style to MenuButtonClick subscribers before base click handling runs.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A panel's menu button. It shows its Style and raises MenuButtonClick with it on a click.
    /// </summary>
    public partial class MenuButton : UserControl
    {
        private ButtonStyle style = ButtonStyle.Edit;

        public event EventHandler_MenuButtonClick MenuButtonClick = null;

        public MenuButton()
        {
            this.InitializeComponent();
        }

        public ButtonStyle Style
        {
            set
            {
                // Repaints so the drawn name follows the new Style.
                style = value;
                this.Invalidate();
            }
            get
            {
                return style;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The button never changes Style itself; a subscriber wanting another label sets
            // Style.
            if (MenuButtonClick != null)
                MenuButtonClick(this, style);
            base.OnMouseClick(e);
        }

        private void MenuButton_Paint(object sender, PaintEventArgs e)
        {
            // Inset 1 pixel top-left and 2 bottom-right: the default 53 by 28 gives 1,1,50,25.
            Rectangle rect = new Rectangle(1, 1, this.Width - 3, this.Height - 3);
            e.Graphics.FillRectangle(Brushes.Black, rect);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(style.ToString(), this.Font, Brushes.White, rect, format);
        }
    }
}
