namespace RenneNo
{
    partial class ctlDelay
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
            this.trackBarHTextBox1 = new TrackBarHTextBox();
            this.menuButton1 = new MenuButton();
            this.SuspendLayout();
            // 
            // trackBarHTextBox1
            // 
            this.trackBarHTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.trackBarHTextBox1.LabelStyle = TrackBarHTextBox.TrackBarLabelStyle.Delay_1;
            this.trackBarHTextBox1.Location = new System.Drawing.Point(75, 26);
            this.trackBarHTextBox1.MaxValue = 32767;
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
            // ctlDelay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.trackBarHTextBox1);
            this.Controls.Add(this.menuButton1);
            this.DoubleBuffered = true;
            this.Name = "ctlDelay";
            this.Size = new System.Drawing.Size(445, 220);
            this.Load += new System.EventHandler(this.ctlDelay_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ctlDelay_Paint);
            this.ResumeLayout(false);

        }

        private MenuButton menuButton1;
        private TrackBarHTextBox trackBarHTextBox1;
    }
}
