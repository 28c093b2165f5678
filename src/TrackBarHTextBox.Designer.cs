namespace RenneNo
{
    partial class TrackBarHTextBox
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
            // TrackBarHTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "TrackBarHTextBox";
            this.Size = new System.Drawing.Size(55, 164);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TrackBarHTextBox_Paint);
            this.ResumeLayout(false);

        }
    }
}
