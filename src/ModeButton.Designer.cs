namespace RenneNo
{
    partial class ModeButton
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
            // ModeButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "ModeButton";
            this.Size = new System.Drawing.Size(146, 153);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ModeButton_Paint);
            this.ResumeLayout(false);

        }
    }
}
