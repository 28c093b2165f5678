namespace RenneNo
{
    partial class MenuButton
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MenuButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "MenuButton";
            this.Size = new System.Drawing.Size(53, 28);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MenuButton_Paint);
            this.ResumeLayout(false);

        }
    }
}
