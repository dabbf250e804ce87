/*
 * Shows live X/Y/Z readings from the device data array in two columns, with and without
 * compensation, and lets the user move the axes to typed targets or query their positions. The
 * form is a lazily created single instance; closing it clears that instance so the next access
 * builds a fresh form. Load fetches the device, scale, motion and settings objects and starts the
 * timer, which refreshes the readings on every tick. A click on an axis badge sets a temporary
 * zero for that axis. The checkboxes update the stored coordinate mode, the Sfc compensation
 * switch and the positioning flag.
 */
using DalleVia_Interface.CLR;
using System;
using System.Windows.Forms;

namespace DorriRia
{
    public partial class frm电子尺读数补偿测试 : Form
    {
        private static frm电子尺读数补偿测试 _Instance;

        public static frm电子尺读数补偿测试 Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frm电子尺读数补偿测试();
                }
                return _Instance;
            }
        }

        private ControlDevice g_Device;
        private ILineScale g_LineScale;
        private IMotor g_Motor;

        private Label[] Real补偿后 = new Label[10];
        private Label[] Real补偿前 = new Label[10];
        private Label[] Pos结果 = new Label[10];
        private TextBox[] Pos目标 = new TextBox[10];

        private double[] Offset补偿后 = new double[10];
        private double[] Offset补偿前 = new double[10];
        private double[] Data = new double[10];
        private bool[] IsOffset = new bool[10];

        private IMotorLine g_MotorG01;
        private MachinePar g_ConPar;

        private double[] PosData = new double[10];
        private bool Is定位模式 = true;

        private ISfcCompensation g_SfcCompensation;

        public frm电子尺读数补偿测试()
        {
            InitializeComponent();
        }

        private void frm电子尺读数补偿测试_Load(object sender, EventArgs e)
        {
            // These references must be set before the timer starts; the tick handler and buttons
            // all use them.
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            // Index i (0 to 2) holds the compensated X/Y/Z reading and index i + 6 the
            // uncompensated one; the tick handler and offset click both use this layout.
            Data = g_Device.real_data;
            g_SfcCompensation = g_Device.g_SfcCompensation;
            Real补偿后[0] = labReal补偿后X;
            Real补偿后[1] = labReal补偿后Y;
            Real补偿后[2] = labReal补偿后Z;

            Real补偿前[0] = labReal补偿前X;
            Real补偿前[1] = labReal补偿前Y;
            Real补偿前[2] = labReal补偿前Z;

            Pos结果[0] = labPos结果X;
            Pos结果[1] = labPos结果Y;
            Pos结果[2] = labPos结果Z;

            Pos目标[0] = txtPos目标X;
            Pos目标[1] = txtPos目标Y;
            Pos目标[2] = txtPos目标Z;

            for (int i = 0; i < 3; i++)
            {
                Pos结果[i].Text = "";
                Pos目标[i].Text = "";
                Real补偿后[i].Text = "";
                Real补偿前[i].Text = "";
            }

            // GetSwitch overwrites this value, so the checkbox shows the device's current switch
            // state.
            bool iOn = true;
            chb坐标模式.Checked = g_ConPar.IsCoordinateMode;
            g_SfcCompensation.GetSwitch(out iOn);
            chcSfc.Checked = iOn;

            timer.Enabled = true;
        }

        private void frm电子尺读数补偿测试_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the cached instance makes Instance create a new form next time, because a
            // closed form cannot be shown again.
            _Instance = null;
        }
        public void ShowGUI(int LangID)
        {
            // Captions are replaced with localized strings before the form is shown.
            chb坐标模式.Text = Lang.Load("STR_2217");
            lab补偿后.Text = Lang.Load("STR_2218");
            lab补偿前.Text = Lang.Load("STR_2219");
            labPos结果.Text = Lang.Load("STR_2220");
            labPos目标.Text = Lang.Load("STR_2221");
            chb定位模式.Text = Lang.Load("STR_2222");
            btn定位.Text = Lang.Load("STR_2223");
            btn查询.Text = Lang.Load("STR_2224");
            this.Show();

            // Re-syncs the checkbox with the saved mode, because the setting may have changed
            // since Load.
            chb坐标模式.Checked = g_ConPar.IsCoordinateMode;
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            //读数显示补偿后的结果
            for (int i = 0; i < 3; i++)
            {
                Real补偿后[i].ForeColor = IsOffset[i] ? System.Drawing.Color.Red : System.Drawing.Color.Yellow;
                Real补偿前[i].ForeColor = IsOffset[i] ? System.Drawing.Color.White : System.Drawing.Color.Lime;
                if (IsOffset[i])
                {
                    // With an offset set, the value is relative to the reading captured on click.
                    // For example, if Data[0] was 12.5 at the click and is now 13.0, the label
                    // shows 0.50000.
                    Real补偿后[i].Text = string.Format("{0,1:F5}", Data[i] - Offset补偿后[i]);
                    Real补偿前[i].Text = string.Format("{0,1:F5}", Data[i + 6] - Offset补偿前[i]);
                }
                else
                {
                    Real补偿后[i].Text = string.Format("{0,1:F5}", Data[i]);
                    Real补偿前[i].Text = string.Format("{0,1:F5}", Data[i + 6]);
                }
            }
        }
        private void labRealOffset_Click(object sender, EventArgs e)
        {
            // The label's Tag ("0", "1" or "2") selects the axis index.
            int i = int.Parse((sender as Label).Tag.ToString());
            IsOffset[i] = !IsOffset[i];
            // Turning the offset on captures both current readings as the zero. Turning it off
            // leaves the stored values in place, and the tick handler simply stops subtracting
            // them.
            if (IsOffset[i])
            {
                Offset补偿后[i] = Data[i];
                Offset补偿前[i] = Data[i + 6];
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                // If a box is empty or does not parse, no move is made.
                if (!double.TryParse(Pos目标[i].Text, out PosData[i]))
                {
                    return;
                }
            }

            // The positioning flag and the saved coordinate mode are passed with the three
            // targets.
            g_MotorG01.G01_Closed_Cycle(PosData[0], PosData[1], PosData[2], Is定位模式, g_ConPar.IsCoordinateMode);
        }

        private void btnQuer_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                double.TryParse(Pos目标[i].Text, out PosData[i]);
            }

            // The queried positions overwrite PosData and are shown with five decimals.
            g_LineScale.axis_query(out PosData[0], out PosData[1], out PosData[2], g_ConPar.IsCoordinateMode);
            for (int i = 0; i < 3; i++)
            {
                Pos结果[i].Text = string.Format("{0,1:F5}", PosData[i]);
            }
        }

        /// <summary>
        /// This handler is shared by all three checkboxes and tells them apart by sender.
        /// </summary>
        private void chb_Click(object sender, EventArgs e)
        {
            if (chb定位模式 == sender)
            {
                // The flag is toggled instead of read from Checked. It stays in step because both
                // start as true and change only through this click.
                Is定位模式 = !Is定位模式;
                return;
            }

            if (chb坐标模式 == sender)
            {
                g_ConPar.IsCoordinateMode = chb坐标模式.Checked;
                // The coordinate mode is written to the settings file at once, so it persists
                // after the form closes.
                g_ConPar.SaveIniFile();
                return;
            }
            if (chcSfc == sender)
            {
                g_SfcCompensation.SetSwitch(chcSfc.Checked);
            }
        }
    }
}
