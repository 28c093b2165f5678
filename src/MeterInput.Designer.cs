namespace RenneNo
{
    partial class MeterInput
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
            // MeterInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Name = "MeterInput";
            this.Size = new System.Drawing.Size(16, 180);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MeterInput_Paint);
            this.ResumeLayout(false);

        }
    }
}
