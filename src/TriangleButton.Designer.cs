namespace RenneNo
{
    partial class TriangleButton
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
            // TriangleButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "TriangleButton";
            this.Size = new System.Drawing.Size(31, 35);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TriangleButton_Paint);
            this.ResumeLayout(false);

        }
    }
}
