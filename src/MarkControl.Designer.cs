namespace RenneNo
{
    partial class MarkControl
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
            // MarkControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "MarkControl";
            this.Size = new System.Drawing.Size(9, 9);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MarkControl_Paint);
            this.ResumeLayout(false);

        }
    }
}
