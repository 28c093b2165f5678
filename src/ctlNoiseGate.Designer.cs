namespace RenneNo
{
    partial class ctlNoiseGate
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
            this.trackBarHTextBox3 = new TrackBarHTextBox();
            this.trackBarHTextBox2 = new TrackBarHTextBox();
            this.trackBarHTextBox1 = new TrackBarHTextBox();
            this.menuButton1 = new MenuButton();
            this.SuspendLayout();
            // 
            // trackBarHTextBox3
            // 
            this.trackBarHTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox3.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.NoiseGate_Threshold;
            this.trackBarHTextBox3.Location = new System.Drawing.Point(191, 26);
            this.trackBarHTextBox3.MaxValue = 127;
            this.trackBarHTextBox3.MinValue = 0;
            this.trackBarHTextBox3.Name = "trackBarHTextBox3";
            this.trackBarHTextBox3.Size = new System.Drawing.Size(65, 164);
            this.trackBarHTextBox3.TabIndex = 16;
            this.trackBarHTextBox3.Value = 0;
            this.trackBarHTextBox3.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox3_TrackBarHValueChange);
            // 
            // trackBarHTextBox2
            // 
            this.trackBarHTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox2.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.NoiseGate_Release;
            this.trackBarHTextBox2.Location = new System.Drawing.Point(133, 26);
            this.trackBarHTextBox2.MaxValue = 127;
            this.trackBarHTextBox2.MinValue = 0;
            this.trackBarHTextBox2.Name = "trackBarHTextBox2";
            this.trackBarHTextBox2.Size = new System.Drawing.Size(55, 164);
            this.trackBarHTextBox2.TabIndex = 15;
            this.trackBarHTextBox2.Value = 0;
            this.trackBarHTextBox2.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox2_TrackBarHValueChange);
            // 
            // trackBarHTextBox1
            // 
            this.trackBarHTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox1.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.NoiseGate_Attack;
            this.trackBarHTextBox1.Location = new System.Drawing.Point(75, 26);
            this.trackBarHTextBox1.MaxValue = 127;
            this.trackBarHTextBox1.MinValue = 0;
            this.trackBarHTextBox1.Name = "trackBarHTextBox1";
            this.trackBarHTextBox1.Size = new System.Drawing.Size(55, 164);
            this.trackBarHTextBox1.TabIndex = 14;
            this.trackBarHTextBox1.Value = 0;
            this.trackBarHTextBox1.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox1_TrackBarHValueChange);
            // 
            // menuButton1
            // 
            this.menuButton1.BackColor = System.Drawing.Color.Transparent;
            this.menuButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuButton1.Location = new System.Drawing.Point(16, 178);
            this.menuButton1.Name = "menuButton1";
            this.menuButton1.Size = new System.Drawing.Size(53, 28);
            this.menuButton1.Style = ButtonStyle.Path;
            this.menuButton1.TabIndex = 13;
            this.menuButton1.MenuButtonClick += new EventHandler_MenuButtonClick(this.menuButton1_MenuButtonClick);
            // 
            // ctlNoiseGate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.trackBarHTextBox3);
            this.Controls.Add(this.trackBarHTextBox2);
            this.Controls.Add(this.trackBarHTextBox1);
            this.Controls.Add(this.menuButton1);
            this.DoubleBuffered = true;
            this.Name = "ctlNoiseGate";
            this.Size = new System.Drawing.Size(445, 220);
            this.Load += new System.EventHandler(this.ctlNoiseGate_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlNoiseGate_Paint);
            this.ResumeLayout(false);

        }

        private MenuButton menuButton1;
        private TrackBarHTextBox trackBarHTextBox1;
        private TrackBarHTextBox trackBarHTextBox2;
        private TrackBarHTextBox trackBarHTextBox3;
    }
}
