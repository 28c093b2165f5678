/*
 * Draws a 0 Hz to 20 kHz frequency grid onto a bitmap in image1 and lets the user drag pairs of
 * marks that set a cutoff and a slope step for four filters (OUT1_Low, OUT2_High, OUT2_Low,
 * OUT3_High). It also shows two dashed center lines, each at the geometric mean of a neighbouring
 * pair of cutoffs. Pixel x and frequency convert by linear interpolation inside the 20-px steps of
 * dMeter, so x = 20 × i is dMeter[i]. Mark drags and property sets go through the four *_Move
 * methods, which place marks, store snapped values, recompute both center lines, repaint and raise
 * ThreeWayValueChange. Center-line drags rescale a cutoff pair and raise
 * ThreeWayMiddleLineValueChange. Lines and the markP_* fields are the shared state, rebuilt whole
 * by CreateLine and CreateAllLine.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace RenneNo
{
    /// <summary>
    /// Cutoff marks sit at y = 50 and slope marks at y = 100 inside image1. A High filter's slope
    /// mark lies to the left of its cutoff and a Low filter's to the right, (slope + 1) × 20 px
    /// away, so the slope step is read straight from the mark spacing.
    /// </summary>
    public class ThreeWayImageControler : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the bitmap that all drawing goes to, and the marks are added as its child
        /// controls. Mark Location and Center, and e.X in the image1 mouse handlers, are therefore
        /// all in image1 coordinates.
        /// </summary>
        private PictureBox image1;
        /// <summary>
        /// Raised after each cutoff or slope move. It carries the mark passed in, the filter's
        /// cutoff x and Hz, its slope mark x and step, then both center lines' x and Hz.
        /// </summary>
        public event EventHandler_ThreeWayValueChange ThreeWayValueChange;
        /// <summary>
        /// Raised by center-line moves with this control as sender, then the High filter's cutoff
        /// and slope (x and value), the Low filter's, and the moved line's cached x and Hz. It is
        /// also raised with unchanged data when a move leaves the 20–540 px range.
        /// </summary>
        public event EventHandler_ThreeWayMiddleLineValueChange ThreeWayMiddleLineValueChange;
        /// <summary>
        /// Colours the OUT1_Low line. _LowColor colours both OUT2 lines and OUT3 is always blue.
        /// Both start as Color.Empty until a setter assigns them.
        /// </summary>
        private Color _HighColor;
        private Color _LowColor;
        /// <summary>
        /// These flags all start false. CreateLine() builds only filters whose flag is true, while
        /// the constructor's CreateAllLine builds all four regardless.
        /// </summary>
        private bool _DisplayOUT1_Low;
        private bool _DisplayOUT2_High;
        private bool _DisplayOUT2_Low;
        private bool _DisplayOUT3_High;
        /// <summary>
        /// Cached pixel x of the center line between OUT1_Low and OUT2_High, with MidLine1_Value as
        /// its frequency. Both are recomputed after every mark move and read by DrawMidLine,
        /// getRegionByLine and the image1 hit tests.
        /// </summary>
        private int MidLine1_X;
        private double MidLine1_Value;
        /// <summary>
        /// Same as MidLine1, for the line between OUT2_Low and OUT3_High.
        /// </summary>
        private int MidLine2_X;
        private double MidLine2_Value;


        /// <summary>
        /// Frequency at each 20-px grid step: index i lies at x = 20 × i, and index 0 is 0 Hz.
        /// Indices 1 to 31 run 20 Hz to 20 kHz in third-octave steps, so x = 620 is 20 kHz and x =
        /// 540 is 8000 Hz.
        /// </summary>
        private double[] dMeter = new double[32] { 0.0, 20.0, 25.0, 31.5, 40.0, 50.0, 63.0, 80.0, 100.0, 125.0, 160.0, 200.0, 250.0, 315.0, 400.0, 500.0, 630.0, 800.0, 1000.0, 1250.0, 1600.0, 2000.0, 2500.0, 3150.0, 4000.0, 5000.0, 6300.0, 8000.0, 10000.0, 12500.0, 16000.0, 20000.0 };
        /// <summary>
        /// Axis labels drawn at x = 20 × i. Entry i labels dMeter[i], and the extra last entry, at
        /// x = 640, is empty.
        /// </summary>
        private string[] meter = new string[33] { "", "20", "25", "31.5", "40", "50", "63", "80", "100", "125", "160", "200", "250", "315", "400", "500", "630", "800", "1K", "1.25K", "1.6K", "2K", "2.5K", "3.15K", "4K", "5K", "6.3K", "8K", "10K", "12.5K", "16K", "20K", "" };


        /// <summary>
        /// Lowest cutoff x, the position of 20 Hz. Low filters' flat segment starts here.
        /// </summary>
        private int min = 20;
        /// <summary>
        /// 640 px. It is the cutoff clamp, the right end of High filters' flat segment and the x of
        /// the right-hand dB labels. The grid fill spans max + 20 = 660 px, image1's width.
        /// </summary>
        private int max = 20 * 4 * 8;
        /// <summary>
        /// 540 px, which ScreenToFCMeter maps to 8000 Hz. A cutoff move beyond it is dropped, and a
        /// center-line move whose new cutoffs pass it is rejected.
        /// </summary>
        private int maxvalue = 20 * 3 * 9;
        /// <summary>
        /// Current mark controls of each filter. CreateLine replaces them through ref and carries
        /// Value over, so an instance read from here is only valid until the next rebuild. A hidden
        /// filter's fields keep its last, disposed controls, and the next rebuild reads their
        /// position and value from them.
        /// </summary>
        MarkControl markP_OUT1_Low_FC = new MarkControl();
        MarkControl markP_OUT1_Low_Slop = new MarkControl();
        MarkControl markP_OUT2_High_FC = new MarkControl();
        MarkControl markP_OUT2_High_Slop = new MarkControl();
        MarkControl markP_OUT2_Low_FC = new MarkControl();
        MarkControl markP_OUT2_Low_Slop = new MarkControl();
        MarkControl markP_OUT3_High_FC = new MarkControl();
        MarkControl markP_OUT3_High_Slop = new MarkControl();

        /// <summary>
        /// Turns on double-buffered user painting, then CreateAllLine builds all four filters and
        /// the first bitmap. After construction, the partial drawing methods always have an image
        /// to draw on.
        /// </summary>
        public ThreeWayImageControler()
        {
            InitializeComponent();
            Lines = new System.Collections.ArrayList();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            CreateAllLine();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.image1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.image1)).BeginInit();
            this.SuspendLayout();
            // 
            // image1
            // 
            this.image1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.image1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.image1.Location = new System.Drawing.Point(0, 3);
            this.image1.Name = "image1";
            this.image1.Size = new System.Drawing.Size(20 * 3 * 11, 120);
            this.image1.TabIndex = 174;
            this.image1.TabStop = false;
            this.image1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.image1_MouseMove);
            this.image1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.image1_MouseDown);
            this.image1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.image1_MouseUp);
            // 
            // TwoWayImageControler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.image1);
            this.Name = "TwoWayImageControler";
            this.Size = new System.Drawing.Size(663, 126);
            this.Load += new System.EventHandler(this.TwoWayImageControler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.image1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// One filter as drawn. CreateLine makes mark1 the cutoff mark and mark2 the slope mark. A
        /// LineName containing "High" makes DrawLine start the flat segment at the right edge.
        /// Lines holds boxed copies, so editing a fetched Line does not change the stored one.
        /// </summary>
        private struct Line
        {
            public MarkControl mark1;
            public MarkControl mark2;
            public string LineName;
            public int Width;
        }

        /// <summary>
        /// Lines now shown, in the order they were added, which is also the drawing order.
        /// ArrayList.Remove finds a Line by field-wise struct equality.
        /// </summary>
        private System.Collections.ArrayList Lines;

        /// <summary>
        /// Creates both marks of a filter on image1 and writes them back through the ref fields,
        /// replacing the previous instances and keeping their values. LineName is left unset;
        /// callers must set it before adding the Line to Lines.
        /// </summary>
        private Line CreateLine(string MarkName1, Point P11, string MarkName2, Point P12, Color BackColor, ref MarkControl markP1, ref MarkControl markP2)
        {
            Line l = new Line();

            try
            {
                MarkControl mark1 = new MarkControl();
                mark1.MarkName = MarkName1;
                mark1.Location = P11;
                mark1.MyBackColor = BackColor;
                // Every rebuild replaces the controls, so the old mark's value is copied over to
                // survive it.
                mark1.Value = markP1.Value;
                image1.Controls.Add(mark1);
                markP1 = mark1;

                MarkControl mark2 = new MarkControl();
                mark2.MarkName = MarkName2;
                mark2.Location = P12;
                mark2.MyBackColor = BackColor;
                mark2.Value = markP2.Value;
                image1.Controls.Add(mark2);
                markP2 = mark2;

                l.mark1 = mark1;
                l.mark2 = mark2;
                l.Width = 1;

                // All marks share the same three handlers. Mark_MouseMove tells them apart only by
                // MarkName, so the names passed in must match its cases.
                mark1.MouseUp += new MouseEventHandler(Mark_MouseUp);
                mark1.MouseDown += new MouseEventHandler(Mark_MouseDown);
                mark1.MouseMove += new MouseEventHandler(Mark_MouseMove);

                mark2.MouseUp += new MouseEventHandler(Mark_MouseUp);
                mark2.MouseDown += new MouseEventHandler(Mark_MouseDown);
                mark2.MouseMove += new MouseEventHandler(Mark_MouseMove);
            }
            catch (System.Exception exc)
            {
                // On failure the message is shown and l is returned holding only what was set
                // before the throw.
                MessageBox.Show(exc.Message);
            }
            return l;
        }
        /// <summary>
        /// Paints the background onto image1's bitmap. It fills 660 × 250 px black (the part below
        /// the 120-px bitmap is clipped), draws dashed horizontals at y 54 and 104, labels
        /// frequencies along the top and puts dB labels at both ends. It needs image1.Image, which
        /// only Redraw() creates.
        /// </summary>
        private void DrawImage()
        {
            Graphics g = Graphics.FromImage(image1.Image);
            g.FillRectangle(Brushes.Black, 0, 0, max + 20, 250);
            Pen p = new Pen(Color.White, 1);
            p.DashStyle = DashStyle.Dash;
            // y 54 lines up with the "0" label drawn at y 50.
            g.DrawLine(p, 0, 54, max, 54);
            g.DrawLine(p, 0, 104, max, 104);

            Font f = new Font("Arial", 6, FontStyle.Bold);
            // 33 labels at x = 0, 20, … 640. The first and last are empty strings.
            for (int i = 0; i < 33; i++)
            {
                g.DrawString(meter[i], f, Brushes.White, i * 20, 0);
            }

            // Labels 3 dB apart every 10 px from y 10 to 90 on the left edge, repeated at x = max.
            g.DrawString("+12", f, Brushes.White, 0, 10);
            g.DrawString(" +9", f, Brushes.White, 0, 20);
            g.DrawString(" +6", f, Brushes.White, 0, 30);
            g.DrawString(" +3", f, Brushes.White, 0, 40);
            g.DrawString("  0", f, Brushes.White, 0, 50);
            g.DrawString(" -3", f, Brushes.White, 0, 60);
            g.DrawString(" -6", f, Brushes.White, 0, 70);
            g.DrawString(" -9", f, Brushes.White, 0, 80);
            g.DrawString("-12", f, Brushes.White, 0, 90);

            g.DrawString("+12", f, Brushes.White, max, 10);
            g.DrawString(" +9", f, Brushes.White, max, 20);
            g.DrawString(" +6", f, Brushes.White, max, 30);
            g.DrawString(" +3", f, Brushes.White, max, 40);
            g.DrawString("  0", f, Brushes.White, max, 50);
            g.DrawString(" -3", f, Brushes.White, max, 60);
            g.DrawString(" -6", f, Brushes.White, max, 70);
            g.DrawString(" -9", f, Brushes.White, max, 80);
            g.DrawString("-12", f, Brushes.White, max, 90);
            p.Dispose();
            f.Dispose();
            g.Dispose();

        }

        /// <summary>
        /// Draws only the white segment between the two mark centers, with the line's width.
        /// </summary>
        private void DrawLine(Line line)
        {
            Graphics g = Graphics.FromImage(image1.Image);
            g.DrawLine(new Pen(Color.White, line.Width),
                        line.mark1.Center.X, line.mark1.Center.Y,
                        line.mark2.Center.X, line.mark2.Center.Y);
            g.Dispose();
        }
        /// <summary>
        /// Draws a filter's shape. A flat segment at cutoff height runs to the cutoff center from x
        /// = max for a "High" line, or from min for any other. A slope segment then runs from the
        /// cutoff center to the slope mark's center.
        /// </summary>
        private void DrawLine(Line line, Color LinColor)
        {
            Graphics g = Graphics.FromImage(image1.Image);
            Pen pen = new Pen(LinColor, line.Width);
            // Only the name decides the side, so High filters' LineName must contain "High" and
            // Low filters' must not.
            if (line.LineName.Contains("High"))
            {
                g.DrawLine(pen,
                max,
                line.mark1.Center.Y,
                line.mark1.Center.X,
                line.mark1.Center.Y);
            }
            else
            {
                g.DrawLine(pen,
                min,
                line.mark1.Center.Y,
                line.mark1.Center.X,
                line.mark1.Center.Y);
            }
            g.DrawLine(pen,
                        line.mark1.Center.X, line.mark1.Center.Y,
                        line.mark2.Center.X, line.mark2.Center.Y);
            pen.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Fast repaint used during drags. It draws over the existing bitmap rather than replacing
        /// it, since DrawImage's black fill already covers it, then invalidates the region from
        /// getRegionByLine. Update forces the paint at once so the mark keeps up with the pointer.
        /// </summary>
        private void Redraw(Line line, Point p)
        {
            DrawImage();
            foreach (Line l in Lines)
                DrawLine(l, l.mark1.MyBackColor);
            DrawMidLine();
            {
                Region r = getRegionByLine(line, p);
                image1.Invalidate(r);
                r.Dispose();
                image1.Update();
            }
        }
        /// <summary>
        /// Full repaint. It assigns a fresh bitmap the size of image1 before disposing the old one,
        /// clears it, then draws the grid, every line in Lines and both center lines. Refresh
        /// repaints the whole box.
        /// </summary>
        private void Redraw()
        {
            Image oldImage = image1.Image;
            image1.Image = new Bitmap(image1.Width, image1.Height);
            if (oldImage != null) oldImage.Dispose();
            Graphics g = Graphics.FromImage(image1.Image);
            g.Clear(Color.Transparent);
            g.Dispose();

            DrawImage();
            foreach (Line l in Lines)
                DrawLine(l, l.mark1.MyBackColor);

            DrawMidLine();

            image1.Refresh();
        }
        /// <summary>
        /// Set by Mark_MouseDown and cleared by Mark_MouseUp; one flag serves all marks. _X and _Y
        /// keep the grab point inside the pressed mark.
        /// </summary>
        private bool isSelected = false;
        private int _X, _Y;
        /// <summary>
        /// Layout is suspended for the length of the drag, and Mark_MouseUp resumes it, so the two
        /// handlers must stay paired.
        /// </summary>
        private void Mark_MouseDown(object sender, MouseEventArgs e)
        {
            this.SuspendLayout();
            isSelected = true;
            _X = e.X;
            _Y = e.Y;
        }

        /// <summary>
        /// Places a High filter's cutoff mark at X and its slope mark (slope + 1) × 20 px to the
        /// left, then stores the cutoff Hz from the pixel. It then recomputes both center lines,
        /// repaints and raises ThreeWayValueChange. Example: X = 290 with slope 1 gives 450 Hz,
        /// slope mark at x = 250. The cutoff mark must be in Lines, or getLineByMark throws.
        /// </summary>
        private void MarkHigh_Move(MarkControl mc1, int X, MarkControl markP_OUT_High_FC, MarkControl markP_OUT_High_Slop)
        {
            Point p = new Point(X, 50);
            
            // A target beyond maxvalue is ignored outright: nothing moves and no event is raised.
            // A target below min is pulled up to 20 px.
            if (p.X > maxvalue)
                return;
            if (p.X < min)
                p.X = min;
            if(p.X> max)
                p.X= max;


            markP_OUT_High_FC.Location = p;
            Point p1 = markP_OUT_High_FC.Location;
            Point p2 = new Point(p1.X - ((int)markP_OUT_High_Slop.Value + 1) * 20, 100);
            markP_OUT_High_Slop.Location = p2;
            Line l = getLineByMark(markP_OUT_High_FC);
            // Value is derived from the pixel, so any frequency set through the properties reads
            // back snapped to whole pixels.
            markP_OUT_High_FC.Value = ScreenToFCMeter(p.X);


            // The center lines follow the cutoffs, so they are recomputed before the repaint that
            // draws them and the event that reports them.
            MidLine1_X = GetMidLine1X();
            MidLine2_X = GetMidLine2X();
            MidLine1_Value = ScreenToFCMeter(MidLine1_X);
            MidLine2_Value = ScreenToFCMeter(MidLine2_X);

            Redraw(l, p);
            if (ThreeWayValueChange != null)
                ThreeWayValueChange(mc1, markP_OUT_High_FC.Location.X, markP_OUT_High_FC.Value, markP_OUT_High_Slop.Location.X, markP_OUT_High_Slop.Value, MidLine1_X, MidLine1_Value, MidLine2_X, MidLine2_Value);

        }
        /// <summary>
        /// Snaps a High filter's slope mark left of its cutoff and sets the step, with d = X −
        /// cutoff x. If d ≥ −20 the mark goes to −20, step 0; if −40 ≤ d &lt; −20, to −40, step 1;
        /// if −60 ≤ d &lt; −40, to −60, step 2; anything further left goes to −80, step 3. Example:
        /// cutoff 300, X = 255, d = −45 → x 240, step 2.
        /// </summary>
        private void MarkHigh2_Move(MarkControl mc1, int X, MarkControl markP_OUT_High_FC, MarkControl markP_OUT_High_Slop)
        {
            Point p = new Point(X, 100);
            if (p.X - markP_OUT_High_FC.Location.X >= -20)
            {
                Point p1 = markP_OUT_High_FC.Location;
                p.X = p1.X - 20;
                markP_OUT_High_Slop.Value = 0;
            }
            else
                if (p.X - markP_OUT_High_FC.Location.X >= -40 && p.X - markP_OUT_High_FC.Location.X < -20)
                {
                    Point p2 = markP_OUT_High_FC.Location;
                    p.X = p2.X - 40;
                    markP_OUT_High_Slop.Value = 1;
                }
                else
                    if (p.X - markP_OUT_High_FC.Location.X >= -60 && p.X - markP_OUT_High_FC.Location.X < -40)
                    {
                        Point p3 = markP_OUT_High_FC.Location;
                        p.X = p3.X - 60;
                        markP_OUT_High_Slop.Value = 2;
                    }
                    else
                        if (p.X - markP_OUT_High_FC.Location.X >= -80 && p.X - markP_OUT_High_FC.Location.X < -60)
                        {
                            Point p4 = markP_OUT_High_FC.Location;
                            p.X = p4.X - 80;
                            markP_OUT_High_Slop.Value = 3;
                        }
                        else
                            if (p.X - markP_OUT_High_FC.Location.X < -80)
                            {
                                Point p5 = markP_OUT_High_FC.Location;
                                p.X = p5.X - 80;
                                markP_OUT_High_Slop.Value = 3;
                            }


            // The repaint comes before the center lines are recomputed here. They depend only on
            // cutoff marks, so a slope move leaves them unchanged.
            Line l = getLineByMark(mc1);
            mc1.Location = p;
            Redraw(l, p);

            MidLine1_X = GetMidLine1X();
            MidLine2_X = GetMidLine2X();
            MidLine1_Value = ScreenToFCMeter(MidLine1_X);
            MidLine2_Value = ScreenToFCMeter(MidLine2_X);

            if (ThreeWayValueChange != null)
                ThreeWayValueChange(mc1, markP_OUT_High_FC.Location.X, markP_OUT_High_FC.Value, markP_OUT_High_Slop.Location.X, markP_OUT_High_Slop.Value, MidLine1_X, MidLine1_Value, MidLine2_X, MidLine2_Value);
        }



        /// <summary>
        /// Mirror of MarkHigh_Move for a Low filter, with the slope mark (slope + 1) × 20 px to the
        /// right of the cutoff. The same limits apply: beyond maxvalue nothing happens, below min
        /// it is clamped. Example: X = 200 (160 Hz) with slope 0 puts the slope mark at x = 220.
        /// </summary>
        private void MarkLow_Move(MarkControl mc1, int X, MarkControl markP_OUT_Low_FC, MarkControl markP_OUT_Low_Slop)
        {
            Point p = new Point(X, 50);

            if (p.X > maxvalue)
                return;
            if (p.X < min)
                p.X = min;
            if (p.X > max)
                p.X = max;


            markP_OUT_Low_FC.Location = p;
            Point p1 = markP_OUT_Low_FC.Location;
            Point p2 = new Point(p1.X + ((int)markP_OUT_Low_Slop.Value + 1) * 20, 100);
            markP_OUT_Low_Slop.Location = p2;
            Line l = getLineByMark(markP_OUT_Low_FC);
            markP_OUT_Low_FC.Value = ScreenToFCMeter(p.X);

            MidLine1_X = GetMidLine1X();
            MidLine2_X = GetMidLine2X();
            MidLine1_Value = ScreenToFCMeter(MidLine1_X);
            MidLine2_Value = ScreenToFCMeter(MidLine2_X);

            Redraw(l, p);
            if (ThreeWayValueChange != null)
                ThreeWayValueChange(mc1, markP_OUT_Low_FC.Location.X, markP_OUT_Low_FC.Value, markP_OUT_Low_Slop.Location.X, markP_OUT_Low_Slop.Value, MidLine1_X, MidLine1_Value, MidLine2_X, MidLine2_Value);

        }

        /// <summary>
        /// Mirror of MarkHigh2_Move to the right, with d = X − cutoff x. If d ≤ 20 the mark goes to
        /// +20, step 0; up to 40, to +40, step 1; up to 60, to +60, step 2; beyond that, to +80,
        /// step 3. Example: cutoff 200, X = 262, d = 62 → x 280, step 3.
        /// </summary>
        private void MarkLow2_Move(MarkControl mc1, int X, MarkControl markP_OUT_Low_FC, MarkControl markP_OUT_Low_Slop)
        {

            Point p = new Point(X, 100);
            if (p.X - markP_OUT_Low_FC.Location.X <= 20)
            {
                Point p1 = markP_OUT_Low_FC.Location;
                p.X = p1.X + 20;
                markP_OUT_Low_Slop.Value = 0;
            }
            else
                if (p.X - markP_OUT_Low_FC.Location.X <= 40 && p.X - markP_OUT_Low_FC.Location.X > 20)
                {
                    Point p2 = markP_OUT_Low_FC.Location;
                    p.X = p2.X + 40;
                    markP_OUT_Low_Slop.Value = 1;
                }
                else
                    if (p.X - markP_OUT_Low_FC.Location.X <= 60 && p.X - markP_OUT_Low_FC.Location.X > 40)
                    {
                        Point p3 = markP_OUT_Low_FC.Location;
                        p.X = p3.X + 60;
                        markP_OUT_Low_Slop.Value = 2;
                    }
                    else
                        if (p.X - markP_OUT_Low_FC.Location.X <= 80 && p.X - markP_OUT_Low_FC.Location.X > 60)
                        {
                            Point p4 = markP_OUT_Low_FC.Location;
                            p.X = p4.X + 80;
                            markP_OUT_Low_Slop.Value = 3;
                        }
                        else
                            if (p.X - markP_OUT_Low_FC.Location.X > 80)
                            {
                                Point p5 = markP_OUT_Low_FC.Location;
                                p.X = p5.X + 80;
                                markP_OUT_Low_Slop.Value = 3;
                            }

            Line l = getLineByMark(mc1);
            mc1.Location = p;

            MidLine1_X = GetMidLine1X();
            MidLine2_X = GetMidLine2X();
            MidLine1_Value = ScreenToFCMeter(MidLine1_X);
            MidLine2_Value = ScreenToFCMeter(MidLine2_X);

            Redraw(l, p);
            if (ThreeWayValueChange != null)
                ThreeWayValueChange(mc1, markP_OUT_Low_FC.Location.X, markP_OUT_Low_FC.Value, markP_OUT_Low_Slop.Location.X, markP_OUT_Low_Slop.Value, MidLine1_X, MidLine1_Value, MidLine2_X, MidLine2_Value);

        }
        /// <summary>
        /// While a mark is held, it turns the pointer into the mark's new left edge, e.X − _X +
        /// m.Left, which keeps the grab offset. Grabbed 3 px in at Left 100, a pointer at e.X 8
        /// gives 105. The result is routed by MarkName.
        /// </summary>
        private void Mark_MouseMove(object sender, MouseEventArgs e)
        {
            if (isSelected)
            {
                MarkControl m = (MarkControl)sender;
                switch (m.MarkName)
                {

                    case "MarkName_OUT1_Low_FC":
                        // Cutoff drags that would cross a neighbour are dropped, not clamped.
                        // OUT1_Low and OUT2_High must stay at or left of OUT2_Low's cutoff, and
                        // OUT2_Low and OUT3_High at or right of OUT2_High's.
                        if (e.X - _X + m.Left <= markP_OUT2_Low_FC.Location.X)
                            MarkLow_Move(m, e.X - _X + m.Left, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
                        break;

                    case "MarkName_OUT1_Low_Slop":
                        // Slope drags have no neighbour check; the snap keeps them within 80 px of
                        // their own cutoff.
                        MarkLow2_Move(m, e.X - _X + m.Left, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
                        break;
                    case "MarkName_OUT2_High_FC":
                        if (e.X - _X + m.Left <= markP_OUT2_Low_FC.Location.X)
                            MarkHigh_Move(m, e.X - _X + m.Left, markP_OUT2_High_FC, markP_OUT2_High_Slop);
                        break;
                    case "MarkName_OUT2_High_Slop":
                        MarkHigh2_Move(m, e.X - _X + m.Left, markP_OUT2_High_FC, markP_OUT2_High_Slop);
                        break;

                    case "MarkName_OUT2_Low_FC":
                        if (e.X - _X + m.Left >= markP_OUT2_High_FC.Location.X)
                            MarkLow_Move(m, e.X - _X + m.Left, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
                        break;

                    case "MarkName_OUT2_Low_Slop":
                        MarkLow2_Move(m, e.X - _X + m.Left, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
                        break;
                    case "MarkName_OUT3_High_FC":
                        if (e.X - _X + m.Left >= markP_OUT2_High_FC.Location.X)
                            MarkHigh_Move(m, e.X - _X + m.Left, markP_OUT3_High_FC, markP_OUT3_High_Slop);
                        break;
                    case "MarkName_OUT3_High_Slop":
                        MarkHigh2_Move(m, e.X - _X + m.Left, markP_OUT3_High_FC, markP_OUT3_High_Slop);
                        break;
                }
            }
        }
        /// <summary>
        /// Ends any mark drag. A full Redraw with a new bitmap follows the partial repaints done
        /// while dragging.
        /// </summary>
        private void Mark_MouseUp(object sender, MouseEventArgs e)
        {
            isSelected = false;
            this.ResumeLayout();
            Redraw();
        }

        /// <summary>
        /// Returns the other mark of the first line holding m, and throws if no line holds it.
        /// </summary>
        private MarkControl getOtherMark(MarkControl m, System.Collections.ArrayList Lines)
        {
            foreach (Line l in Lines)
            {
                if (l.mark1 == m)
                    return l.mark2;
                if (l.mark2 == m)
                    return l.mark1;
            }
            throw new Exception("No relative mark found");
        }
        /// <summary>
        /// Returns a copy of the first line holding m as either mark. It throws a plain Exception
        /// if none does, as happens for a hidden filter's disposed marks.
        /// </summary>
        private Line getLineByMark(MarkControl m)
        {
            foreach (Line l in Lines)
            {
                if ((l.mark1 == m) || (l.mark2 == m))
                    return l;
            }
            throw new Exception("No line found");
        }

        private void Width_Click(object sender, EventArgs e)
        {
        }
        private void Delete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Bounds the line's two mark centers, point p and both center lines from y 10 to 100. The
        /// box then grows 1000 px on each side and 100 px above and below, so on the 660 × 120
        /// picture box the region covers the whole image.
        /// </summary>
        private Region getRegionByLine(Line l, Point p)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            Point p1 = new Point(MidLine1_X, 10);
            Point p2 = new Point(MidLine1_X, 100);

            Point p3 = new Point(MidLine2_X, 10);
            Point p4 = new Point(MidLine2_X, 100);


            gp.AddPolygon(new Point[] { l.mark1.Center, l.mark2.Center, p, p1, p2, p3, p4, l.mark1.Center });
            RectangleF rf = gp.GetBounds();
            gp.Dispose();
            rf.Inflate(1000, 100);
            return new Region(rf);
        }
        private void image_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the lines from the Display flags through init.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            init();
        }

        /// <summary>
        /// Fills the client area with a horizontal gradient, white at x 0 to black at x = Width.
        /// </summary>
        private void LineEditorForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            LinearGradientBrush b = new LinearGradientBrush(new System.Drawing.Point(0, 0), new System.Drawing.Point(Width, 0), Color.White, Color.Black);
            g.FillRectangle(b, this.ClientRectangle);
            b.Dispose();
        }

        /// <summary>
        /// Public rebuild. It disposes every mark, recreates only the filters whose Display flag is
        /// set and fully redraws.
        /// </summary>
        public void init()
        {
            CreateLine();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void image3_Click(object sender, EventArgs e)
        {

        }

        private void LineEditorForm_Shown(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Removes l by struct equality and disposes its marks. The markP fields still refer to
        /// those disposed marks afterwards.
        /// </summary>
        private void DeleteLine(Line l)
        {
            Lines.Remove(l);
            l.mark1.Dispose();
            l.mark2.Dispose();
        }

        private void DeleteLine(string LineName)
        {
            // ToArray gives a snapshot, so Remove inside the loop does not break the enumeration.
            // Every line with that name is removed.
            foreach (Line l in Lines.ToArray())
            {
                if (l.LineName == LineName)
                {
                    Lines.Remove(l);
                    l.mark1.Dispose();
                    l.mark2.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes every mark in Lines and empties the list. Callers rebuild straight after, since
        /// the markP fields are left pointing at disposed controls.
        /// </summary>
        private void DeleteLine()
        {
            foreach (Line l in Lines)
            {
                l.mark1.Dispose();
                l.mark2.Dispose();
            }
            if (Lines.Count > 0)
            {
                Lines.RemoveRange(0, Lines.Count);
            }
        }

        /// <summary>
        /// Rebuilds from scratch. For each filter whose flag is set, it makes new marks at the old
        /// cutoff x (y 50) and the slope mark (slope + 1) × 20 px away, with values carried over.
        /// It then recomputes the center lines and does a full Redraw. Lines ends as OUT2_Low,
        /// OUT2_High, OUT1_Low, OUT3_High, which is also the drawing order.
        /// </summary>
        private void CreateLine()
        {
            DeleteLine();
            if (_DisplayOUT2_Low == true)
            {
                Point p = markP_OUT2_Low_FC.Location;
                Point p1 = new Point(p.X, 50);
                int x2 = p1.X + ((int)markP_OUT2_Low_Slop.Value + 1) * 20;
                Point p2 = new Point(x2, 100);
                Line l = CreateLine("MarkName_OUT2_Low_FC", p1, "MarkName_OUT2_Low_Slop", p2, _LowColor, ref markP_OUT2_Low_FC, ref markP_OUT2_Low_Slop);
                l.LineName = "Line_OUT2_Low";
                Lines.Add(l);
            }
            if (_DisplayOUT2_High == true)
            {
                Point p = markP_OUT2_High_FC.Location;
                Point p1 = new Point(p.X, 50);
                int x2 = p1.X - ((int)markP_OUT2_High_Slop.Value + 1) * 20;
                Point p2 = new Point(x2, 100);
                Line l = CreateLine("MarkName_OUT2_High_FC", p1, "MarkName_OUT2_High_Slop", p2, _LowColor, ref markP_OUT2_High_FC, ref markP_OUT2_High_Slop);
                l.LineName = "Line_OUT2_High";
                Lines.Add(l);
            }
            if (_DisplayOUT1_Low == true)
            {
                Point p = markP_OUT1_Low_FC.Location;
                Point p1 = new Point(p.X, 50);
                int x2 = p1.X + ((int)markP_OUT1_Low_Slop.Value + 1) * 20;
                Point p2 = new Point(x2, 100);
                Line l = CreateLine("MarkName_OUT1_Low_FC", p1, "MarkName_OUT1_Low_Slop", p2, _HighColor, ref markP_OUT1_Low_FC, ref markP_OUT1_Low_Slop);
                l.LineName = "Line_OUT1_Low";
                Lines.Add(l);
            }
            if (_DisplayOUT3_High == true)
            {
                Point p = new Point(markP_OUT3_High_FC.Location.X, 50);
                int x2 = p.X - ((int)markP_OUT3_High_Slop.Value + 1) * 20;
                Point p2 = new Point(x2, 100);
                Line l = CreateLine("MarkName_OUT3_High_FC", p, "MarkName_OUT3_High_Slop", p2, Color.Blue, ref markP_OUT3_High_FC, ref markP_OUT3_High_Slop);
                l.LineName = "Line_OUT3_High";
                Lines.Add(l);
            }

            MidLine1_X = GetMidLine1X();
            MidLine2_X = GetMidLine2X();
            MidLine1_Value = ScreenToFCMeter(MidLine1_X);
            MidLine2_Value = ScreenToFCMeter(MidLine2_X);
            Redraw();
        }
        /// <summary>
        /// Like CreateLine() but ignores the Display flags and builds all four. Because ll3 is
        /// added before ll2, Lines ends as OUT2_Low, OUT1_Low, OUT2_High, OUT3_High. OUT2_High is
        /// drawn over OUT1_Low here, the reverse of CreateLine().
        /// </summary>
        private void CreateAllLine()
        {
            DeleteLine();

            Point p1 = markP_OUT2_Low_FC.Location;
            Point pp11 = new Point(p1.X, 50);
            int xx12 = pp11.X + ((int)markP_OUT2_Low_Slop.Value + 1) * 20;
            Point pp12 = new Point(xx12, 100);
            Line ll1 = CreateLine("MarkName_OUT2_Low_FC", pp11, "MarkName_OUT2_Low_Slop", pp12, _LowColor, ref markP_OUT2_Low_FC, ref markP_OUT2_Low_Slop);
            ll1.LineName = "Line_OUT2_Low";
            Lines.Add(ll1);

            Point p2 = markP_OUT2_High_FC.Location;
            Point pp21 = new Point(p2.X, 50);
            int xx22 = pp21.X - ((int)markP_OUT2_High_Slop.Value + 1) * 20;
            Point pp22 = new Point(xx22, 100);
            Line ll2 = CreateLine("MarkName_OUT2_High_FC", pp21, "MarkName_OUT2_High_Slop", pp22, _LowColor, ref markP_OUT2_High_FC, ref markP_OUT2_High_Slop);
            ll2.LineName = "Line_OUT2_High";

            Point p3 = markP_OUT1_Low_FC.Location;
            Point pp31 = new Point(p3.X, 50);
            int xx32 = pp31.X + ((int)markP_OUT1_Low_Slop.Value + 1) * 20;
            Point pp32 = new Point(xx32, 100);
            Line ll3 = CreateLine("MarkName_OUT1_Low_FC", pp31, "MarkName_OUT1_Low_Slop", pp32, _HighColor, ref markP_OUT1_Low_FC, ref markP_OUT1_Low_Slop);
            ll3.LineName = "Line_OUT1_Low";

            Lines.Add(ll3);
            Lines.Add(ll2);

            Point pp = new Point(markP_OUT3_High_FC.Location.X, 50);
            int xx = pp.X - ((int)markP_OUT3_High_Slop.Value + 1) * 20;
            Point pp4 = new Point(xx, 100);
            Line ll4 = CreateLine("MarkName_OUT3_High_FC", pp, "MarkName_OUT3_High_Slop", pp4, Color.Blue, ref markP_OUT3_High_FC, ref markP_OUT3_High_Slop);
            ll4.LineName = "Line_OUT3_High";
            Lines.Add(ll4);



            MidLine1_X = GetMidLine1X();
            MidLine2_X = GetMidLine2X();
            MidLine1_Value = ScreenToFCMeter(MidLine1_X);
            MidLine2_Value = ScreenToFCMeter(MidLine2_X);
            Redraw();
        }
        private void DrawMidLine()
        {
            Graphics g = Graphics.FromImage(image1.Image);
            Pen p = new Pen(Color.White, 1);
            p.DashStyle = DashStyle.Dash;
            g.DrawLine(p, MidLine1_X, 20, MidLine1_X, 100);

            
            if (markP_OUT2_High_FC.Location.X > markP_OUT1_Low_FC.Location.X)
                g.DrawLine(p, markP_OUT1_Low_FC.Location.X, 54, markP_OUT2_High_FC.Location.X, 54);
            if (markP_OUT3_High_FC.Location.X  > markP_OUT2_Low_FC.Location.X)
                g.DrawLine(p, markP_OUT2_Low_FC.Location.X, 54, markP_OUT3_High_FC.Location.X, 54);

            p.Dispose();
            p = new Pen(Color.Yellow, 1);

            p.DashStyle = DashStyle.Dash;
            g.DrawLine(p, MidLine2_X, 20, MidLine2_X, 100);
            p.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// Moves the OUT1_Low and OUT2_High cutoffs together so their geometric mean lands at X and
        /// their ratio is kept. If either result falls outside 20 to 540 px, nothing moves, but the
        /// event still reports the current state. If either result would pass OUT2_Low's cutoff,
        /// nothing moves and no event is raised. Nor does anything move while either filter is
        /// hidden, its marks then being disposed and in no line. Example: 100 and 400 Hz with X =
        /// 280 (400 Hz) become 200 Hz at x = 220 and 800 Hz at x = 340.
        /// </summary>
        private void MidLine1_Move(int X)
        {
            if (markP_OUT1_Low_FC.IsDisposed || markP_OUT2_High_FC.IsDisposed)
                return;
            double v = ScreenToFCMeter(X);
            double l1 = 0, l2 = 0;

            l1 = markP_OUT1_Low_FC.Value;
            l2 = markP_OUT2_High_FC.Value;

            // Recenters the pair on v and keeps their ratio. Which of l1 and l2 is lower makes no
            // difference.
            GetCornersFrequencies(v, ref l1, ref l2);

            int x1 = FCMeterToScreenr(l1);
            int x2 = FCMeterToScreenr(l2);

            if (x1 < min)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value, markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value, markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value, MidLine1_X, MidLine1_Value);
                return;
            }
            if (x2 < min)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value, markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value, markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value, MidLine1_X, MidLine1_Value);
                return;
            }
            if (x1 > maxvalue)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value, markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value, markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value, MidLine1_X, MidLine1_Value);
                return;
            }
            if (x2 > maxvalue)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value, markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value, markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value, MidLine1_X, MidLine1_Value);
                return;
            }

            if (x1 <= markP_OUT2_Low_FC.Location.X && x2 <= markP_OUT2_Low_FC.Location.X)
            {
                    markP_OUT1_Low_FC.Location = new Point(x1, 50);
                    markP_OUT2_High_FC.Location = new Point(x2, 50);
                    // These calls re-place the slope marks, snap each cutoff Value to its pixel
                    // and recompute both center lines. Each also raises ThreeWayValueChange, so
                    // one accepted move fires that event twice before
                    // ThreeWayMiddleLineValueChange.
                    MarkHigh_Move(markP_OUT2_High_FC, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC, markP_OUT2_High_Slop);
                    MarkLow_Move(markP_OUT1_Low_FC, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);


                    Redraw();
                    if (ThreeWayMiddleLineValueChange != null)
                        this.ThreeWayMiddleLineValueChange(this, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value, markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value, markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value, MidLine1_X, MidLine1_Value);
            }

        }



        /// <summary>
        /// Does for OUT2_Low and OUT3_High what MidLine1_Move does for its pair: it rescales both
        /// cutoffs about the Hz at X, keeping their ratio. If either lands outside 20–540 px, the
        /// move is rejected with an event. It is dropped without one unless both stay at or right
        /// of OUT2_High's cutoff, and it returns at once if either cutoff mark is disposed.
        /// </summary>
        private void MidLine2_Move(int X)
        {
            if (markP_OUT2_Low_FC.IsDisposed || markP_OUT3_High_FC.IsDisposed)
                return;
            double v = ScreenToFCMeter(X);
            double l1 = 0, l2 = 0;

            l1 = markP_OUT2_Low_FC.Value;
            l2 = markP_OUT3_High_FC.Value;

            GetCornersFrequencies(v, ref l1, ref l2);
            int x1 = FCMeterToScreenr(l1);
            int x2 = FCMeterToScreenr(l2);
            if (x1 < min)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT3_High_FC.Location.X, markP_OUT3_High_FC.Value, markP_OUT3_High_Slop.Location.X, markP_OUT3_High_Slop.Value, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value, markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value, MidLine2_X, MidLine2_Value);
                return;
            }
            if (x2 < min)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT3_High_FC.Location.X, markP_OUT3_High_FC.Value, markP_OUT3_High_Slop.Location.X, markP_OUT3_High_Slop.Value, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value, markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value, MidLine2_X, MidLine2_Value);
                return;
            }
            if (x1 > maxvalue)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT3_High_FC.Location.X, markP_OUT3_High_FC.Value, markP_OUT3_High_Slop.Location.X, markP_OUT3_High_Slop.Value, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value, markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value, MidLine2_X, MidLine2_Value);
                return;
            }
            if (x2 > maxvalue)
            {
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT3_High_FC.Location.X, markP_OUT3_High_FC.Value, markP_OUT3_High_Slop.Location.X, markP_OUT3_High_Slop.Value, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value, markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value, MidLine2_X, MidLine2_Value);
                return;
            }

            if (x1 >= markP_OUT2_High_FC.Location.X&& x2 >= markP_OUT2_High_FC.Location.X)
            {
                markP_OUT2_Low_FC.Location = new Point(x1, 50);
                markP_OUT3_High_FC.Location = new Point(x2, 50);
                MarkHigh_Move(markP_OUT3_High_FC, markP_OUT3_High_FC.Location.X, markP_OUT3_High_FC, markP_OUT3_High_Slop);
                MarkLow_Move(markP_OUT2_Low_FC, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);


                Redraw();
                if (ThreeWayMiddleLineValueChange != null)
                    this.ThreeWayMiddleLineValueChange(this, markP_OUT3_High_FC.Location.X, markP_OUT3_High_FC.Value, markP_OUT3_High_Slop.Location.X, markP_OUT3_High_Slop.Value, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value, markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value, MidLine2_X, MidLine2_Value);

            }
        }

        #region Mid_Line_EditA
        /// <summary>
        /// Set by image1_MouseDown when the press is within 4 px of a center line, and cleared on
        /// release.
        /// </summary>
        private bool isMidLine1_Selected = false;
        private bool isMidLine2_Selected = false;
        private int _MidLine1_X, _MidLine1_Y;
        private int _MidLine2_X, _MidLine2_Y;
        private void image1_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMidLine1_Selected)
            {
                MidLine1_Move(e.X);
            }
            else
                if (isMidLine2_Selected)
                {
                    MidLine2_Move(e.X);
                }
                else
                {
                    if (e.X < MidLine1_X + 5 && e.X > MidLine1_X - 5)
                    {
                        this.Cursor = Cursors.SizeWE;
                    }
                    else
                        if (e.X < MidLine2_X + 5 && e.X > MidLine2_X - 5)
                        {
                            this.Cursor = Cursors.SizeWE;
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                        }
                }
        }

        private void image1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X < MidLine1_X + 5 && e.X > MidLine1_X - 5)
            {
                this.Cursor = Cursors.SizeWE;
                isMidLine1_Selected = true;
                _MidLine1_X = e.X;
                _MidLine1_Y = e.Y;
            }
            if (e.X < MidLine2_X + 5 && e.X > MidLine2_X - 5)
            {
                this.Cursor = Cursors.SizeWE;
                isMidLine2_Selected = true;
                _MidLine2_X = e.X;
                _MidLine2_Y = e.Y;
            }
        }

        private void image1_MouseUp(object sender, MouseEventArgs e)
        {
            isMidLine1_Selected = false;
            isMidLine2_Selected = false;
             this.Cursor = Cursors.Default; 
        }
        #endregion


        /// <summary>
        /// Setting it rebuilds through CreateLine(), which honours the Display flags. Those start
        /// false, so the first such set after construction removes every filter not yet switched
        /// on.
        /// </summary>
        public Color HighColor
        {
            set
            {
                _HighColor = value;
                CreateLine();
            }
            get
            {
                return _HighColor;
            }
        }
        /// <summary>
        /// Colours both OUT2 lines, and setting it rebuilds the same way as HighColor.
        /// </summary>
        public Color LowColor
        {
            set
            {
                _LowColor = value;
                CreateLine();
            }
            get
            {
                return _LowColor;
            }
        }

        #region OUT1_Low

        /// <summary>
        /// The mark's control Name, not the MarkName CreateLine sets. It reads the current
        /// instance, which changes on every rebuild.
        /// </summary>
        public string MarkP_OUT1_Low_FC_Name
        {
            get { return this.markP_OUT1_Low_FC.Name; }
        }
        public string MarkP_OUT1_Low_Slop_Name
        {
            get { return this.markP_OUT1_Low_Slop.Name; }
        }

        /// <summary>
        /// The setter moves the cutoff as a drag would, under the same rule: it is ignored unless
        /// at or left of OUT2_Low's cutoff.
        /// </summary>
        public int MarkP_OUT1_Low_FC_X
        {
            get { return this.markP_OUT1_Low_FC.Location.X; }
            set
            {
                if (value <= this.markP_OUT2_Low_FC.Location.X)
                MarkLow_Move(markP_OUT1_Low_FC, value, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }

        /// <summary>
        /// Converts Hz to pixels first, truncating: 1110 Hz gives x 368, which reads back as 1100
        /// Hz.
        /// </summary>
        public double MarkP_OUT1_Low_FC_Value
        {
            get { return this.markP_OUT1_Low_FC.Value; }
            set
            {
                int xx = FCMeterToScreenr(value);
                if (xx <= this.markP_OUT2_Low_FC.Location.X)
                MarkLow_Move(markP_OUT1_Low_FC, xx, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }
        /// <summary>
        /// Snapped as in a drag, so any x ends as step 0 to 3 at 20 to 80 px right of the cutoff.
        /// </summary>
        public int MarkP_OUT1_Low_Slop_X
        {
            get { return this.markP_OUT1_Low_Slop.Location.X; }
            set
            {
                MarkLow2_Move(this.markP_OUT1_Low_Slop, value, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }
        public double MarkP_OUT1_Low_Slop_Value
        {
            get { return this.markP_OUT1_Low_Slop.Value; }
            set
            {
                // Uses the integer part of value, and steps above 3 end as 3: 5 gives +120 px,
                // which snaps to +80, step 3.
                int xx = markP_OUT1_Low_FC.Location.X + ((int)value + 1) * 20;
                MarkLow2_Move(this.markP_OUT1_Low_Slop, xx, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }

        #endregion

        #region OUT2_High
        public string MarkP_OUT2_High_FC_Name
        {
            get { return this.markP_OUT2_High_FC.Name; }
        }
        public string MarkP_OUT2_High_Slop_Name
        {
            get { return this.markP_OUT2_High_Slop.Name; }
        }


        public int MarkP_OUT2_High_FC_X
        {
            get { return this.markP_OUT2_High_FC.Location.X; }
            set
            {
                // Ignored when right of OUT2_Low's cutoff. Otherwise MarkHigh_Move still drops any
                // x beyond 540.
                if (value > this.markP_OUT2_Low_FC.Location.X)
                    return;
                MarkHigh_Move(this.markP_OUT2_High_FC, value, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }
        /// <summary>
        /// 返回刻度值
        /// </summary>
        public double MarkP_OUT2_High_FC_Value
        {
            get { return this.markP_OUT2_High_FC.Value; }
            set
            {
                // Hz to pixels with truncation, then the same OUT2_Low check as the x setter.
                int xx = FCMeterToScreenr(value);
                if (xx > this.markP_OUT2_Low_FC.Location.X)
                    return;
                MarkHigh_Move(this.markP_OUT2_High_FC, xx, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }

        public int MarkP_OUT2_High_Slop_X
        {
            get { return this.markP_OUT2_High_Slop.Location.X; }
            set
            {
                // Snapped as in a drag, to 20 to 80 px left of the cutoff.
                MarkHigh2_Move(markP_OUT2_High_Slop, value, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }
        /// <summary>
        /// 返回刻度值
        /// </summary>
        public double MarkP_OUT2_High_Slop_Value
        {
            get
            {
                return this.markP_OUT2_High_Slop.Value;
            }
            set
            {
                // Places the target (value + 1) × 20 px left of the cutoff and lets the snap pick
                // step 0 to 3.
                int xx = markP_OUT2_High_FC.Location.X - ((int)value + 1) * 20;
                MarkHigh2_Move(markP_OUT2_High_Slop, xx, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }
        #endregion
        #region OUT2_Low

        public string MarkP_OUT2_Low_FC_Name
        {
            get { return this.markP_OUT2_Low_FC.Name; }
        }
        public string MarkP_OUT2_Low_Slop_Name
        {
            get { return this.markP_OUT2_Low_Slop.Name; }
        }

        public int MarkP_OUT2_Low_FC_X
        {
            get { return this.markP_OUT2_Low_FC.Location.X; }
            set
            {
                // Ignored when left of OUT2_High's cutoff, the same rule as a drag.
                if (value < this.markP_OUT2_High_FC.Location.X)
                    return;
                MarkLow_Move(this.markP_OUT2_Low_FC, value, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }
        /// <summary>
        /// 返回刻度值
        /// </summary>
        public double MarkP_OUT2_Low_FC_Value
        {
            get { return this.markP_OUT2_Low_FC.Value; }
            set
            {
                // Hz to pixels with truncation, then the same OUT2_High check.
                int xx = FCMeterToScreenr(value);
                if (xx < this.markP_OUT2_High_FC.Location.X)
                    return;
                MarkLow_Move(this.markP_OUT2_Low_FC, xx, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }
        public int MarkP_OUT2_Low_Slop_X
        {
            get { return this.markP_OUT2_Low_Slop.Location.X; }
            set
            {
                MarkLow2_Move(this.markP_OUT2_Low_Slop, value, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }
        public double MarkP_OUT2_Low_Slop_Value
        {
            get { return this.markP_OUT2_Low_Slop.Value; }
            set
            {
                // Places the target (value + 1) × 20 px right of the cutoff, then snaps it to step
                // 0 to 3.
                int xx = markP_OUT2_Low_FC.Location.X + ((int)value + 1) * 20;
                MarkLow2_Move(this.markP_OUT2_Low_Slop, xx, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }

        #endregion

        #region OUT3_High

        public int MarkP_OUT3_High_FC_X
        {
            get { return this.markP_OUT3_High_FC.Location.X; }
            set
            {
                // Ignored when left of OUT2_High's cutoff, the same rule as a drag.
                if (value < this.markP_OUT2_High_FC.Location.X)
                    return;
                MarkHigh_Move(this.markP_OUT3_High_FC, value, markP_OUT3_High_FC, markP_OUT3_High_Slop);
            }
        }
        public double MarkP_OUT3_High_FC_Value
        {
            get { return this.markP_OUT3_High_FC.Value; }
            set
            {
                // Hz to pixels with truncation, then the same OUT2_High check.
                int xx = FCMeterToScreenr(value);
                if (xx < this.markP_OUT2_High_FC.Location.X)
                    return;
                MarkHigh_Move(this.markP_OUT3_High_FC, xx, markP_OUT3_High_FC, markP_OUT3_High_Slop);
            }
        }
        public int MarkP_OUT3_High_Slop_X
        {
            get { return this.markP_OUT3_High_Slop.Location.X; }
            set
            {
                MarkHigh2_Move(markP_OUT3_High_Slop, value, markP_OUT3_High_FC, markP_OUT3_High_Slop);
            }
        }
        /// <summary>
        /// 返回刻度值
        /// </summary>
        public double MarkP_OUT3_High_Slop_Value
        {
            get
            {
                return this.markP_OUT3_High_Slop.Value;
            }
            set
            {
                // Places the target (value + 1) × 20 px left of the cutoff, then snaps it to step
                // 0 to 3.
                int xx = markP_OUT3_High_FC.Location.X - ((int)value + 1) * 20;
                MarkHigh2_Move(markP_OUT3_High_Slop, xx, markP_OUT3_High_FC, markP_OUT3_High_Slop);
            }
        }
        #endregion

        /// <summary>
        /// Each set rebuilds every mark through CreateLine(), so marks held from before become
        /// disposed.
        /// </summary>
        public bool DisplayOUT1_Low
        {
            set
            {
                _DisplayOUT1_Low = value;
                CreateLine();
            }
            get
            {
                return _DisplayOUT1_Low;
            }
        }
        public bool DisplayOUT2_High
        {
            set
            {
                _DisplayOUT2_High = value;
                CreateLine();
            }
            get
            {
                return _DisplayOUT2_High;
            }
        }
        public bool DisplayOUT2_Low
        {
            set
            {
                _DisplayOUT2_Low = value;
                CreateLine();
            }
            get
            {
                return _DisplayOUT2_Low;
            }
        }
        public bool DisplayOUT3_High
        {
            set
            {
                _DisplayOUT3_High = value;
                CreateLine();
            }
            get
            {
                return _DisplayOUT3_High;
            }
        }


        /// <summary>
        /// The getter returns the cached x. The setter acts like a drag, so it may rescale OUT1_Low
        /// and OUT2_High, be rejected, or do nothing while either filter is hidden.
        /// </summary>
        public int MiddleLine1_X
        {
            get { return MidLine1_X; }
            set
            {
                MidLine1_Move(value);
            }
        }
        /// <summary>
        /// Same as MiddleLine1_X, for OUT2_Low and OUT3_High.
        /// </summary>
        public int MiddleLine2_X
        {
            get { return MidLine2_X; }
            set
            {
                MidLine2_Move(value);
            }
        }

        /// <summary>
        /// The getter gives the Hz computed from the cached pixel, so it is snapped. The setter
        /// converts Hz to pixels before moving.
        /// </summary>
        public double MiddleLine1_Value
        {
            get { return MidLine1_Value; }
            set
            {
                int xx = FCMeterToScreenr(value);
                MidLine1_Move(xx);
            }
        }
        public double MiddleLine2_Value
        {
            get { return MidLine2_Value; }
            set
            {

                int xx = FCMeterToScreenr(value);
                MidLine2_Move(xx);
            }
        }

        /// <summary>
        /// Step n = x / 20, then linear interpolation inside that step. Example x = 290: n = 14,
        /// 400 to 500 Hz over 20 px is 5 Hz per px, shift 10, so 450 Hz. From 0 to 19 px the result
        /// runs 0 to 19 Hz, and x at or past 620 gives 20000.
        /// </summary>
        public double ScreenToFCMeter(int x)//根据像素位置求中心频率值
        {
            double Freq = 0;
            int MeterNumber = x / 20;

            if (MeterNumber < (dMeter.Length - 1))
            {
                double F1 = dMeter[MeterNumber];
                double F2 = dMeter[MeterNumber + 1];
                double dDegperMeter = (F2 - F1) / 20;
                double dShift = x - MeterNumber * 20;
                double F = F1 + dShift * dDegperMeter;
                Freq = F;
            }
            else
            {
                Freq = dMeter[dMeter.Length - 1];
            }

            return Freq;
        }

        /// <summary>
        /// Inverse of ScreenToFCMeter with the fraction truncated. Example 450 Hz: the first entry
        /// above is 500 at index 15, so 20 × 14 + (int)(20 × 50 / 100) = 290.
        /// </summary>
        public int FCMeterToScreenr(double FCMeter)//根据频率求像素值
        {
            int ImageMeterNumber = 0;
            int Meter1Nubmer = 0; ;
            // Finds the first scale entry above the frequency. A frequency below 0 leaves
            // Meter1Nubmer at 0, and the result is then 0; one at or above 20000 Hz gives 620 px.
            for (int i = 0; i < dMeter.Length; i++)
                if (dMeter[i] > FCMeter)
                {
                    Meter1Nubmer = i;
                    break;
                }
            ImageMeterNumber = Meter1Nubmer - 1;

            int FCMeterScreenr = 0;
            if (Meter1Nubmer > 0)
            {
                double F1 = dMeter[ImageMeterNumber];
                double F2 = dMeter[Meter1Nubmer];
                int ImgShift = (int)(20 * (FCMeter - F1) / (F2 - F1));
                FCMeterScreenr = 20 * ImageMeterNumber + ImgShift;

            }
            else if (FCMeter >= dMeter[dMeter.Length - 1])
                FCMeterScreenr = 20 * (dMeter.Length - 1);
            else
                FCMeterScreenr = 0;
            return FCMeterScreenr;
        }
        /// <summary>
        /// dF1 × 2^(log2(dF2 / dF1) / 2) equals √(dF1 × dF2), the geometric mean: 100 and 400 give
        /// 200.
        /// </summary>
        double GetCenterFrequency(double dF1, double dF2)
        {
            return (dF1 * Math.Pow(2, (Math.Log(dF2 / dF1) / (2.0 * Math.Log(2.0)))));

        }

        /// <summary>
        /// Moves a pair to a new geometric center and keeps their ratio. The lower one becomes
        /// (lower ÷ old center) × new center and the higher becomes new center ÷ that factor.
        /// Example: 100 and 400 (center 200) with new center 300 give factor 0.5, so 150 and 600.
        /// Each argument keeps its role, so dF1 stays dF1.
        /// </summary>
        void GetCornersFrequencies(double dCenterFreq, ref double dF1, ref double dF2)
        {
            double dFc = GetCenterFrequency(dF1, dF2);

            if (dF1 < dF2)
            {
                double dMultiplier = dF1 / dFc;
                dF1 = dMultiplier * dCenterFreq;
                dF2 = 1.0 / dMultiplier * dCenterFreq;
            }
            else
            {
                double dMultiplier = dF2 / dFc;
                dF2 = dMultiplier * dCenterFreq;
                dF1 = 1.0 / dMultiplier * dCenterFreq;
            }
        }
        /// <summary>
        /// Applies the same rescaling to the Value of two marks without moving them.
        /// </summary>
        void GetCornersFrequencies(double dCenterFreq, ref MarkControl MarkControl1, ref MarkControl MarkControl2)
        {
            double dFc = GetCenterFrequency(MarkControl1.Value, MarkControl2.Value);

            if (MarkControl1.Value < MarkControl2.Value)
            {
                double dMultiplier = MarkControl1.Value / dFc;
                MarkControl1.Value = dMultiplier * dCenterFreq;
                MarkControl2.Value = 1.0 / dMultiplier * dCenterFreq;
            }
            else
            {
                double dMultiplier = MarkControl2.Value / dFc;
                MarkControl2.Value = dMultiplier * dCenterFreq;
                MarkControl1.Value = 1.0 / dMultiplier * dCenterFreq;
            }
        }
        /// <summary>
        /// Geometric mean of two frequencies as a pixel x, by FCMeterToScreenr's formula. It
        /// returns 0 when the sum is 0, and also for a mean at or above 20000 Hz, which has no
        /// branch here. Example: 100 and 400 Hz give a 200 Hz mean, near x 220.
        /// </summary>
        int GetMidValue(double Image1_MidiValue1, double Image1_MidiValue2)//求两个设备之间的刻度值
        {
            int Midx = 0;
            if (Image1_MidiValue1 + Image1_MidiValue2 != 0)
            {
                double dFc = GetCenterFrequency(Image1_MidiValue1, Image1_MidiValue2);
                int ImageMeterNumber = 0;
                int Meter1Nubmer = 0; ;
                for (int i = 0; i < dMeter.Length; i++)
                    if (dMeter[i] > dFc)
                    {
                        Meter1Nubmer = i;
                        break;
                    }
                ImageMeterNumber = Meter1Nubmer - 1;

                if (Meter1Nubmer > 0)
                {
                    double F1 = dMeter[ImageMeterNumber];
                    double F2 = dMeter[Meter1Nubmer];
                    int ImgShift = (int)(20 * (dFc - F1) / (F2 - F1));
                    int FCMeterScreenr = 20 * ImageMeterNumber + ImgShift;
                    Midx = FCMeterScreenr;
                }
            }
            return Midx;
        }

        private int GetMidLine1X()
        {
            int X = 0;
            int MidX = GetMidValue(ScreenToFCMeter(markP_OUT1_Low_FC.Location.X + 4), ScreenToFCMeter(markP_OUT2_High_FC.Location.X + 4));
            X = MidX;
            return X;

        }
        private int GetMidLine2X()
        {
            int X = 0;
            int MidX = GetMidValue(ScreenToFCMeter(markP_OUT2_Low_FC.Location.X + 4), ScreenToFCMeter(markP_OUT3_High_FC.Location.X + 4));
            X = MidX;
            return X;

        }
        private void TwoWayImageControler_Load(object sender, EventArgs e)
        {

        }
    }
}
