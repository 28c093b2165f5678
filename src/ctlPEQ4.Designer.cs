namespace RenneNo
{
    partial class ctlPEQ4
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
            this.trackBarHTextBox11 = new TrackBarHTextBox();
            this.trackBarHTextBox10 = new TrackBarHTextBox();
            this.trackBarHTextBox9 = new TrackBarHTextBox();
            this.trackBarHTextBox8 = new TrackBarHTextBox();
            this.trackBarHTextBox7 = new TrackBarHTextBox();
            this.trackBarHTextBox6 = new TrackBarHTextBox();
            this.trackBarHTextBox5 = new TrackBarHTextBox();
            this.trackBarHTextBox4 = new TrackBarHTextBox();
            this.trackBarHTextBox3 = new TrackBarHTextBox();
            this.trackBarHTextBox2 = new TrackBarHTextBox();
            this.trackBarHTextBox1 = new TrackBarHTextBox();
            this.menuButton1 = new MenuButton();
            this.SuspendLayout();
            // 
            // trackBarHTextBox11
            // 
            this.trackBarHTextBox11.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox11.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_11;
            this.trackBarHTextBox11.Location = new System.Drawing.Point(405, 26);
            this.trackBarHTextBox11.MaxValue = 127;
            this.trackBarHTextBox11.MinValue = 0;
            this.trackBarHTextBox11.Name = "trackBarHTextBox11";
            this.trackBarHTextBox11.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox11.TabIndex = 11;
            this.trackBarHTextBox11.Value = 0;
            this.trackBarHTextBox11.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox11_TrackBarHValueChange);
            // 
            // trackBarHTextBox10
            // 
            this.trackBarHTextBox10.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox10.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_10;
            this.trackBarHTextBox10.Location = new System.Drawing.Point(372, 26);
            this.trackBarHTextBox10.MaxValue = 127;
            this.trackBarHTextBox10.MinValue = 0;
            this.trackBarHTextBox10.Name = "trackBarHTextBox10";
            this.trackBarHTextBox10.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox10.TabIndex = 10;
            this.trackBarHTextBox10.Value = 0;
            this.trackBarHTextBox10.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox10_TrackBarHValueChange);
            // 
            // trackBarHTextBox9
            // 
            this.trackBarHTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox9.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_9;
            this.trackBarHTextBox9.Location = new System.Drawing.Point(339, 26);
            this.trackBarHTextBox9.MaxValue = 127;
            this.trackBarHTextBox9.MinValue = 0;
            this.trackBarHTextBox9.Name = "trackBarHTextBox9";
            this.trackBarHTextBox9.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox9.TabIndex = 9;
            this.trackBarHTextBox9.Value = 0;
            this.trackBarHTextBox9.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox9_TrackBarHValueChange);
            // 
            // trackBarHTextBox8
            // 
            this.trackBarHTextBox8.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox8.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_8;
            this.trackBarHTextBox8.Location = new System.Drawing.Point(306, 26);
            this.trackBarHTextBox8.MaxValue = 127;
            this.trackBarHTextBox8.MinValue = 0;
            this.trackBarHTextBox8.Name = "trackBarHTextBox8";
            this.trackBarHTextBox8.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox8.TabIndex = 8;
            this.trackBarHTextBox8.Value = 0;
            this.trackBarHTextBox8.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox8_TrackBarHValueChange);
            // 
            // trackBarHTextBox7
            // 
            this.trackBarHTextBox7.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox7.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_7;
            this.trackBarHTextBox7.Location = new System.Drawing.Point(273, 26);
            this.trackBarHTextBox7.MaxValue = 127;
            this.trackBarHTextBox7.MinValue = 0;
            this.trackBarHTextBox7.Name = "trackBarHTextBox7";
            this.trackBarHTextBox7.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox7.TabIndex = 7;
            this.trackBarHTextBox7.Value = 0;
            this.trackBarHTextBox7.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox7_TrackBarHValueChange);
            // 
            // trackBarHTextBox6
            // 
            this.trackBarHTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox6.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_6;
            this.trackBarHTextBox6.Location = new System.Drawing.Point(240, 26);
            this.trackBarHTextBox6.MaxValue = 127;
            this.trackBarHTextBox6.MinValue = 0;
            this.trackBarHTextBox6.Name = "trackBarHTextBox6";
            this.trackBarHTextBox6.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox6.TabIndex = 6;
            this.trackBarHTextBox6.Value = 0;
            this.trackBarHTextBox6.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox6_TrackBarHValueChange);
            // 
            // trackBarHTextBox5
            // 
            this.trackBarHTextBox5.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox5.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_5;
            this.trackBarHTextBox5.Location = new System.Drawing.Point(207, 26);
            this.trackBarHTextBox5.MaxValue = 127;
            this.trackBarHTextBox5.MinValue = 0;
            this.trackBarHTextBox5.Name = "trackBarHTextBox5";
            this.trackBarHTextBox5.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox5.TabIndex = 5;
            this.trackBarHTextBox5.Value = 0;
            this.trackBarHTextBox5.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox5_TrackBarHValueChange);
            // 
            // trackBarHTextBox4
            // 
            this.trackBarHTextBox4.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox4.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_4;
            this.trackBarHTextBox4.Location = new System.Drawing.Point(174, 26);
            this.trackBarHTextBox4.MaxValue = 127;
            this.trackBarHTextBox4.MinValue = 0;
            this.trackBarHTextBox4.Name = "trackBarHTextBox4";
            this.trackBarHTextBox4.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox4.TabIndex = 4;
            this.trackBarHTextBox4.Value = 0;
            this.trackBarHTextBox4.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox4_TrackBarHValueChange);
            // 
            // trackBarHTextBox3
            // 
            this.trackBarHTextBox3.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox3.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_3;
            this.trackBarHTextBox3.Location = new System.Drawing.Point(141, 26);
            this.trackBarHTextBox3.MaxValue = 127;
            this.trackBarHTextBox3.MinValue = 0;
            this.trackBarHTextBox3.Name = "trackBarHTextBox3";
            this.trackBarHTextBox3.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox3.TabIndex = 3;
            this.trackBarHTextBox3.Value = 0;
            this.trackBarHTextBox3.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox3_TrackBarHValueChange);
            // 
            // trackBarHTextBox2
            // 
            this.trackBarHTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox2.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_2;
            this.trackBarHTextBox2.Location = new System.Drawing.Point(108, 26);
            this.trackBarHTextBox2.MaxValue = 127;
            this.trackBarHTextBox2.MinValue = 0;
            this.trackBarHTextBox2.Name = "trackBarHTextBox2";
            this.trackBarHTextBox2.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox2.TabIndex = 2;
            this.trackBarHTextBox2.Value = 0;
            this.trackBarHTextBox2.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox2_TrackBarHValueChange);
            // 
            // trackBarHTextBox1
            // 
            this.trackBarHTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox1.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.PEQ4_1;
            this.trackBarHTextBox1.Location = new System.Drawing.Point(75, 26);
            this.trackBarHTextBox1.MaxValue = 127;
            this.trackBarHTextBox1.MinValue = 0;
            this.trackBarHTextBox1.Name = "trackBarHTextBox1";
            this.trackBarHTextBox1.Size = new System.Drawing.Size(32, 164);
            this.trackBarHTextBox1.TabIndex = 1;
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
            this.menuButton1.TabIndex = 0;
            this.menuButton1.MenuButtonClick += new EventHandler_MenuButtonClick(this.menuButton1_MenuButtonClick);
            // 
            // ctlPEQ4
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.trackBarHTextBox11);
            this.Controls.Add(this.trackBarHTextBox10);
            this.Controls.Add(this.trackBarHTextBox9);
            this.Controls.Add(this.trackBarHTextBox8);
            this.Controls.Add(this.trackBarHTextBox7);
            this.Controls.Add(this.trackBarHTextBox6);
            this.Controls.Add(this.trackBarHTextBox5);
            this.Controls.Add(this.trackBarHTextBox4);
            this.Controls.Add(this.trackBarHTextBox3);
            this.Controls.Add(this.trackBarHTextBox2);
            this.Controls.Add(this.trackBarHTextBox1);
            this.Controls.Add(this.menuButton1);
            this.DoubleBuffered = true;
            this.Name = "ctlPEQ4";
            this.Size = new System.Drawing.Size(445, 220);
            this.Load += new System.EventHandler(this.ctlPEQ4_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlPEQ4_Paint);
            this.ResumeLayout(false);

        }

        private MenuButton menuButton1;
        private TrackBarHTextBox trackBarHTextBox1;
        private TrackBarHTextBox trackBarHTextBox2;
        private TrackBarHTextBox trackBarHTextBox3;
        private TrackBarHTextBox trackBarHTextBox4;
        private TrackBarHTextBox trackBarHTextBox5;
        private TrackBarHTextBox trackBarHTextBox6;
        private TrackBarHTextBox trackBarHTextBox7;
        private TrackBarHTextBox trackBarHTextBox8;
        private TrackBarHTextBox trackBarHTextBox9;
        private TrackBarHTextBox trackBarHTextBox10;
        private TrackBarHTextBox trackBarHTextBox11;
    }
}
