namespace RenneNo
{
    partial class MuteButton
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
            // MuteButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "MuteButton";
            this.Size = new System.Drawing.Size(42, 23);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MuteButton_Paint);
            this.ResumeLayout(false);

        }
    }
}
