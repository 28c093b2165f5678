namespace RenneNo
{
    partial class ctlNotch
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
            this.trackBarHTextBox2 = new TrackBarHTextBox();
            this.trackBarHTextBox1 = new TrackBarHTextBox();
            this.menuButton1 = new MenuButton();
            this.SuspendLayout();
            // 
            // trackBarHTextBox2
            // 
            this.trackBarHTextBox2.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox2.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.Notch_2;
            this.trackBarHTextBox2.Location = new System.Drawing.Point(143, 26);
            this.trackBarHTextBox2.MaxValue = 20000;
            this.trackBarHTextBox2.MinValue = 20;
            this.trackBarHTextBox2.Name = "trackBarHTextBox2";
            this.trackBarHTextBox2.Size = new System.Drawing.Size(65, 164);
            this.trackBarHTextBox2.TabIndex = 2;
            this.trackBarHTextBox2.Value = 20;
            this.trackBarHTextBox2.TrackBarHValueChange += new EventHandler_TrackBarValueChange(this.trackBarHTextBox2_TrackBarHValueChange);
            // 
            // trackBarHTextBox1
            // 
            this.trackBarHTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox1.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.Notch_1;
            this.trackBarHTextBox1.Location = new System.Drawing.Point(75, 26);
            this.trackBarHTextBox1.MaxValue = 127;
            this.trackBarHTextBox1.MinValue = 0;
            this.trackBarHTextBox1.Name = "trackBarHTextBox1";
            this.trackBarHTextBox1.Size = new System.Drawing.Size(65, 164);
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
            // ctlNotch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.trackBarHTextBox2);
            this.Controls.Add(this.trackBarHTextBox1);
            this.Controls.Add(this.menuButton1);
            this.DoubleBuffered = true;
            this.Name = "ctlNotch";
            this.Size = new System.Drawing.Size(445, 220);
            this.Load += new System.EventHandler(this.ctlNotch_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlNotch_Paint);
            this.ResumeLayout(false);

        }

        private MenuButton menuButton1;
        private TrackBarHTextBox trackBarHTextBox1;
        private TrackBarHTextBox trackBarHTextBox2;
    }
}
