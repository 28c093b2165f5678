namespace RenneNo
{
    partial class RetangleButton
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
            // RetangleButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "RetangleButton";
            this.Size = new System.Drawing.Size(75, 47);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RetangleButton_Paint);
            this.ResumeLayout(false);

        }
    }
}
