namespace RenneNo
{
    partial class MeterOut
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
            // MeterOut
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "MeterOut";
            this.Size = new System.Drawing.Size(16, 180);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MeterOut_Paint);
            this.ResumeLayout(false);

        }
    }
}
