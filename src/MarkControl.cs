using System.Drawing;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// The square mark the crossover pictures place on their PictureBox and drag by its mouse
    /// events. The picture keeps in Value what the mark stands for (a frequency on corner marks,
    /// the slope step on slope marks); the mark itself only shows MyBackColor.
    /// </summary>
    public partial class MarkControl : UserControl
    {
        private Color myBackColor = Color.White;

        public string MarkName { get; set; }
        public double Value { get; set; }

        public MarkControl()
        {
            this.InitializeComponent();
        }

        public Color MyBackColor
        {
            set
            {
                myBackColor = value;
                this.Invalidate();
            }
            get
            {
                return myBackColor;
            }
        }

        /// <summary>
        /// The centre of the 9 by 9 mark in the parent's coordinates, where the pictures draw
        /// their lines.
        /// </summary>
        public Point Center
        {
            get
            {
                return new Point(this.Left + 4, this.Top + 4);
            }
        }

        private void MarkControl_Paint(object sender, PaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(myBackColor))
            {
                e.Graphics.FillRectangle(b, this.ClientRectangle);
            }
        }
    }
}
