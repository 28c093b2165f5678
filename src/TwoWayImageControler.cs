/*
 * Draws a frequency-response editor into a 660 by 120 px picture box. The horizontal axis runs
 * from 20 Hz to 20 kHz in 20 px table steps, with dB labels and a dashed vertical mid line. Two of
 * four marker pairs are draggable, each a cutoff marker at y 50 and a slope marker at y 100 joined
 * by a coloured line. A mouse drag or a write to an X or Value property goes through
 * MarkHigh_Move, MarkHigh2_Move, MarkLow_Move or MarkLow2_Move; these clamp or snap the position,
 * set the marker Value, recompute the mid line from the two active cutoff markers, repaint and
 * raise ValueChange. Dragging the mid line, or writing MiddleLine_X or MiddleLine_Value, recentres
 * both active cutoff markers at their old ratio and raises MiddleLineValueChange. The shared state
 * is the Lines list plus the eight marker fields, and DisplayLineMode picks which pair is built
 * and allowed to move.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace RenneNo
{
    /// <summary>
    /// Raised through ValueChange after one marker moves. It passes the moved marker, its pair's
    /// cutoff X and frequency, the slope X and step (0 to 3), and the recomputed mid line X and
    /// frequency. The last flag is the shared isSelected, true only while a marker is held with the
    /// mouse, so writes to properties report false.
    /// </summary>
    public delegate void EventHandler_ValueChange(
        MarkControl mc1,
        int Mark_FC_X,
        double Mark_FC_Value,
        int Mark_Slop_X,
        double Mark_Slop_Value,
        int MiddleLine_X,
        double MiddleLine_Value,
        bool isSelected);

    /// <summary>
    /// Raised through MiddleLineValueChange after the mid line moves and also when a move is
    /// refused. Arguments are the control itself, then X and Value of the high cutoff, high slope,
    /// low cutoff and low slope markers of the active pair, then the mid line X and frequency.
    /// </summary>
    public delegate void EventHandler_MiddleLineValueChange(
        UserControl mc1,
        int MarkP_High_FC_X,
        double MarkP_High_FC_Value,
        int MarkP_High_Slop_X,
        double MarkP_High_Slop_Value,
        int MarkP_Low_FC_X,
        double MarkP_Low_FC_Value,
        int MarkP_Low_Slop_X,
        double MarkP_Low_Slop_Value,
        int MiddleLine_X,
        double MiddleLine_Value);

    public partial class TwoWayImageControler : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 值改变事件类，用于记录滤波器参数变化时所需要通知的内容
        /// </summary>
        public event EventHandler_ValueChange ValueChange;

        /// <summary>
        /// 中心线参数变化事件，用于记录中心线参数变化时所需要通知的内容
        /// </summary>
        public event EventHandler_MiddleLineValueChange MiddleLineValueChange;

        /// <summary>
        /// 是否为单向引擎模式的显示标识，用来判定是显示一维图形界面还是双向图形界面
        /// </summary>
         private  bool isDisplayHigh1Low2=true;
         /// <summary>
         /// 是否为单向引擎模式的显示标识，用来判定是显示一维图形界面还是双向图形界面
         /// </summary>
         public bool DisplayLineMode
         {
             get { return isDisplayHigh1Low2; }
             set 
             {
                 // True shows the OUT1 high and OUT2 low lines; false shows the OUT2 high and OUT1
                 // low lines. The Move methods refuse markers of the hidden pair in each mode.
                 isDisplayHigh1Low2 = value;
                 // Rebuilds only the two lines of the chosen pair. DeleteLine first removes and
                 // disposes every marker in Lines, including the pair that is now hidden.
                 CreateLine();
             }
         }


        /// <summary>
        /// 高通线条颜色属性
        /// </summary>
        private System.Drawing.Color _HighColor;
        /// <summary>
        /// 高通线条颜色属性
        /// </summary>
        public System.Drawing.Color HighColor
        {
            get
            {
                return _HighColor;
            }
            set
            {
                _HighColor = value;
                // CreateLine rebuilds the lines so the new colour shows at once; this colour is
                // used for the OUT1 pair in either mode.
                CreateLine();
            }
        }


        /// <summary>
        /// 低通线条颜色属性
        /// </summary>
        private System.Drawing.Color _LowColor;
        /// <summary>
        /// 低通线条颜色属性
        /// </summary>
        public System.Drawing.Color LowColor
        {
            get
            {
                return _LowColor;
            }
            set
            {
                _LowColor = value;
                // CreateLine rebuilds the lines at once; this colour is used for the OUT2 pair in
                // either mode, including the OUT2 high line.
                CreateLine();
            }
        }

        /// <summary>
        /// 默认频率值构造器
        /// </summary>
        private double[] dMeter = new double[] { 0, 20, 25, 31.5, 40, 50, 63, 80, 100, 125, 160, 200, 250, 315, 400, 500, 630, 800, 1000, 1250, 1600, 2000, 2500, 3150, 4000, 5000, 6300, 8000, 10000, 12500, 16000, 20000 };
        /// <summary>
        /// 默认频率显示构造器
        /// </summary>
        private String[] meter = new string[] { "", "20", "25", "31.5", "40", "50", "63", "80", "100", "125", "160", "200", "250", "315", "400", "500", "630", "800", "1K", "1.25K", "1.6K", "2K", "2.5K", "3.15K", "4K", "5K", "6.3K", "8K", "10K", "12.5K", "16K", "20K", "" };

        /// <summary>
        /// 最小值属性
        /// </summary>
        private int min = 20;
        /// <summary>
        /// 最大值属性
        /// </summary>
        private int max = 640;
        /// <summary>
        /// 最大显示值
        /// </summary>
        private int maxvalue = 540;

        #region 分隔控件
        /// <summary>
        /// 高通频点控件名
        /// </summary>
        public string MarkP_OUT1_High_FC_Name
        {
            // Reads the control Name of whatever marker the field holds now; CreateLine replaces
            // the field with a new marker on every rebuild.
            get { return this.markP_OUT1_High_FC.Name; }
        }
        /// <summary>
        /// 高通角频率频点控件名
        /// </summary>
        public string MarkP_OUT1_High_Slop_Name
        {
            get { return this.markP_OUT1_High_Slop.Name; }
        }
        /// <summary>
        /// 低通角频率频点控件名
        /// </summary>
        public string MarkP_OUT1_Low_FC_Name
        {
            get { return this.markP_OUT1_Low_FC.Name; }
        }
        /// <summary>
        /// 低通角频率控件名
        /// </summary>
        public string MarkP_OUT1_Low_Slop_Name
        {
            get { return this.markP_OUT1_Low_Slop.Name; }
        }
        /// <summary>
        /// 高通频点控件名
        /// </summary>
        public string MarkP_OUT2_High_FC_Name
        {
            get { return this.markP_OUT2_High_FC.Name; }
        }
        /// <summary>
        /// 高通角频率频点控件名
        /// </summary>
        public string MarkP_OUT2_High_Slop_Name
        {
            get { return this.markP_OUT2_High_Slop.Name; }
        }
        /// <summary>
        /// 低通角频率频点控件名
        /// </summary>
        public string MarkP_OUT2_Low_FC_Name
        {
            get { return this.markP_OUT2_Low_FC.Name; }
        }
        /// <summary>
        /// 低通角频率控件名
        /// </summary>
        public string MarkP_OUT2_Low_Slop_Name
        {
            get { return this.markP_OUT2_Low_Slop.Name; }
        }
        #endregion

        /// <summary>
        /// 中频线的原始X坐标
        /// </summary>
        private int MidLine_X;
        /// <summary>
        /// 中频线原始值
        /// </summary>
        private double MidLine_Value;
        /// <summary>
        /// 判定Mark是否被选择
        /// </summary>
        private bool isSelected;
        /// <summary>
        /// Mark鼠标按下时的X坐标
        /// </summary>
        private int _X;
        /// <summary>
        /// Mark鼠标按下时的Y坐标
        /// </summary>
        private int _Y;
        /// <summary>
        /// 判定中频线是否被选择
        /// </summary>
        private bool isImage1_Selected;
        /// <summary>
        /// 图片鼠标按下时的X坐标
        /// </summary>
        private int _Image1_X;
        /// <summary>
        /// 图片鼠标按下时的Y坐标
        /// </summary>
        private int _Image1_Y;


        #region 中分频中频线处X坐标属性
        /// <summary>
        /// 中分频中频线处X坐标属性
        /// </summary>
        public int MiddleLine_X
        {
            // Returns the last computed mid line X, which GetMidLineX derives from the two active
            // cutoff markers, not the value last written.
            get { return MidLine_X; }
            set
            {
                // A written X can be refused: if either active cutoff marker would leave 20..540
                // px, nothing moves.
                MidLine_Move(value);
            }
        }

        #endregion

        #region 软控制参数更新中间分频处中频值
        /// <summary>
        /// Frequency at MidLine_X - 4 px, refreshed whenever a cutoff marker or the mid line moves.
        /// </summary>
        public double MiddleLine_Value
        {
            get { return MidLine_Value; }
            set
            {
                // Same mapping as the FC setters: 20000 Hz or more gives 620 px, which MidLine_Move
                // clamps to 540 px.
                int X = FCMeterToScreenr(value);
                // From here the write behaves like the MiddleLine_X setter, including the possible
                // refusal.
                MidLine_Move(X);
            }
        }
        #endregion


        /// <summary>
        /// 引擎1高通频点属性
        /// </summary>
        public int MarkP_OUT1_High_FC_X
        {
            // Left edge of the marker in image1 coordinates; GetMidLineX adds 4 px to it before
            // converting to a frequency.
            get { return this.markP_OUT1_High_FC.Location.X; }
            set
            {
                // Clamped to 20..540 px, and the slope marker follows at its current step. The
                // write is ignored while DisplayLineMode is false, because OUT1 high is then the
                // hidden pair.
                MarkHigh_Move(markP_OUT1_High_FC, value, markP_OUT1_High_FC, markP_OUT1_High_Slop);
            }
        }


        /// <summary>
        /// 引擎1高通频点频率属性
        /// </summary>
        public double MarkP_OUT1_High_FC_Value
        {
            // Reads back the frequency at the clamped pixel, not the value written. The write goes
            // through the pixel grid, so it loses any part below one pixel.
            get { return markP_OUT1_High_FC.Value; }
            set
            {
                // Frequencies from 8000 Hz up clamp to 540 px (8000 Hz).
                int temp = FCMeterToScreenr(value);
                MarkHigh_Move(markP_OUT1_High_FC, temp, markP_OUT1_High_FC, markP_OUT1_High_Slop);

            }
        }

        /// <summary>
        /// 引擎1高通频点角频率属性
        /// </summary>
        public int MarkP_OUT1_High_Slop_X
        {
            get { return this.markP_OUT1_High_Slop.Location.X; }
            set
            {
                // MarkHigh2_Move snaps whatever X is written to 20, 40, 60 or 80 px left of the
                // cutoff marker.
                MarkHigh2_Move(markP_OUT1_High_Slop, value, markP_OUT1_High_FC, markP_OUT1_High_Slop);
            }
        }

        /// <summary>
        /// 引擎1高通频点频率属性
        /// </summary>
        public double MarkP_OUT1_High_Slop_Value
        {
            get { return markP_OUT1_High_Slop.Value; }
            set
            {
                // Step n sits (n + 1) * 20 px left of the cutoff marker. The cast drops the
                // fraction, so 1.7 becomes step 1 at cutoff X - 40. Any step above 3 lands far
                // enough left that MarkHigh2_Move snaps it to step 3.
                int temp = markP_OUT1_High_FC.Location.X - ((int)value+1) * 20;
                MarkHigh2_Move(markP_OUT1_High_Slop, temp, markP_OUT1_High_FC, markP_OUT1_High_Slop);
            }
        }

        /// <summary>
        /// 引擎1低通频点属性
        /// </summary>
        public int MarkP_OUT1_Low_FC_X
        {
            get { return this.markP_OUT1_Low_FC.Location.X; }
            set
            {
                // Ignored while DisplayLineMode is true, since OUT1 low belongs to the hidden pair
                // in that mode.
                MarkLow_Move(markP_OUT1_Low_FC, value, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }

        /// <summary>
        /// 引擎1低通频点频率属性
        /// </summary>
        public double MarkP_OUT1_Low_FC_Value
        {
            get { return markP_OUT1_Low_FC.Value; }
            set
            {
                int temp = FCMeterToScreenr(value);
                MarkLow_Move(markP_OUT1_Low_FC, temp, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);

            }
        }

        /// <summary>
        /// 引擎1低通频点角频率属性
        /// </summary>
        public int MarkP_OUT1_Low_Slop_X
        {
            get { return this.markP_OUT1_Low_Slop.Location.X; }
            set
            {
                MarkLow2_Move(markP_OUT1_Low_Slop, value, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }

        /// <summary>
        /// 引擎1低通频点频率属性
        /// </summary>
        public double MarkP_OUT1_Low_Slop_Value
        {
            get { return markP_OUT1_Low_Slop.Value; }
            set
            {
                // Mirror of the high side, placing step n (n + 1) * 20 px right of the low cutoff
                // marker. With the cutoff at 300 and step 2, the slope marker lands at 360.
                int temp = markP_OUT1_Low_FC.Location.X + ((int)value +1)* 20;
                MarkLow2_Move(markP_OUT1_Low_Slop, temp, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
            }
        }



        
        /// <summary>
        /// 引擎2高通频点属性
        /// </summary>
        public int MarkP_OUT2_High_FC_X
        {
            get { return this.markP_OUT2_High_FC.Location.X; }
            set
            {
                // Ignored while DisplayLineMode is true, since MarkHigh_Move refuses OUT2 high
                // markers in that mode.
                MarkHigh_Move(markP_OUT2_High_FC, value, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }

        /// <summary>
        /// 引擎2高通频点频率属性
        /// </summary>
        public double MarkP_OUT2_High_FC_Value
        {
            get { return markP_OUT2_High_FC.Value; }
            set
            {
                int temp = FCMeterToScreenr(value);
                MarkHigh_Move(markP_OUT2_High_FC, temp, markP_OUT2_High_FC, markP_OUT2_High_Slop);

            }
        }

        /// <summary>
        /// 引擎2高通频点角频率属性
        /// </summary>
        public int MarkP_OUT2_High_Slop_X
        {
            get { return this.markP_OUT2_High_Slop.Location.X; }
            set
            {
                MarkHigh2_Move(markP_OUT2_High_Slop, value, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }

        /// <summary>
        /// 引擎2高通频点频率属性
        /// </summary>
        public double MarkP_OUT2_High_Slop_Value
        {
            get { return markP_OUT2_High_Slop.Value; }
            set
            {
                // Same step-to-pixel rule as the OUT1 high slope, measured from the OUT2 high
                // cutoff marker.
                int temp = markP_OUT2_High_FC.Location.X - ((int)value + 1) * 20;
                MarkHigh2_Move(markP_OUT2_High_Slop, temp, markP_OUT2_High_FC, markP_OUT2_High_Slop);
            }
        }

        /// <summary>
        /// 引擎2低通频点属性
        /// </summary>
        public int MarkP_OUT2_Low_FC_X
        {
            get { return this.markP_OUT2_Low_FC.Location.X; }
            set
            {
                // Ignored while DisplayLineMode is false, since OUT2 low belongs to the hidden
                // pair in that mode.
                MarkLow_Move(markP_OUT2_Low_FC, value, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }

        /// <summary>
        /// 引擎2低通频点频率属性
        /// </summary>
        public double MarkP_OUT2_Low_FC_Value
        {
            get { return markP_OUT2_Low_FC.Value; }
            set
            {
                int temp = FCMeterToScreenr(value);
                MarkLow_Move(markP_OUT2_Low_FC, temp, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }

        /// <summary>
        /// 引擎2低通频点角频率属性
        /// </summary>
        public int MarkP_OUT2_Low_Slop_X
        {
            get { return this.markP_OUT2_Low_Slop.Location.X; }
            set
            {
                MarkLow2_Move(markP_OUT2_Low_Slop, value, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }

        /// <summary>
        /// 引擎2低通频点频率属性
        /// </summary>
        public double MarkP_OUT2_Low_Slop_Value
        {
            get { return markP_OUT2_Low_Slop.Value; }
            set
            {
                // Same step-to-pixel rule as the OUT1 low slope, measured to the right of the OUT2
                // low cutoff marker.
                int temp = markP_OUT2_Low_FC.Location.X + ((int)value + 1) * 20;
                MarkLow2_Move(markP_OUT2_Low_Slop, temp, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
            }
        }


        #region 变量与控件标记对象
        /// <summary>
        /// Starting markers whose Location and Value seed the first lines. CreateLine(string, …)
        /// swaps each field, through its ref parameters, for a new marker that copies the Value.
        /// Code must therefore always read the field and never keep an older marker reference.
        /// </summary>
        MarkControl markP_OUT1_High_FC = new MarkControl();
        MarkControl markP_OUT1_High_Slop = new MarkControl();
        MarkControl markP_OUT1_Low_FC = new MarkControl();
        MarkControl markP_OUT1_Low_Slop = new MarkControl();
        MarkControl markP_OUT2_High_FC = new MarkControl();
        MarkControl markP_OUT2_High_Slop = new MarkControl();
        MarkControl markP_OUT2_Low_FC = new MarkControl();
        MarkControl markP_OUT2_Low_Slop = new MarkControl();
        #endregion

        public TwoWayImageControler()
        {
            // Runs first because CreateAllLine adds markers as children of image1 and sizes the
            // bitmap from it.
            InitializeComponent();
            // Must exist before CreateAllLine, whose DeleteLine walks the list.
            Lines = new ArrayList();
            // Together these three styles make the control paint double-buffered in its own paint
            // cycle, which keeps the frequent repaints during drags from flickering.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Builds all four lines and creates the first bitmap; a later DisplayLineMode or
            // colour change, or init, cuts this down to the two active lines.
            CreateAllLine();
        }

        #region 点坐标转频率
        /// <summary>
        /// 点坐标转频率
        /// </summary>
        /// <param name="x">坐标值</param>
        /// <returns>坐标对应频率值</returns>
        public double ScreenToFCMeter(int x) //坐标->频率
        {
            // Each 20 px cell spans one step of dMeter and is linear inside it. For example, x 370
            // is cell 18, between 1000 and 1250 Hz and 10 px in, which gives 1000 + 10 * 12.5 =
            // 1125 Hz.
            double Result = 0.0;

            try
            {
                // Integer division truncates toward zero, so x from -19 to -1 still falls in cell
                // 0 and gives a negative frequency. From -20 down the index is negative, and the
                // catch leaves the result at 0.
                int n = x / 20;       //对应的数组相应位置
                // Cell 31 and beyond, that is x 620 or more, return the last entry, 20000 Hz.
                if (n < 31)           //最大值
                {
                    double dMin = dMeter[n];  //左值
                    double dMax = dMeter[n + 1]; //右值
                    double temp = (dMax - dMin) / 20.0;  //平均值
                    double d = x - n * 20; //差值
                    double dfinally = (d * temp) + dMin;
                    Result = dfinally;
                }
                else
                    Result = dMeter[dMeter.Length - 1];
            }
            catch (Exception)
            {
            }

            return Result;
        }
        #endregion

        #region 频率转点坐标
        /// <summary>
        /// 频率转点坐标
        /// </summary>
        /// <param name="FCMeter">频率值</param>
        /// <returns>频率所对应的坐标值</returns>
        public int FCMeterToScreenr(double FCMeter)
        {
            // Inverse of ScreenToFCMeter: it finds the first table entry above the frequency, then
            // interpolates within that 20 px cell. For 1125 Hz, the first entry above is 1250 at
            // index 19, so i = 18, iPos = (int)(20 * 125 / 250) = 10, and the result is 370.
            int ScreenPosition = 0;
            try
            {
                int i = 0;
                int iMax = 0;

                for (i = 0; i < dMeter.Length; i++)
                {
                    if (dMeter[i] > FCMeter)
                    {
                        iMax = i;
                        break;
                    }
                }
                i = iMax - 1;

                // For FCMeter below 0, or NaN, no entry qualifies, iMax stays 0 and the result is
                // 0. FCMeter of 20000 or more gives the last entry's 620 px.
                if (iMax > 0) //在频率范围内
                {
                    double dMeterMin = dMeter[i];
                    double dMeterMax = dMeter[iMax];

                    // The cast rounds down to a whole pixel, so a round trip can lose detail: 1110
                    // Hz gives x 368, which ScreenToFCMeter reads back as 1100 Hz.
                    int iPos = (int)(20 * (FCMeter - dMeterMin) / (dMeterMax - dMeterMin));
                    ScreenPosition = 20 * i + iPos;
                }
                else if (FCMeter >= dMeter[dMeter.Length - 1])
                    ScreenPosition = 20 * (dMeter.Length - 1);
            }
            catch (Exception)
            {
            }

            return ScreenPosition;
        }
        #endregion

        #region 两频率值计算频点
        /// <summary>
        /// 两频率值计算频点
        /// </summary>
        /// <param name="dF1">频率值F1</param>
        /// <param name="dF2">频率值F2</param>
        /// <returns>F1值和F2值对应的频点</returns>
        private double GetCenterFrequency(double dF1, double dF2)
        {
            // Algebraically dF1 * sqrt(dF2 / dF1), which is the geometric mean sqrt(dF1 * dF2):
            // 100 and 400 give 200. For positive inputs the order of the arguments does not
            // matter. A dF1 of 0 makes the result NaN.
            return dF1 * System.Math.Pow(2, System.Math.Log(dF2 / dF1) / (2 * System.Math.Log(2)));
        }
        #endregion


        #region 已知频点与频点F1求频点F2值
        /// <summary>
        /// 已知频点与频点F1求频点F2值
        /// </summary>
        /// <param name="dCenterFreq">频点</param>
        /// <param name="dF1">频点F1</param>
        /// <param name="dF2">频点F2</param>
        private void GetCornersFrequencies(double dCenterFreq, ref double dF1, ref double dF2)
        {
            // Keeps the pair's frequency ratio but moves its geometric mean to dCenterFreq. The
            // lower value's ratio to the old mean is applied below the new centre, and its inverse
            // above it. For example, 100 and 400 (mean 200, ratio 0.5) recentred at 1000 become
            // 500 and 2000.
            double dC = GetCenterFrequency(dF1, dF2);   //中频点

            double dRatio;

            if (dF1 < dF2) //判断频点Fx是否小于Fy 
            {
                //如果小于,分别赋值
                dRatio = dF1 / dC;
                dF1 = dRatio * dCenterFreq;
                dF2 = (1 / dRatio) * dCenterFreq;
            }
            else //如果大于
            {
                // Also taken when the two values are equal: the ratio is then 1, and both land on
                // the new centre.
                dRatio = dF2 / dC;
                dF2 = dRatio * dCenterFreq;
                dF1 = (1 / dRatio) * dCenterFreq;
            }
        }
        #endregion

        #region Mark频点转换
        /// <summary>
        /// 此方法为Mark频点转换
        /// </summary>
        /// <param name="dCenterFreq">频点</param>
        /// <param name="MarkControl1">Mark1</param>
        /// <param name="MarkControl2">Mark2</param>
        private void GetCornersFrequencies(double dCenterFreq, ref MarkControl MarkControl1, ref MarkControl MarkControl2)
        {
            // Same recentring as the double overload, but it writes straight to the markers' Value
            // properties; marker positions are left untouched.
            double dC = GetCenterFrequency(MarkControl1.Value, MarkControl2.Value);

            double dRatio;

            if (MarkControl1.Value < MarkControl2.Value)
            {
                dRatio = MarkControl1.Value / dC;
                MarkControl1.Value = dRatio * dCenterFreq;
                MarkControl2.Value = (1 / dRatio) * dCenterFreq;
            }
            else
            {
                dRatio = MarkControl2.Value / dC;
                MarkControl2.Value = dRatio * dCenterFreq;
                MarkControl1.Value = (1 / dRatio) * dCenterFreq;
            }
        }
        #endregion


        #region 获得屏幕中心分隔处频率值
        /// <summary>
        /// 获得屏幕中心分隔处频率值
        /// </summary>
        /// <param name="Image1_MidiValue1"></param>
        /// <param name="Image1_MidiValue2"></param>
        /// <returns>分频点的屏幕值</returns>
        private int GetMidValue(double Image1_MidiValue1, double Image1_MidiValue2)
        {
            int MidLine = 0;
            // A zero sum returns 0 without computing a mean.
            if (Image1_MidiValue1 + Image1_MidiValue2 != 0) //判断频点参数合法性
            {
                double Image1_MidiValue = GetCenterFrequency(Image1_MidiValue1, Image1_MidiValue2);

                int i = 0;
                int iMax = 0;

                // Same table search as FCMeterToScreenr, with one difference: a mean of 20000 Hz
                // or more, or a NaN mean, leaves iMax at 0. The result then stays 0 instead of
                // 620.
                for (int j = 0; j < dMeter.Length; j++)
                {
                    if (dMeter[j] > Image1_MidiValue)
                    {
                        iMax = j;
                        break;
                    }
                }

                i = iMax - 1;

                if (iMax > 0) //在频率范围内
                {
                    double dMeterMin = dMeter[i];
                    double dMeterMax = dMeter[iMax];

                    int iPos = (int)(20 * (Image1_MidiValue - dMeterMin) / (dMeterMax - dMeterMin));
                    int Value = 20 * i + iPos;

                    MidLine = Value;
                }
            }
            return MidLine;
        }
        #endregion

        #region 获得中分割线X值
        /// <summary>
        /// 获得中分割线X值
        /// </summary>
        /// <returns>中分割线X值</returns>
        private int GetMidLineX()
        {
            int X = 0;
            // Uses the same cutoff pair that CreateLine shows in each mode. Each marker's left
            // edge is shifted by 4 px before conversion, and callers subtract 4 again when they
            // turn MidLine_X back into a frequency.
            if (isDisplayHigh1Low2)
            {
                int tempXX = GetMidValue(ScreenToFCMeter(markP_OUT1_High_FC.Location.X + 4), ScreenToFCMeter(markP_OUT2_Low_FC.Location.X + 4));
                X = tempXX;
            }
            else
            {
                int tempXX = GetMidValue(ScreenToFCMeter(markP_OUT2_High_FC.Location.X + 4), ScreenToFCMeter(markP_OUT1_Low_FC.Location.X + 4));
                X = tempXX;
            }
            return X;
        }
        #endregion



        /// <summary>
        /// Line 结构
        /// </summary>
        private struct Line
        {
            /// <summary>
            /// Always the cutoff marker at y 50; DrawLine starts the horizontal run from its
            /// centre.
            /// </summary>
            public MarkControl mark1;
            /// <summary>
            /// Always the slope marker at y 100.
            /// </summary>
            public MarkControl mark2;
            /// <summary>
            /// Set by the caller after creation; DrawLine only tests it for the substring High.
            /// </summary>
            public string LineName;
            /// <summary>
            /// Pen width in pixels; CreateLine sets it to 1.
            /// </summary>
            public int Width;
        }

       
     
      
        /// <summary>
        /// An ArrayList boxes each Line struct, so every entry is a copy. LineName must be set on
        /// the local struct before Lines.Add, because later changes to the local never reach the
        /// list.
        /// </summary>
        private ArrayList Lines;//Line数组

    
        /// <summary>
        /// 根据两点以及相应参数创建一条线
        /// </summary>
        private Line CreateLine(string MarkName1, Point P11, string MarkName2, Point P12, Color BackColor, ref MarkControl markP1, ref MarkControl markP2)
        {
            // Builds two fresh markers at the given points and copies Value from the markers
            // passed in. It adds them as children of image1 and writes them back through the ref
            // parameters, so the caller's fields now point to the new markers.
            Line line = new Line();
            try
            {
                MarkControl mark1 = new MarkControl();
                mark1.MarkName = MarkName1;
                mark1.Location = P11;
                mark1.MyBackColor = BackColor;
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

                line.mark1 = mark1;
                line.mark2 = mark2;
                line.Width = 1;
                // All markers share these three handlers; Mark_MouseMove tells them apart by
                // MarkName.
                mark1.MouseUp += new MouseEventHandler(Mark_MouseUp);
                mark1.MouseDown += new MouseEventHandler(Mark_MouseDown);
                mark1.MouseMove += new MouseEventHandler(Mark_MouseMove);
                mark2.MouseUp += new MouseEventHandler(Mark_MouseUp);
                mark2.MouseDown += new MouseEventHandler(Mark_MouseDown);
                mark2.MouseMove += new MouseEventHandler(Mark_MouseMove);
            }
            catch (Exception msg)
            {
                // On failure the message is shown and the method returns whatever was assigned to
                // the line before the error.
                MessageBox.Show(msg.Message);
            }

            return line;
        }

        /// <summary>
        /// 绘制背景图片
        /// </summary>
        private void DrawImage()
        {
            // Draws into image1.Image, which Redraw() must have created. The black fill of 660 x
            // 250 covers the whole 660 x 120 bitmap, so it also erases the previous frame's lines.
            Graphics graphics = Graphics.FromImage(image1.Image);
            graphics.FillRectangle(Brushes.Black, 0, 0, max + 20, 250);

            //在图片上特定位置画出分割线
            Pen p = new Pen(Color.White, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            graphics.DrawLine(p, 0, 54, max, 54);
            graphics.DrawLine(p, 0, 104, max, 104);


            // The 33 labels of meter go every 20 px from x 0 to 640, so label i sits where
            // ScreenToFCMeter yields dMeter[i]; for example, x 360 shows 1K. The first and last
            // labels are empty.
            Font font = new Font("Arial", 6, FontStyle.Bold);

            //特定位置添加频率指示字符
            for (int i = 0; i < 33; i++)
                graphics.DrawString(meter[i], font, Brushes.White, 20 * i, 0);


            // The same dB scale is drawn at the left edge and again at x = max (640), 10 px apart
            // from +12 at y 10 to -12 at y 90.
            graphics.DrawString("+12", font, Brushes.White, 0, 10);
            graphics.DrawString(" +9", font, Brushes.White, 0, 20);
            graphics.DrawString(" +6", font, Brushes.White, 0, 30);
            graphics.DrawString(" +3", font, Brushes.White, 0, 40);
            graphics.DrawString("  0", font, Brushes.White, 0, 50);
            graphics.DrawString(" -3", font, Brushes.White, 0, 60);
            graphics.DrawString(" -6", font, Brushes.White, 0, 70);
            graphics.DrawString(" -9", font, Brushes.White, 0, 80);
            graphics.DrawString("-12", font, Brushes.White, 0, 90);


            graphics.DrawString("+12", font, Brushes.White, max, 10);
            graphics.DrawString(" +9", font, Brushes.White, max, 20);
            graphics.DrawString(" +6", font, Brushes.White, max, 30);
            graphics.DrawString(" +3", font, Brushes.White, max, 40);
            graphics.DrawString("  0", font, Brushes.White, max, 50);
            graphics.DrawString(" -3", font, Brushes.White, max, 60);
            graphics.DrawString(" -6", font, Brushes.White, max, 70);
            graphics.DrawString(" -9", font, Brushes.White, max, 80);
            graphics.DrawString("-12", font, Brushes.White, max, 90);


            p.Dispose();
            font.Dispose();
            graphics.Dispose();
        }

        #region 画单条线
        /// <summary>
        /// 画单条线
        /// </summary>
        /// <param name="line">要画的线</param>
        private void DrawLine(Line line)
        {

            // Plain white segment between the two marker centres at the line's width; both Redraw
            // methods use the coloured overload instead.
            Graphics graphics = Graphics.FromImage(image1.Image);
            graphics.DrawLine(new Pen(Color.White, line.Width),
             line.mark1.Center.X, line.mark1.Center.Y,
             line.mark2.Center.X, line.mark2.Center.Y);
            graphics.Dispose();
        }
        #endregion

        #region 画上色线条
        /// <summary>
        /// 画上色线条
        /// </summary>
        /// <param name="line">线样式</param>
        /// <param name="LinColor">线条颜色</param>
        private void DrawLine(Line line, Color LinColor)
        {
            Graphics graphics = Graphics.FromImage(image1.Image);
            Pen pen = new Pen(LinColor, line.Width);
            // A line whose name contains High gets a horizontal run from its cutoff marker to the
            // right edge at x 640; any other line runs from x 20 on the left. The sloped segment
            // to the slope marker follows.
            if (line.LineName.Contains("High"))
            {
                graphics.DrawLine(pen,
                                          max, line.mark1.Center.Y,
                                          line.mark1.Center.X, line.mark1.Center.Y);
            }
            else
            {
                graphics.DrawLine(pen,
                                          min, line.mark1.Center.Y,
                                          line.mark1.Center.X, line.mark1.Center.Y);
            }


            graphics.DrawLine(pen,
             line.mark1.Center.X, line.mark1.Center.Y,
             line.mark2.Center.X, line.mark2.Center.Y);
            pen.Dispose();
            graphics.Dispose();
        }


        #endregion

        #region 重复画线
        /// <summary>
        /// 重复画线
        /// </summary>
        /// <param name="line">线条</param>
        /// <param name="p">线条坐标</param>
        private void Redraw(Line line, Point p)
        {
            // Paints onto the existing bitmap, so Redraw() must already have created image1.Image;
            // the constructor ensures this through CreateAllLine.
            DrawImage();

            //从线组Lines画出所有线条
            foreach (Line item in Lines)
                DrawLine(item, item.mark1.MyBackColor);

            // Drawn after the lines, so the dashed mid line stays on top.
            DrawMidLine();//画中频线
            // Covers the bounds of the moved line, the new point and the mid line, widened by 1000
            // px each side and 100 px top and bottom. At this control's 660 x 120 size that
            // repaints the whole picture box.
            Region region = getRegionByLine(line, p);
            image1.Invalidate(region);
            region.Dispose();
            // Paints immediately rather than waiting for the message queue, so each step of a drag
            // shows.
            image1.Update();
        }
        #endregion

        #region 方法之间调用画线条
        /// <summary>
        /// 方法之间调用画线条
        /// </summary>
        private void Redraw()
        {
            // Swaps in a fresh bitmap sized to image1 and disposes the old one only after the
            // swap, so the picture box never holds a disposed image.
            Image oldImage = image1.Image;
            image1.Image = new Bitmap(image1.Width, image1.Height);
            if (oldImage != null) oldImage.Dispose();
            Graphics g = Graphics.FromImage(image1.Image);
            g.Clear(Color.Transparent);
            g.Dispose();

            DrawImage();

            //从线组Lines画出所有线条
            foreach (Line item in Lines)
                DrawLine(item, item.mark1.MyBackColor);
            DrawMidLine();//画中频线

            // Invalidates and paints the whole picture box at once.
            image1.Refresh();
        }
        #endregion


        #region Mark控件鼠标按下事件
        /// <summary>
        /// Mark控件鼠标按下事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Mark_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Layout stays suspended for the drag and is resumed in Mark_MouseUp. isSelected and
            // _X are single fields shared by all eight markers.
            this.SuspendLayout();
            isSelected = true;
            // Pointer position inside the marker at the press; Mark_MouseMove subtracts it so the
            // marker keeps the same grab point.
            _X = e.X;
            _Y = e.Y;
        }
        #endregion

        #region 高通Mark控件的鼠标移动事件
        /// <summary>
        /// 高通Mark控件的鼠标移动事件
        /// </summary>
        /// <param name="mc1">鼠标移动动作的Mark</param>
        /// <param name="X">新的鼠标坐标x</param>
        /// <param name="markP_OUT_High_FC">高通截止频点Mark</param>
        /// <param name="markP_OUT_High_Slop">高通频slop角Mark</param>
        private void MarkHigh_Move(MarkControl mc1, int X, MarkControl markP_OUT_High_FC, MarkControl markP_OUT_High_Slop)
        {
            // Refuses to move a marker of the hidden pair: with DisplayLineMode true that means
            // OUT2 high and OUT1 low, with false OUT1 high and OUT2 low. The test looks at mc1's
            // MarkName, not at the pair passed in.
            if (isDisplayHigh1Low2)
            {
                if (mc1.MarkName.Contains("MarkName_OUT2_High_FC") || mc1.MarkName.Contains("MarkName_OUT1_Low_FC"))
                {
                    return;
                }
            }
            else
            {
                if (mc1.MarkName.Contains("MarkName_OUT1_High_FC") || mc1.MarkName.Contains("MarkName_OUT2_Low_FC"))
                {
                    return;
                }
            }

            Point newLocation = new Point(X, 50);
            // After these three tests X lies in 20..540 px, that is 20 Hz to 8000 Hz.
            if (newLocation.X > maxvalue) newLocation.X = maxvalue;
            if (newLocation.X < min) newLocation.X = min;
            if (newLocation.X > max) newLocation.X = max;


            markP_OUT_High_FC.Location = newLocation;
            // The slope marker keeps its step and moves with the cutoff, (step + 1) * 20 px to the
            // left. For example, a cutoff at 540 with step 2 puts it at 480.
            Point newLocationSlop = new Point(markP_OUT_High_FC.Location.X - ((int)markP_OUT_High_Slop.Value + 1) * 20, 100);
            markP_OUT_High_Slop.Location = newLocationSlop;
            // Throws if the marker is not in Lines; the line only sizes the repaint region.
            Line l = getLineByMark(markP_OUT_High_FC);

            // Taken from the clamped pixel, so a request above 8000 Hz stores 8000 Hz.
            markP_OUT_High_FC.Value = ScreenToFCMeter(newLocation.X);

            // Recomputed before Redraw so both the repaint and the event carry the new mid line.
            MidLine_X = GetMidLineX();
            MidLine_Value = ScreenToFCMeter(MidLine_X - 4);
            Redraw(l, newLocation);

            // Fires for property writes as well as drags; the last argument is true only during a
            // mouse drag of a marker.
            if (ValueChange != null)
            {
                this.ValueChange(mc1,
                    markP_OUT_High_FC.Location.X, markP_OUT_High_FC.Value, 
                    markP_OUT_High_Slop.Location.X, markP_OUT_High_Slop.Value,
                    MidLine_X, MidLine_Value, isSelected);
            }
        }
        #endregion

        #region 高通角频率Mark鼠标移动事件
        /// <summary>
        /// 高通角频率Mark鼠标移动事件
        /// </summary>
        /// <param name="mc1">鼠标移动动作的Mark</param>
        /// <param name="X">新的鼠标坐标x</param>
        /// <param name="markP_OUT_High_FC">高通截止频点Mark</param>
        /// <param name="markP_OUT_High_Slop">高通频slop角Mark</param>
         private void MarkHigh2_Move(MarkControl mc1, int X, MarkControl markP_OUT_High_FC, MarkControl markP_OUT_High_Slop)
        {
            // Same mode guard as in MarkHigh_Move, applied to the slope marker names.
            if (isDisplayHigh1Low2)
            {
                if (mc1.MarkName.Contains("MarkName_OUT2_High_Slop") || mc1.MarkName.Contains("MarkName_OUT1_Low_Slop"))
                {
                    return;
                }
            }
            else
            {
                if (mc1.MarkName.Contains("MarkName_OUT1_High_Slop") || mc1.MarkName.Contains("MarkName_OUT2_Low_Slop"))
                {
                    return;
                }
            }

            Point newLocation = new Point(X, 100);
            // Snaps to one of four steps left of the cutoff. An offset of -20 or more gives step 0
            // at -20, down to -40 gives step 1, down to -60 gives step 2, and anything lower gives
            // step 3 at -80. For example, a cutoff at 300 and X 255 (offset -45) gives step 2 at
            // 240.
            if ((newLocation.X - markP_OUT_High_FC.Location.X) >= -20)
            {
                newLocation.X = markP_OUT_High_FC.Location.X - 20;
                markP_OUT_High_Slop.Value = 0;
            }
            else if ((newLocation.X - markP_OUT_High_FC.Location.X) >= -40 && (newLocation.X - markP_OUT_High_FC.Location.X) < -20)
            {
                newLocation.X = markP_OUT_High_FC.Location.X - 40;
                markP_OUT_High_Slop.Value = 1;
            }
            else if ((newLocation.X - markP_OUT_High_FC.Location.X) >= -60 && (newLocation.X - markP_OUT_High_FC.Location.X) < -40)
            {
                newLocation.X = markP_OUT_High_FC.Location.X - 60;
                markP_OUT_High_Slop.Value = 2;
            }
            else if ((newLocation.X - markP_OUT_High_FC.Location.X) >= -80 && (newLocation.X - markP_OUT_High_FC.Location.X) < -60)
            {
                newLocation.X = markP_OUT_High_FC.Location.X - 80;
                markP_OUT_High_Slop.Value = 3;
            }
            else if ((newLocation.X - markP_OUT_High_FC.Location.X) < -80)
            {
                newLocation.X = markP_OUT_High_FC.Location.X - 80;
                markP_OUT_High_Slop.Value = 3;
            }
            

            // mc1 is the marker moved, while the step is stored in markP_OUT_High_Slop; every
            // caller passes the same marker for both.
            Line l = getLineByMark(mc1);
            mc1.Location = newLocation;
            Redraw(l, newLocation);

            // Computed after Redraw here. Slope markers do not enter GetMidLineX, so the mid line
            // drawn is already current.
            MidLine_X = GetMidLineX();
            MidLine_Value = ScreenToFCMeter(MidLine_X - 4);

            if (ValueChange != null)
            {
                this.ValueChange(mc1,
                    markP_OUT_High_FC.Location.X, markP_OUT_High_FC.Value, 
                    markP_OUT_High_Slop.Location.X, markP_OUT_High_Slop.Value,
                    MidLine_X, MidLine_Value, isSelected);
            }
        }
        #endregion

        #region 低通Mark控件的鼠标移动事件
        /// <summary>
        /// 低通Mark控件的鼠标移动事件
        /// </summary>
        /// <param name="mc1">鼠标移动动作的Mark</param>
        /// <param name="X">新的鼠标坐标x</param>
        /// <param name="markP_OUT_Low_FC">低通截止频点Mark</param>
        /// <param name="markP_OUT_Low_Slop">低通频slop角Mark</param>
        private void MarkLow_Move(MarkControl mc1, int X, MarkControl markP_OUT_Low_FC, MarkControl markP_OUT_Low_Slop)
        {
            // Same mode guard as in MarkHigh_Move; a low cutoff of the hidden pair is refused.
            if (isDisplayHigh1Low2)
            {
                if (mc1.MarkName.Contains("MarkName_OUT2_High_FC") || mc1.MarkName.Contains("MarkName_OUT1_Low_FC"))
                {
                    return;
                }
            }
            else
            {
                if (mc1.MarkName.Contains("MarkName_OUT1_High_FC") || mc1.MarkName.Contains("MarkName_OUT2_Low_FC"))
                {
                    return;
                }
            }

            Point newLocation = new Point(X, 50);
            // Same clamp as the high side: 20..540 px.
            if (newLocation.X > maxvalue) newLocation.X = maxvalue;
            if (newLocation.X < min) newLocation.X = min;
            if (newLocation.X > max) newLocation.X = max;

            markP_OUT_Low_FC.Location = newLocation;

            // The low side mirrors the high side: the slope marker keeps its step and sits (step +
            // 1) * 20 px to the right of the cutoff.
            Point newLocationSlop = new Point(markP_OUT_Low_FC.Location.X + ((int)markP_OUT_Low_Slop.Value + 1) * 20, 100);
            markP_OUT_Low_Slop.Location = newLocationSlop;
            Line l = getLineByMark(markP_OUT_Low_FC);

            markP_OUT_Low_FC.Value = ScreenToFCMeter(newLocation.X);

            MidLine_X = GetMidLineX();
            MidLine_Value = ScreenToFCMeter(MidLine_X - 4);
            Redraw(l, newLocation);

            if (ValueChange != null)
            {
                this.ValueChange(mc1,
                    markP_OUT_Low_FC.Location.X, markP_OUT_Low_FC.Value, 
                    markP_OUT_Low_Slop.Location.X, markP_OUT_Low_Slop.Value,
                    MidLine_X, MidLine_Value, isSelected);
            }
        }
        #endregion

        #region 低通斜度角角频率Mark鼠标移动事件
        /// <summary>
        /// 低通斜度角角频率Mark鼠标移动事件
        /// </summary>
        /// <param name="mc1">鼠标移动动作的Mark</param>
        /// <param name="X">新的鼠标坐标x</param>
        /// <param name="markP_OUT_Low_FC">低通截止频点Mark</param>
        /// <param name="markP_OUT_Low_Slop">低通频slop角Mark</param>
         private void MarkLow2_Move(MarkControl mc1, int X, MarkControl markP_OUT_Low_FC, MarkControl markP_OUT_Low_Slop)
        {
            if (isDisplayHigh1Low2)
            {
                // Same mode guard as in MarkHigh2_Move, applied to the low slope names.
                if (mc1.MarkName.Contains("MarkName_OUT2_High_Slop") || mc1.MarkName.Contains("MarkName_OUT1_Low_Slop"))
                {
                    return;
                }
            }
            else
            {
                if (mc1.MarkName.Contains("MarkName_OUT1_High_Slop") || mc1.MarkName.Contains("MarkName_OUT2_Low_Slop"))
                {
                    return;
                }
            }

            Point newLocation = new Point(X, 100);
            // Snaps to 20, 40, 60 or 80 px right of the low cutoff, with steps 0 to 3. Any offset
            // of 20 or less gives step 0, including a pointer left of the cutoff.
            if ((newLocation.X - markP_OUT_Low_FC.Location.X) <= 20)
            {
                newLocation.X = markP_OUT_Low_FC.Location.X + 20;
                markP_OUT_Low_Slop.Value = 0;
            }
            else if ((newLocation.X - markP_OUT_Low_FC.Location.X) <= 40 && (newLocation.X - markP_OUT_Low_FC.Location.X) > 20)
            {
                newLocation.X = markP_OUT_Low_FC.Location.X + 40;
                markP_OUT_Low_Slop.Value = 1;
            }
            else if ((newLocation.X - markP_OUT_Low_FC.Location.X) <= 60 && (newLocation.X - markP_OUT_Low_FC.Location.X) > 40)
            {
                newLocation.X = markP_OUT_Low_FC.Location.X + 60;
                markP_OUT_Low_Slop.Value = 2;
            }
            else if ((newLocation.X - markP_OUT_Low_FC.Location.X) <= 80 && (newLocation.X - markP_OUT_Low_FC.Location.X) > 60)
            {
                newLocation.X = markP_OUT_Low_FC.Location.X + 80;
                markP_OUT_Low_Slop.Value = 3;
            }
            else if ((newLocation.X - markP_OUT_Low_FC.Location.X) > 80)
            {
                newLocation.X = markP_OUT_Low_FC.Location.X + 80;
                markP_OUT_Low_Slop.Value = 3;
            }


            Line l = getLineByMark(mc1);
            mc1.Location = newLocation;
            // Recomputed before Redraw here, unlike in MarkHigh2_Move; both orders give the same
            // picture because slope markers do not affect the mid line.
            MidLine_X = GetMidLineX();
            MidLine_Value = ScreenToFCMeter(MidLine_X - 4);
            Redraw(l, newLocation);

            if (ValueChange != null)
            {
                this.ValueChange(mc1,
                    markP_OUT_Low_FC.Location.X, markP_OUT_Low_FC.Value, 
                    markP_OUT_Low_Slop.Location.X, markP_OUT_Low_Slop.Value,
                    MidLine_X, MidLine_Value, isSelected);
            }
        }
        #endregion


        #region MARK鼠标移动事件
        /// <summary>
        /// MARK鼠标移动事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Mark_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Acts only between Mark_MouseDown and Mark_MouseUp.
            if (isSelected)
            {
                MarkControl mc1 = (MarkControl)sender;//获取控件
                // An exact MarkName match picks the routine and the pair. The new left edge is
                // Left plus the pointer's movement since the press: grabbed at 4 px with Left 100
                // and the pointer at 10, it becomes 106.
                switch (mc1.MarkName)//匹配控件类型值
                {
                    case "MarkName_OUT1_High_FC":
                        MarkHigh_Move(mc1, e.X - _X + mc1.Left, markP_OUT1_High_FC, markP_OUT1_High_Slop);
                        break;
                    case "MarkName_OUT1_High_Slop":
                        MarkHigh2_Move(mc1, e.X - _X + mc1.Left, markP_OUT1_High_FC, markP_OUT1_High_Slop);
                        break;
                    case "MarkName_OUT1_Low_FC":
                        MarkLow_Move(mc1, e.X - _X + mc1.Left, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
                        break;
                    case "MarkName_OUT1_Low_Slop":
                        MarkLow2_Move(mc1, e.X - _X + mc1.Left, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
                        break;

                    case "MarkName_OUT2_High_FC":
                        MarkHigh_Move(mc1, e.X - _X + mc1.Left, markP_OUT2_High_FC, markP_OUT2_High_Slop);
                        break;
                    case "MarkName_OUT2_High_Slop":
                        MarkHigh2_Move(mc1, e.X - _X + mc1.Left, markP_OUT2_High_FC, markP_OUT2_High_Slop);
                        break;
                    case "MarkName_OUT2_Low_FC":
                        MarkLow_Move(mc1, e.X - _X + mc1.Left, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
                        break;
                    case "MarkName_OUT2_Low_Slop":
                        MarkLow2_Move(mc1, e.X - _X + mc1.Left, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
                        break;
                }

            }
        }
        #endregion

        #region MARK鼠标释放事件
        /// <summary>
        /// MARK鼠标释放事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Mark_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends the drag, resumes the layout suspended at the press, and repaints with a fresh
            // bitmap.
            isSelected = false;
            this.ResumeLayout();
            Redraw();//重绘
        }
        #endregion


        #region 根据Mark获得与他分离的控件
        /// <summary>
        /// 根据Mark获得与他分离的控件
        /// </summary>
        /// <param name="m">获得的相关性Mark</param>
        /// <param name="Lines">获得Mark的基础数据集合</param>
        /// <returns>获得的Mark</returns>
        private MarkControl getOtherMark(MarkControl m, ArrayList Lines)
        {
            // Returns the other marker of the first line that holds m; throws if no line holds it.
            foreach (Line line in Lines)
            {
                if (line.mark1 == m)
                {
                    return line.mark2;
                }
                if (line.mark2 == m)
                {
                    return line.mark1;
                }
            }
            throw new Exception("No relative mark found");

        }
        #endregion

        #region 根据MARK获得相应线条
        /// <summary>
        /// 根据MARK获得相应线条
        /// </summary>
        /// <param name="m">获得MARK</param>
        /// <returns>MARK相应线条</returns>
        private Line getLineByMark(MarkControl m)
        {
            // Returns a copy of the first line holding m as either marker; when m is absent, the
            // exception reaches the caller of the Move method.
            foreach (Line line in Lines)
            {
                if (line.mark1 == m || line.mark2 == m)
                {
                    return line;
                }
            }
            throw new Exception("No line found");
        }
        #endregion

        #region 关于宽度设置
        /// <summary>
        /// 宽度单击事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void Width_Click(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region 删除此处没有使用到
        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void Delete_Click(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region 获得一条线的区域 - 用于重绘
        /// <summary>
        /// 获得一条线的区域 - 用于重绘
        /// </summary>
        /// <param name="l">一条线</param>
        /// <param name="p">线条坐标</param>
        /// <returns>区域</returns>
        private Region getRegionByLine(Line l, Point p)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            Point P3 = new Point(MidLine_X, 10);
            Point P4 = new Point(MidLine_X, 100);
            // The polygon closes back on mark1's centre; only its bounding box is used.
            path.AddPolygon(new Point[] { l.mark1.Center, l.mark2.Center, p, P3, P4, l.mark1.Center });
            System.Drawing.RectangleF rectangleF = path.GetBounds();
            path.Dispose();
            rectangleF.Inflate(1000, 100);
            return new Region(rectangleF);
        }
        #endregion


        #region 界面加载函数
        /// <summary>
        /// 界面加载函数
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Rebuilds the active pair through CreateLine.
            init();
        }
        #endregion

        #region 面板绘制
        /// <summary>
        /// 面板绘制,以白到黑的渐变填充背景
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void LineEditorForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Horizontal gradient across the whole client area, from white at the left edge to
            // black at the right.
            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(this.Width, 0), Color.White, Color.Black);
            g.FillRectangle(linearGradientBrush, this.ClientRectangle);
            linearGradientBrush.Dispose();
        }
        #endregion

        #region 初始化值
        /// <summary>
        /// 初始化值
        /// </summary>
        public void init()
        {
            //加载界面，并且创建线条
            CreateLine();
        }

        #endregion


        #region 界面加载函数
        /// <summary>
        /// 界面加载函数
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void LineEditorForm_Shown(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region 删除一条线
        /// <summary>
        /// 删除一条线
        /// </summary>
        /// <param name="l">一条线</param>
        private void DeleteLine(Line l)
        {
            // ArrayList.Remove compares the boxed structs field by field and removes the first
            // equal entry; both markers are then disposed.
            Lines.Remove(l);
            l.mark1.Dispose();
            l.mark2.Dispose();
        }

        /// <summary>
        /// 删除一条线
        /// </summary>
        /// <param name="LineName">线名</param>
        private void DeleteLine(string LineName)
        {
            // Iterates a ToArray snapshot so removing from Lines inside the loop does not break
            // the enumeration; every line with that name is removed.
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
        /// 删除所有线
        /// </summary>
        private void DeleteLine()
        {

            // Disposes every marker, then empties the list. The marker fields keep pointing at
            // these disposed markers until CreateLine replaces them.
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
        #endregion

        #region 创建界面的线
        /// <summary>
        /// 创建界面的线
        /// </summary>
        private void CreateLine()
        {
            //删除已有的线
            DeleteLine();
            // Each point comes from the current field's Location, so positions survive the
            // rebuild, and each slope point is derived from the stored step. Each cutoff Value is
            // then recomputed from the marker's left edge.
            if (isDisplayHigh1Low2)
            {
                Point P1 = new Point(markP_OUT1_High_FC.Location.X, 50);
                Point P2 = new Point(P1.X - ((int)markP_OUT1_High_Slop.Value + 1) * 20, 100);
                Line l1 = CreateLine("MarkName_OUT1_High_FC", P1, "MarkName_OUT1_High_Slop", P2, _HighColor, ref markP_OUT1_High_FC, ref markP_OUT1_High_Slop);
                l1.LineName = "Line_OUT1_High";
                markP_OUT1_High_FC.Value = ScreenToFCMeter(markP_OUT1_High_FC.Location.X);

                P1 = new Point(markP_OUT2_Low_FC.Location.X, 50);
                P2 = new Point(P1.X + ((int)markP_OUT2_Low_Slop.Value + 1) * 20, 100);
                Line l4 = CreateLine("MarkName_OUT2_Low_FC", P1, "MarkName_OUT2_Low_Slop", P2, _LowColor, ref markP_OUT2_Low_FC, ref markP_OUT2_Low_Slop);
                l4.LineName = "Line_OUT2_Low";
                markP_OUT2_Low_FC.Value = ScreenToFCMeter(markP_OUT2_Low_FC.Location.X);

                //更新中心线频点值和位置
                MidLine_X = GetMidLineX();
                MidLine_Value = ScreenToFCMeter(MidLine_X - 4);
                
                // Added only after LineName is set, because the list keeps copies. The high line
                // goes in first, so the low line is drawn over it.
                Lines.Add(l1);
                Lines.Add(l4);
            }
            else
            {
                // Colours follow the output number: OUT2 gets _LowColor and OUT1 gets _HighColor,
                // even though OUT2 carries the high line in this mode.
                Point P1 = new Point(markP_OUT2_High_FC.Location.X, 50);
                Point P2 = new Point(P1.X - ((int)markP_OUT2_High_Slop.Value + 1)*20, 100);
                Line l1 = CreateLine("MarkName_OUT2_High_FC", P1, "MarkName_OUT2_High_Slop", P2, _LowColor, ref markP_OUT2_High_FC, ref markP_OUT2_High_Slop);
                l1.LineName = "Line_OUT2_High";
                markP_OUT2_High_FC.Value = ScreenToFCMeter(markP_OUT2_High_FC.Location.X);


                P1 = new Point(markP_OUT1_Low_FC.Location.X, 50);
                P2 = new Point(P1.X + ((int)markP_OUT1_Low_Slop.Value + 1)*20, 100);
                Line l2 = CreateLine("MarkName_OUT1_Low_FC", P1, "MarkName_OUT1_Low_Slop", P2, _HighColor, ref markP_OUT1_Low_FC, ref markP_OUT1_Low_Slop);
                l2.LineName = "Line_OUT1_Low";
                markP_OUT1_Low_FC.Value = ScreenToFCMeter(markP_OUT1_Low_FC.Location.X);

                //更新中心线频点值和位置
                MidLine_X = GetMidLineX();
                MidLine_Value = ScreenToFCMeter(MidLine_X - 4);

                // In this mode the low line goes in first, so the high line is drawn on top.
                Lines.Add(l2);
                Lines.Add(l1);

            }

            //重绘界面
            Redraw();


        }
        #endregion

        #region 创建所有线
        /// <summary>
        /// 创建所有线
        /// </summary>
        private void CreateAllLine()
        {
            //删除已有的线
            DeleteLine();

            // Builds all four lines from the starting markers' positions and steps, whatever
            // DisplayLineMode says. Unlike CreateLine, it does not recompute the cutoff Values.
            Point P1 = new Point(markP_OUT1_High_FC.Location.X, 50);
            Point P2 = new Point(P1.X - ((int)markP_OUT1_High_Slop.Value + 1) * 20, 100);
            Line l1 = CreateLine("MarkName_OUT1_High_FC", P1, "MarkName_OUT1_High_Slop", P2, _HighColor, ref markP_OUT1_High_FC, ref markP_OUT1_High_Slop);
            l1.LineName = "Line_OUT1_High";


            P1 = new Point(markP_OUT2_Low_FC.Location.X, 50);
            P2 = new Point(P1.X + ((int)markP_OUT2_Low_Slop.Value + 1) * 20, 100);
            Line l2 = CreateLine("MarkName_OUT2_Low_FC", P1, "MarkName_OUT2_Low_Slop", P2, _LowColor, ref markP_OUT2_Low_FC, ref markP_OUT2_Low_Slop);
            l2.LineName = "Line_OUT2_Low";


            //更新中心线频点值和位置
            MidLine_X = GetMidLineX();
            // Computed twice; the second result is kept. Both use the pair chosen by
            // DisplayLineMode.
            MidLine_Value = ScreenToFCMeter(MidLine_X - 4);

            Lines.Add(l1);
            Lines.Add(l2);


            P1 = new Point(markP_OUT2_High_FC.Location.X, 50);
            P2 = new Point(P1.X - ((int)markP_OUT2_High_Slop.Value + 1) * 20, 100);
            Line l3 = CreateLine("MarkName_OUT2_High_FC", P1, "MarkName_OUT2_High_Slop", P2, _LowColor, ref markP_OUT2_High_FC, ref markP_OUT2_High_Slop);
            l3.LineName = "Line_OUT2_High";


            P1 = new Point(markP_OUT1_Low_FC.Location.X, 50);
            P2 = new Point(P1.X + ((int)markP_OUT1_Low_Slop.Value + 1) * 20, 100);
            Line l4 = CreateLine("MarkName_OUT1_Low_FC", P1, "MarkName_OUT1_Low_Slop", P2, _HighColor, ref markP_OUT1_Low_FC, ref markP_OUT1_Low_Slop);
            l4.LineName = "Line_OUT1_Low";


            //更新中心线频点值和位置
            MidLine_X = GetMidLineX();
            MidLine_Value = ScreenToFCMeter(MidLine_X - 4);

            Lines.Add(l4);
            Lines.Add(l3);


            //重绘界面
            Redraw();


        }
        #endregion

        #region 标签单击事件
        /// <summary>
        /// 标签单击事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void label2_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region 标签单击事件
        /// <summary>
        /// 标签单击事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void label4_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region 画中频
        /// <summary>
        /// 画中频
        /// </summary>
        private void DrawMidLine()
        {
            // Dashed vertical line at MidLine_X from y 20 to 100, drawn into the current bitmap.
            Graphics graphics = Graphics.FromImage(image1.Image);
            Pen p = new Pen(Color.White, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            graphics.DrawLine(p, MidLine_X, 20, MidLine_X, 100);
            p.Dispose();
            graphics.Dispose();
        }
        #endregion

        #region 控制中分频位置

        /// <summary>
        /// 控制中分频位置
        /// </summary>
        /// <param name="X">需要移动到的点坐标</param>
        private void MidLine_Move(int X)
        {
            // Moves both active cutoff markers so their geometric mean lands at X, keeping their
            // ratio. For example, cutoffs at 100 Hz (x 160) and 400 Hz (x 280) have their mean,
            // 200 Hz, at x 220. X = 360 is 1000 Hz, and GetCornersFrequencies turns the pair into
            // 500 and 2000 Hz, at x 300 and 420.
            if (isDisplayHigh1Low2)
            {
                if (X > maxvalue) X = maxvalue;
                if (X < min) X = min;
                if (X > max) X = max;

                double NewMidLine_Value = ScreenToFCMeter(X);
                double MarkX_Value1 = 0;
                double MarkX_Value2 = 0;

                MarkX_Value1 = markP_OUT1_High_FC.Value;
                MarkX_Value2 = markP_OUT2_Low_FC.Value;
                GetCornersFrequencies(NewMidLine_Value, ref MarkX_Value1, ref MarkX_Value2);

                int AXmin = FCMeterToScreenr(MarkX_Value1);
                int BXmin = FCMeterToScreenr(MarkX_Value2);
                // If either new cutoff would fall below 20 px, nothing moves. The event still
                // fires with the unchanged positions and values, then the method returns.
                if (AXmin < min)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                            this,
                            markP_OUT1_High_FC.Location.X, markP_OUT1_High_FC.Value,
                            markP_OUT1_High_Slop.Location.X, markP_OUT1_High_Slop.Value,
                            markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value,
                            markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }
                if (BXmin < min)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                            this,
                            markP_OUT1_High_FC.Location.X, markP_OUT1_High_FC.Value,
                            markP_OUT1_High_Slop.Location.X, markP_OUT1_High_Slop.Value,
                            markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value,
                            markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }


                // Beyond 540 px, the 8000 Hz limit, also counts as out of range.
                if (AXmin > maxvalue)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                            this,
                            markP_OUT1_High_FC.Location.X, markP_OUT1_High_FC.Value,
                            markP_OUT1_High_Slop.Location.X, markP_OUT1_High_Slop.Value,
                            markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value,
                            markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }

                if (BXmin > maxvalue)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                            this,
                            markP_OUT1_High_FC.Location.X, markP_OUT1_High_FC.Value,
                            markP_OUT1_High_Slop.Location.X, markP_OUT1_High_Slop.Value,
                            markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value,
                            markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }


                // Locations are set here, then MarkHigh_Move and MarkLow_Move redo the slope
                // position, Value, mid line and repaint. Each raises ValueChange before
                // MiddleLineValueChange fires.
                markP_OUT1_High_FC.Location = new Point(AXmin, 50);
                markP_OUT2_Low_FC.Location = new Point(BXmin, 50);

                MarkHigh_Move(markP_OUT1_High_FC, markP_OUT1_High_FC.Location.X, markP_OUT1_High_FC, markP_OUT1_High_Slop);
                MarkLow_Move(markP_OUT2_Low_FC, markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC, markP_OUT2_Low_Slop);
                // MidLine_X now comes from GetMidLineX on the moved markers, not from X. The +4
                // offset and truncation can shift it: in the example above it ends at 364, not
                // 360.
                Redraw();

                if (MiddleLineValueChange != null)
                {
                    this.MiddleLineValueChange(
                        this,
                        markP_OUT1_High_FC.Location.X, markP_OUT1_High_FC.Value,
                        markP_OUT1_High_Slop.Location.X, markP_OUT1_High_Slop.Value,
                        markP_OUT2_Low_FC.Location.X, markP_OUT2_Low_FC.Value,
                        markP_OUT2_Low_Slop.Location.X, markP_OUT2_Low_Slop.Value,
                        MidLine_X, MidLine_Value);
                }
            }
            else
            {
                // Same procedure for the other mode, applied to OUT2 high and OUT1 low.
                if (X > maxvalue) X = maxvalue;
                if (X < min) X = min;
                if (X > max) X = max;

                double NewMidLine_Value = ScreenToFCMeter(X);
                double MarkX_Value1 = 0;
                double MarkX_Value2 = 0;

                MarkX_Value1 = markP_OUT2_High_FC.Value;
                MarkX_Value2 = markP_OUT1_Low_FC.Value;
                GetCornersFrequencies(NewMidLine_Value, ref MarkX_Value1, ref MarkX_Value2);

                int AXmin = FCMeterToScreenr(MarkX_Value1);
                int BXmin = FCMeterToScreenr(MarkX_Value2);
                if (AXmin < min)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                            this,
                            markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value,
                            markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value,
                            markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value,
                            markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }
                if (BXmin < min)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                            this,
                            markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value,
                            markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value,
                            markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value,
                            markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }


                if (AXmin > maxvalue)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                             this,
                            markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value,
                            markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value,
                            markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value,
                            markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }

                if (BXmin > maxvalue)
                {
                    if (MiddleLineValueChange != null)
                    {
                        this.MiddleLineValueChange(
                             this,
                            markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value,
                            markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value,
                            markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value,
                            markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                    }
                    return;
                }


                markP_OUT2_High_FC.Location = new Point(AXmin, 50);
                markP_OUT1_Low_FC.Location = new Point(BXmin, 50);

                MarkHigh_Move(markP_OUT2_High_FC, markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC, markP_OUT2_High_Slop);
                MarkLow_Move(markP_OUT1_Low_FC, markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC, markP_OUT1_Low_Slop);
                Redraw();

                if (MiddleLineValueChange != null)
                {
                    this.MiddleLineValueChange(
                            this,
                            markP_OUT2_High_FC.Location.X, markP_OUT2_High_FC.Value,
                            markP_OUT2_High_Slop.Location.X, markP_OUT2_High_Slop.Value,
                            markP_OUT1_Low_FC.Location.X, markP_OUT1_Low_FC.Value,
                            markP_OUT1_Low_Slop.Location.X, markP_OUT1_Low_Slop.Value,
                            MidLine_X, MidLine_Value);
                }
            }


        }




        #endregion



        #region 图片鼠标移动事件
        /// <summary>
        /// 图片鼠标移动事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void image1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Every move during the drag goes through MidLine_Move, so the line only goes where
            // both cutoff markers fit.
            if (isImage1_Selected)
            {
                MidLine_Move(e.X);
            }
            else
            {
                // The grab band is 4 px each side of the line: with MidLine_X at 300, x 296 to
                // 304.
                if (e.X < (MidLine_X + 5) && e.X > (MidLine_X - 5))
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region 图片鼠标按下事件
        /// <summary>
        /// 图片鼠标按下事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void image1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Starts a mid line drag only inside the same band; the press point is kept in
            // _Image1_X and _Image1_Y.
            if (e.X < (MidLine_X + 5) && e.X > (MidLine_X - 5))
            {
                this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                isImage1_Selected = true;
                _Image1_X = e.X;
                _Image1_Y = e.Y;
            }
        }
        #endregion

        #region 图片鼠标松开事件
        /// <summary>
        /// 图片鼠标松开事件
        /// </summary>
        /// <param name="sender">事件参数</param>
        /// <param name="e">事件参数</param>
        private void image1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends any mid line drag and restores the cursor.
            isImage1_Selected = false;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region 图片单击事件
        private void image_Click(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region 图片单击事件
        private void image3_Click(object sender, System.EventArgs e)
        {
        }
        #endregion


        #region 界面加载事件
        /// <summary>
        /// Connected to Load in InitializeComponent but empty; the lines and bitmap are already
        /// built by the constructor.
        /// </summary>
        private void TwoWayImageControler_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
