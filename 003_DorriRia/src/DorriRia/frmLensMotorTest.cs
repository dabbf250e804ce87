/*
 * Manual lens-motor control and lens travel calibration. A single form is reached through
 * Instance, and closing it clears the cached copy. Load takes the shared lens motor, motor and
 * machine parameters, checks lens initialization once per process, and fills a 12-entry preset
 * list from the machine limit range. To calibrate, the user presses Reset, double-clicks to
 * capture live positions, and presses Calculate (which a 50 ms timer enables) to derive RefPos and
 * LensRange. Read and Write exchange parameters through AccessParPcb, then re-base the machine
 * limits and rebuild the presets.
 */
using DalleVia_Interface.CLR;

using System;
using System.Windows.Forms;

namespace DorriRia
{
    public partial class frmLensMotorTest : Form
    {
        /// <summary>
        /// FormClosing sets this back to null, so the next Instance access builds a fresh form
        /// instead of returning a disposed one.
        /// </summary>
        static frmLensMotorTest _Instance = null;
        /// <summary>
        /// Static, so the lens initialization check runs only on the first Load of any instance,
        /// not on every reopen.
        /// </summary>
        static bool first = true;
        ILensMotor g_LensMotor;
        IMotor g_Motor;
        MachinePar g_ConPar;
        /// <summary>
        /// Set only by the Reset handler; the timer requires it before enabling Calculate.
        /// </summary>
        bool IsReset;
        public static frmLensMotorTest Instance
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = new frmLensMotorTest();
                }
                return _Instance;
            }
        }
        private void frmLensMotorTest_Load(object sender, EventArgs e)
        {
            g_LensMotor = ControlDevice.Instance.g_LensMotor;
            g_Motor = ControlDevice.Instance.g_Motor;
            g_ConPar = MachinePar.Instance;
            if (first)
            {
                first = false;
                string StrErr = "";
                // A result of 1 or more shows the error text returned by the check.
                if (g_LensMotor.IsLensInitOk(out StrErr) >= 1)
                {
                    MessageBox.Show(StrErr);
                }
            }
            // The preset span is the distance between the positive and negative limits, e.g. 20000
            // - 0 = 20000.
            int Range = (int)(g_ConPar.limt_pos.i_p_pos - g_ConPar.limt_pos.i_n_pos);

            CalcPosList(Range);
        }

        private void frmLensMotorTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Instance = null;
        }

        public frmLensMotorTest()
        {
            InitializeComponent();
            btn计算.Enabled = false;
            btn写入.Enabled = false;
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            g_LensMotor.Ref();
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            int Pos = 0;
            if (!int.TryParse(txt_pos.Text, out Pos))
                return;
            g_LensMotor.Go(Pos);
        }

        /// <summary>
        /// Both arrow labels share this handler. The pressed one gets a sunken border and starts
        /// motion in direction +1 or -1 until MouseUp.
        /// </summary>
        private void labMove_MouseDown(object sender, MouseEventArgs e)
        {
            lab手动正移动.BorderStyle = BorderStyle.None;
            lab手动负移动.BorderStyle = BorderStyle.None;

            //! "+"
            if (lab手动正移动 == sender)
            {
                lab手动正移动.BorderStyle = BorderStyle.Fixed3D;
                g_Motor.Move_i_Ref(1);
            }//! "-"
            else if (lab手动负移动 == sender)
            {
                lab手动负移动.BorderStyle = BorderStyle.Fixed3D;
                g_Motor.Move_i_Ref(-1);
            }
        }

        private void labMove_MouseUp(object sender, MouseEventArgs e)
        {
            lab手动正移动.BorderStyle = BorderStyle.None;
            lab手动负移动.BorderStyle = BorderStyle.None;
            // Releasing either label stops motion through Motor_All_Stop, whichever label was
            // pressed.
            g_Motor.Motor_All_Stop();
        }
        /// <summary>
        /// Holds 12 preset positions in the same order as cmbPosList items. The designer's initial
        /// items are replaced by CalcPosList on Load.
        /// </summary>
        int[] camera_pos_list = new int[12];

        private void cmbPosList_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int index = cmbPosList.SelectedIndex;
            if (index <= -1)
                return;

            // The combo index is used directly as an array index, which relies on CalcPosList
            // filling both in the same order.
            int pos = camera_pos_list[index];
            g_LensMotor.Go(pos);
        }

        public void Language()
        {
            Text = Lang.Load("STR_2083");
            grb总行程.Text = Lang.Load("STR_2084");
            lab负向原始位置.Text = Lang.Load("STR_2085");
            lab正向原始位置.Text = Lang.Load("STR_2086");
            lab负向收缩距离.Text = Lang.Load("STR_2087");
            lab正向收缩距离.Text = Lang.Load("STR_2088");
            lab自动初始化.Text = Lang.Load("STR_2089");
            lab尺中位置.Text = Lang.Load("STR_2090");
            lab总行程.Text = Lang.Load("STR_2084");
            lab定位回退距离.Text = Lang.Load("STR_2091");
            lab找零回退距离.Text = Lang.Load("STR_2092");
            btn复位.Text = Lang.Load("STR_2093");
            btn计算.Text = Lang.Load("STR_2094");
            btn写入.Text = Lang.Load("STR_2095");
            btn读取.Text = Lang.Load("STR_2096");
            labClosePosDlt.Text = Lang.Load("STR_2097");
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Shows live position real_data[3] with no decimals on every 50 ms tick.
            lab_i_real_data.Text = string.Format("{0,1:F0}", (ControlDevice.Instance.real_data[3]));
            int pos=0;
            int neg=0;
            // Calculate is enabled only after Reset, with a negative raw position in -30000..5000
            // and a positive one in 5000..30000. This overrides the enabled state that Reset sets,
            // on the next tick.
            if (IsReset && int.TryParse(txt负向原始位置.Text.ToString(), out neg)&&neg>=-30000&&neg<=5000 && int.TryParse(txt正向原始位置.Text.ToString(), out pos)&&pos>=5000&&pos<=30000)
            {
                btn计算.Enabled = true;
            }
            else
            {
                btn计算.Enabled = false;
            }
        }
        void CalcPosList(int Range)//计算拍照位置
        {
            int MaxIndex = camera_pos_list.Length - 1;//最大索引
            // The step is Range/11, truncated to a multiple of 10. For example, 20000/11 =
            // 1818.18, /10 = 181.8, truncated to 181, times 10 = 1810, giving presets 0, 1810, …,
            // 19910. A range of 0 gives all zeros.
            int Delta = (int)((double)Range / (double)MaxIndex/10) *10;
            int i = 0;
            int Val = 0;
            while(i <= MaxIndex)
            {
                camera_pos_list[i]= Val;
                i++;
                Val += Delta;
            }
            cmbPosList.Items.Clear();
            foreach (var IPos in camera_pos_list)
            {
                cmbPosList.Items.Add(IPos);
            }
            // Leaves nothing selected. Because SelectionChangeCommitted fires only on user choice,
            // rebuilding the list never moves the lens.
            cmbPosList.SelectedIndex = -1;
        }

        private void txt负向原始位置_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking captures the current live position as the raw negative end.
            txt负向原始位置.Text = String.Format("{0,1:F0}", ControlDevice.Instance.real_data[3]);
        }

        private void txt正向原始位置_DoubleClick(object sender, EventArgs e)
        {
            txt正向原始位置.Text = String.Format("{0,1:F0}", ControlDevice.Instance.real_data[3]);
        }
        private void btn复位_Click(object sender, EventArgs e)
        {
            // Writes default values to the lens and stores them with AccessParPcb(false).
            // Afterwards, the auto-init box becomes 1 and the close offset becomes 70, in the text
            // boxes only, until Write.
            txt负向收缩距离.Text = "500";
            txt正向收缩距离.Text = "500";
            txt定位回退距离.Text = "200";
            txt找零回退距离.Text = "1600";
            txt自动初始化.Text = "0";
            txt尺中位置.Text = "0";
            txt总行程.Text = "0";
            g_LensMotor.IsLenAutoStep = false;
            g_LensMotor.RefPos = 0;
            g_LensMotor.LensRange = 0;
            g_LensMotor.PosOverTanvel = 200;
            g_LensMotor.RefOverTanvel = 1600;

            g_LensMotor.AccessParPcb(false);
            btn计算.Enabled = true;
            btn写入.Enabled = true;
            txt自动初始化.Text = "1";
            txt关机位置距离偏差.Text = "70";
            IsReset = true;
        }

        private void btn计算_Click(object sender, EventArgs e)
        {
            // For example, raw positions of -10000 and 12000 with 500 contraction give NegMaxPos
            // -9500 and PosMaxPos 11500, so RefPos is 9500 and LensRange is 21000. Non-numeric
            // contraction text makes int.Parse throw.
            int NegMaxPos = int.Parse(txt负向原始位置.Text) + int.Parse(txt负向收缩距离.Text);//负数
            int PosMaxPos = int.Parse(txt正向原始位置.Text) - int.Parse(txt正向收缩距离.Text);//正数
            g_LensMotor.RefPos = Math.Abs(NegMaxPos);
            g_LensMotor.LensRange = PosMaxPos - NegMaxPos;
            // Limits are re-based to 0..LensRange, so the presets span the calibrated travel.
            g_ConPar.limt_pos.i_p_pos = g_LensMotor.LensRange;
            g_ConPar.limt_pos.i_n_pos = 0;
            txt尺中位置.Text = g_LensMotor.RefPos.ToString();
            txt总行程.Text = g_LensMotor.LensRange.ToString();
            CalcPosList(g_LensMotor.LensRange);
        }

        private void btn读取_Click(object sender, EventArgs e)
        {
            // AccessParPcb(true) loads the stored parameters into the lens properties, which are
            // then copied to the boxes.
            g_LensMotor.AccessParPcb(true);
            txt自动初始化.Text = (g_LensMotor.IsLenAutoStep ? 1:0).ToString();
            txt尺中位置.Text = g_LensMotor.RefPos.ToString();
            txt总行程.Text = g_LensMotor.LensRange.ToString();
            txt定位回退距离.Text = g_LensMotor.PosOverTanvel.ToString();
            txt找零回退距离.Text = g_LensMotor.RefOverTanvel.ToString();
            txt关机位置距离偏差.Text = g_LensMotor.ClosePosDlt.ToString();
            g_ConPar.limt_pos.i_p_pos = g_LensMotor.LensRange;
            g_ConPar.limt_pos.i_n_pos = 0;
            CalcPosList(g_LensMotor.LensRange);
        }

        private void btn写入_Click(object sender, EventArgs e)
        {
            // Every box is parsed before saving, and any non-integer throws before AccessParPcb is
            // reached. Auto init is on only when the box holds exactly 1.
            g_LensMotor.IsLenAutoStep = int.Parse(txt自动初始化.Text)==1;
            g_LensMotor.RefPos = int.Parse(txt尺中位置.Text);
            g_LensMotor.LensRange = int.Parse(txt总行程.Text);
            g_LensMotor.PosOverTanvel = int.Parse(txt定位回退距离.Text);
            g_LensMotor.RefOverTanvel = int.Parse(txt找零回退距离.Text);
            g_LensMotor.ClosePosDlt = int.Parse(txt关机位置距离偏差.Text);
            g_LensMotor.AccessParPcb(false);
            g_ConPar.limt_pos.i_p_pos = g_LensMotor.LensRange;
            g_ConPar.limt_pos.i_n_pos = 0;
            CalcPosList(g_LensMotor.LensRange);
        }
    }
}
