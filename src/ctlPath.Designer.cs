namespace RenneNo
{
    partial class ctlPath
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
            this.btnOut2In2 = new SourceButton();
            this.btnOut2In1 = new SourceButton();
            this.btnOut1In2 = new SourceButton();
            this.btnOut1In1 = new SourceButton();
            this.SuspendLayout();
            // 
            // btnOut2In2
            // 
            this.btnOut2In2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOut2In2.Location = new System.Drawing.Point(334, 150);
            this.btnOut2In2.Name = "btnOut2In2";
            this.btnOut2In2.Size = new System.Drawing.Size(40, 18);
            this.btnOut2In2.Style = INButtonStyle.IN2;
            this.btnOut2In2.TabIndex = 3;
            this.btnOut2In2.INButtonClick += new EventHandler_INButtonClick(this.btnOut2_INButtonClick);
            // 
            // btnOut2In1
            // 
            this.btnOut2In1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOut2In1.Location = new System.Drawing.Point(290, 150);
            this.btnOut2In1.Name = "btnOut2In1";
            this.btnOut2In1.Selected = true;
            this.btnOut2In1.Size = new System.Drawing.Size(40, 18);
            this.btnOut2In1.Style = INButtonStyle.IN1;
            this.btnOut2In1.TabIndex = 2;
            this.btnOut2In1.INButtonClick += new EventHandler_INButtonClick(this.btnOut2_INButtonClick);
            // 
            // btnOut1In2
            // 
            this.btnOut1In2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOut1In2.Location = new System.Drawing.Point(334, 70);
            this.btnOut1In2.Name = "btnOut1In2";
            this.btnOut1In2.Size = new System.Drawing.Size(40, 18);
            this.btnOut1In2.Style = INButtonStyle.IN2;
            this.btnOut1In2.TabIndex = 1;
            this.btnOut1In2.INButtonClick += new EventHandler_INButtonClick(this.btnOut1_INButtonClick);
            // 
            // btnOut1In1
            // 
            this.btnOut1In1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOut1In1.Location = new System.Drawing.Point(290, 70);
            this.btnOut1In1.Name = "btnOut1In1";
            this.btnOut1In1.Selected = true;
            this.btnOut1In1.Size = new System.Drawing.Size(40, 18);
            this.btnOut1In1.Style = INButtonStyle.IN1;
            this.btnOut1In1.TabIndex = 0;
            this.btnOut1In1.INButtonClick += new EventHandler_INButtonClick(this.btnOut1_INButtonClick);
            // 
            // ctlPath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.btnOut2In2);
            this.Controls.Add(this.btnOut2In1);
            this.Controls.Add(this.btnOut1In2);
            this.Controls.Add(this.btnOut1In1);
            this.DoubleBuffered = true;
            this.Name = "ctlPath";
            this.Size = new System.Drawing.Size(445, 220);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlPath_Paint);
            this.ResumeLayout(false);

        }

        private SourceButton btnOut1In1;
        private SourceButton btnOut1In2;
        private SourceButton btnOut2In1;
        private SourceButton btnOut2In2;
    }
}
