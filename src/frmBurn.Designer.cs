namespace RenneNo
{
    partial class frmBurn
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
            this.labResult = new System.Windows.Forms.Label();
            this.btnBurn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labResult
            // 
            this.labResult.Location = new System.Drawing.Point(12, 15);
            this.labResult.Name = "labResult";
            this.labResult.Size = new System.Drawing.Size(296, 40);
            this.labResult.TabIndex = 0;
            this.labResult.Text = "Store the current settings in the device.";
            this.labResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBurn
            // 
            this.btnBurn.Location = new System.Drawing.Point(122, 65);
            this.btnBurn.Name = "btnBurn";
            this.btnBurn.Size = new System.Drawing.Size(75, 25);
            this.btnBurn.TabIndex = 1;
            this.btnBurn.Text = "Burn";
            this.btnBurn.UseVisualStyleBackColor = true;
            this.btnBurn.Click += new System.EventHandler(this.btnBurn_Click);
            // 
            // frmBurn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 102);
            this.Controls.Add(this.btnBurn);
            this.Controls.Add(this.labResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBurn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Burn";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labResult;
        private System.Windows.Forms.Button btnBurn;
    }
}
