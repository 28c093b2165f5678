/*
 * Hosts one TrackBarWay child and exposes its MinValue, MaxValue and Value as its own properties,
 * reading and writing the child directly with no copy kept here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace RenneNo
{
    public class TrackWayTextBoxdbOct : UserControl
    {
        private IContainer components;
        private TrackBarWay trackBarWay1;

        public TrackWayTextBoxdbOct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Like MaxValue and Value, this passes straight through to trackBarWay1 and adds no checks
        /// of its own.
        /// </summary>
        public int MinValue
        {
            get
            {
                return trackBarWay1.MinValue;
            }
            set
            {
                trackBarWay1.MinValue = value;
            }
        }
        public int MaxValue
        {
            get
            {
                return trackBarWay1.MaxValue;
            }
            set
            {
                trackBarWay1.MaxValue = value;
            }
        }
        public int Value
        {
            get
            {
                return trackBarWay1.Value;
            }
            set
            {
                trackBarWay1.Value = value;
            }
        }

        private void TrackWayTextBoxdbOct_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose; the base call also disposes
        /// trackBarWay1 as a child in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the child's starting range to 0–560 with Value 0, with layout suspended until all
        /// properties are applied.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrackWayTextBoxdbOct));
            this.trackBarWay1 = new TrackBarWay();
            this.SuspendLayout();
            // 
            // trackBarWay1
            // 
            this.trackBarWay1.AccessibleDescription = null;
            this.trackBarWay1.AccessibleName = null;
            resources.ApplyResources(this.trackBarWay1, "trackBarWay1");
            this.trackBarWay1.BackColor = Color.Transparent;
            this.trackBarWay1.Font = null;
            this.trackBarWay1.MaxValue = 560;
            this.trackBarWay1.MinValue = 0;
            this.trackBarWay1.Name = "trackBarWay1";
            this.trackBarWay1.Value = 0;
            // 
            // TrackWayTextBoxdbOct
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.Transparent;
            this.BackgroundImage = null;
            this.Controls.Add(this.trackBarWay1);
            this.Font = null;
            this.Name = "TrackWayTextBoxdbOct";
            this.Paint += new PaintEventHandler(this.TrackWayTextBoxdbOct_Paint);
            this.ResumeLayout(false);
        }

    }
}
