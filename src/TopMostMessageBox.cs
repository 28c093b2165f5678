using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// A message box that stays above every window, even when the program is not in front.
    /// </summary>
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // The box takes its place in the window order from its owner, so the owner is a tiny
            // top-most form placed off every screen where the user never sees it.
            using (Form owner = new Form())
            {
                Rectangle screen = SystemInformation.VirtualScreen;
                owner.FormBorderStyle = FormBorderStyle.None;
                owner.ShowInTaskbar = false;
                owner.StartPosition = FormStartPosition.Manual;
                owner.Size = new Size(1, 1);
                owner.Location = new Point(screen.Right + 10, screen.Bottom + 10);
                owner.TopMost = true;
                owner.Show();
                return MessageBox.Show(owner, text, caption, buttons);
            }
        }
    }
}
