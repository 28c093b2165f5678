namespace RenneNo
{
    partial class CircleButton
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
            // CircleButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "CircleButton";
            this.Size = new System.Drawing.Size(33, 34);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CircleButton_Paint);
            this.ResumeLayout(false);

        }
    }
}
