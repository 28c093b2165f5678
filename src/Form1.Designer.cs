namespace RenneNo
{
    partial class Form1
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
            this.twoWayImageControler1 = new TwoWayImageControler();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // twoWayImageControler1
            // 
            this.twoWayImageControler1.HighColor = System.Drawing.Color.Yellow;
            this.twoWayImageControler1.Location = new System.Drawing.Point(0, 0);
            this.twoWayImageControler1.LowColor = System.Drawing.Color.DeepSkyBlue;
            this.twoWayImageControler1.Name = "twoWayImageControler1";
            this.twoWayImageControler1.Size = new System.Drawing.Size(663, 126);
            this.twoWayImageControler1.TabIndex = 0;
            this.twoWayImageControler1.ValueChange += new EventHandler_ValueChange(this.twoWayImageControler1_ValueChange);
            this.twoWayImageControler1.MiddleLineValueChange += new EventHandler_MiddleLineValueChange(this.twoWayImageControler1_MiddleLineValueChange);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 132);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(240, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Text = "OUT2 high-pass, OUT1 low-pass";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(663, 156);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.twoWayImageControler1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "2-Way Crossover";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TwoWayImageControler twoWayImageControler1;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
