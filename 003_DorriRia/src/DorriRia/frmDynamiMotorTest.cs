using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using System.Threading;

namespace DorriRia
{
    /// <summary>
    /// Single-instance form; the constructor is private, so callers reach it only through Instance.
    /// </summary>
    internal class frmDynamiMotorTest : Form
    {       
        /// <summary>
        /// Cleared in FormClosed so that the next Instance access builds a new form instead of
        /// returning the closed one.
        /// </summary>
        private static frmDynamiMotorTest _Instance;
        /// <summary>
        /// Creates the form on first access but does not show it.
        /// </summary>
        public static frmDynamiMotorTest Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frmDynamiMotorTest();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Recorded playback targets in record order; a point's index equals its grid row number.
        /// It is edited only on the UI thread behind !IsRuning checks and is read by GoRun while
        /// playback runs.
        /// </summary>
        List<MyPoint> go_ls = new List<MyPoint>();
        /// <summary>
        /// Hardware and settings handles, all fetched in the Load handler; every method that uses
        /// them assumes Load has already run.
        /// </summary>
        DalleVia_Interface.CLR.ControlDevice g_Device;
        DalleVia_Interface.CLR.ILineScale g_LineScale;
        DalleVia_Interface.CLR.IMotor g_Motor;
        DalleVia_Interface.CLR.IMotorLine g_MotorG01;
        DalleVia_Interface.CLR.MachinePar g_ConPar;
        DalleVia_Interface.CLR.ILamp g_Light;
        DalleVia_Interface.CLR.SdkGUI g_SdkGUI;
        
        /// <summary>
        /// These values match cbMode item positions: InitModeComboBox adds the backlash item first,
        /// so SelectedIndex is used as the mode directly.
        /// </summary>
        const int MODE_BACKLASH_TEST = 0;
        const int MODE_SCALE_LOST_COUNT_TEST = 1;

        /// <summary>
        /// Axis indices used both for real_data and for motor calls; the camera axis is addressed
        /// elsewhere with the literal 3.
        /// </summary>
        const int X_AXIS = 0;
        const int Y_AXIS = 1;
        const int Z_AXIS = 2;
        /// <summary>
        /// Each scale difference is multiplied by its axis's sign in MoveAxisOpenLoopAndMeasure; at
        /// 1 the scale reading is taken in the same direction as the pulses.
        /// </summary>
        const int X_SCALE_SIGN = 1;
        const int Y_SCALE_SIGN = 1;
        const int Z_SCALE_SIGN = 1;

        /// <summary>
        /// Per-axis settings for one open-loop run; the pulse bounds are fixed when the run starts
        /// and are not recomputed per cycle.
        /// </summary>
        private sealed class OpenLoopAxisConfig
        {
            public string AxisName;
            public int AxisIndex;
            public int ScaleSign;
            /// <summary>
            /// ScrewPitch / MotorPulse is the distance per pulse used for every pulse-to-millimetre
            /// conversion, and its inverse for the reverse conversion.
            /// </summary>
            public double ScrewPitch;
            public double MotorPulse;
            /// <summary>
            /// Move-size bounds in pulses, each at least 1; random moves are drawn between MinPulse
            /// and the bound for their direction.
            /// </summary>
            public int MaxPositivePulse;
            public int MaxNegativePulse;
            public int MinPulse;
        }

        /// <summary>
        /// Outcome of one measured open-loop move; when OK is false the numeric fields stay at zero
        /// and callers stop using it.
        /// </summary>
        private sealed class OpenLoopMoveResult
        {
            public bool OK;
            public double TargetMM;
            /// <summary>
            /// ActualMM is the signed scale travel and DiffMM is ActualMM minus TargetMM.
            /// </summary>
            public double ActualMM;
            public double DiffMM;
            public double ScaleBefore;
            public double ScaleAfter;
        }

        /// <summary>
        /// Builds a config for each checked X/Y/Z box, always in X, Y, Z order, so the tests visit
        /// axes in that order. The list is empty when no box is checked, and btnRun_Click rejects
        /// that case.
        /// </summary>
        List<OpenLoopAxisConfig> BuildOpenLoopAxisList(double positiveDist, double negativeDist, double minDist)
        {
            List<OpenLoopAxisConfig> axisList = new List<OpenLoopAxisConfig>();

            if (cbXOpenLoop.Checked)
            {
                axisList.Add(CreateOpenLoopAxisConfig(
                    "X",
                    X_AXIS,
                    X_SCALE_SIGN,
                    g_ConPar.par.x_screw_pitch,
                    g_ConPar.par.x_motor_pulse,
                    positiveDist,
                    negativeDist,
                    minDist));
            }

            if (cbYOpenLoop.Checked)
            {
                axisList.Add(CreateOpenLoopAxisConfig(
                    "Y",
                    Y_AXIS,
                    Y_SCALE_SIGN,
                    g_ConPar.par.y_screw_pitch,
                    g_ConPar.par.y_motor_pulse,
                    positiveDist,
                    negativeDist,
                    minDist));
            }

            if (cbZOpenLoop.Checked)
            {
                axisList.Add(CreateOpenLoopAxisConfig(
                    "Z",
                    Z_AXIS,
                    Z_SCALE_SIGN,
                    g_ConPar.par.z_screw_pitch,
                    g_ConPar.par.z_motor_pulse,
                    positiveDist,
                    negativeDist,
                    minDist));
            }

            return axisList;
        }

        /// <summary>
        /// Derives all three pulse bounds from millimetre inputs with the same formula, so the
        /// bounds scale with each axis's own pitch and pulse count.
        /// </summary>
        OpenLoopAxisConfig CreateOpenLoopAxisConfig(
            string axisName,
            int axisIndex,
            int scaleSign,
            double screwPitch,
            double motorPulse,
            double positiveDist,
            double negativeDist,
            double minDist)
        {
            OpenLoopAxisConfig axis = new OpenLoopAxisConfig();
            axis.AxisName = axisName;
            axis.AxisIndex = axisIndex;
            axis.ScaleSign = scaleSign;
            axis.ScrewPitch = screwPitch;
            axis.MotorPulse = motorPulse;
            // Pulses = dist * motorPulse / screwPitch, rounded and then raised to at least 1.
            // Example: with pitch 5 and 10000 pulses, 20 mm gives 40000 and 1 mm gives 2000, while
            // 0.0001 mm rounds to 0 and becomes 1.
            axis.MaxPositivePulse = Math.Max(1, (int)Math.Round(positiveDist * motorPulse / screwPitch));
            axis.MaxNegativePulse = Math.Max(1, (int)Math.Round(negativeDist * motorPulse / screwPitch));
            axis.MinPulse = Math.Max(1, (int)Math.Round(minDist * motorPulse / screwPitch));
            return axis;
        }

        /// <summary>
        /// Runs one single-axis open-loop move of signedPulse pulses and measures it with the
        /// scale. The steps are: settled reading, move command, short pause, wait for three done
        /// reports, settle delay, settled reading. A stop request during any of the waits returns a
        /// result with OK false.
        /// </summary>
        OpenLoopMoveResult MoveAxisOpenLoopAndMeasure(OpenLoopAxisConfig axis, int signedPulse, double speed, int delay)
        {
            OpenLoopMoveResult result = new OpenLoopMoveResult();
            result.OK = false;

            // Settled reading taken before the move; if the scale never settles, ReadStableScale
            // can take about 5 s.
            double scaleBefore = ReadStableScale(axis.AxisIndex);
            // Expected travel in mm; with pitch 5 and 10000 pulses, -2000 pulses gives -1.0 mm.
            double targetMM = signedPulse * axis.ScrewPitch / axis.MotorPulse;

            int pulse_x = 0;
            int pulse_y = 0;
            int pulse_z = 0;

            // Puts the pulses in the tested axis's slot only, so the other two axes get a
            // zero-length move in the same G01 call; an unknown index returns before any motion.
            switch (axis.AxisIndex)
            {
                case X_AXIS:
                    pulse_x = signedPulse;
                    break;

                case Y_AXIS:
                    pulse_y = signedPulse;
                    break;

                case Z_AXIS:
                    pulse_z = signedPulse;
                    break;

                default:
                    return result;
            }

            // Speed is truncated to int, so an entry such as 1500.7 is sent as 1500.
            g_MotorG01.G01_Open_Cycle((int)speed, pulse_x, pulse_y, pulse_z);

            // Waits 150 ms after the command before done polling starts; a stop during this pause
            // abandons the measurement.
            if (!SleepWhileRunning(150))
            {
                return result;
            }

            if (!WaitAxisDone(axis.AxisIndex))
            {
                return result;
            }

            // Catches a stop that lands between WaitAxisDone returning and this point.
            if (!IsRuning)
            {
                return result;
            }

            // The user delay lets the axis settle before the after-reading; a zero delay skips the
            // wait entirely.
            if (!SleepWhileRunning(delay))
            {
                return result;
            }

            double scaleAfter = ReadStableScale(axis.AxisIndex);
            // Example: a reading of 10.000 before and 8.998 after, with sign 1, gives actual
            // -1.002; against a target of -1.0 the difference is -0.002 mm.
            double actualMM = (scaleAfter - scaleBefore) * axis.ScaleSign;
            double diffMM = actualMM - targetMM;

            result.OK = true;
            result.TargetMM = targetMM;
            result.ActualMM = actualMM;
            result.DiffMM = diffMM;
            result.ScaleBefore = scaleBefore;
            result.ScaleAfter = scaleAfter;

            return result;
        }

        /// <summary>
        /// Polls the done status every 30 ms and requires three consecutive readings of 1, so a
        /// single early done report is not taken as completion; any other value restarts the count.
        /// There is no timeout: it gives up, returning false, only when IsRuning is cleared.
        /// </summary>
        bool WaitAxisDone(int axisIndex)
        {
            int doneCounter = 0;

            while (IsRuning)
            {
                int done = g_Motor.Motor_Axis_Check_Done(axisIndex);

                if (done == 1)
                {
                    doneCounter++;

                    if (doneCounter >= 3)
                    {
                        return true;
                    }
                }
                else
                {
                    doneCounter = 0;
                }

                Thread.Sleep(30);
            }

            return false;
        }

        /// <summary>
        /// Takes up to 100 samples 50 ms apart and keeps the last five. As soon as those five lie
        /// within 0.0005 of each other, it returns their median, arr[2] of a sorted copy. Example:
        /// 3.0001, 3.0003, 3.0002, 3.0004, 3.0002 have a spread of 0.0003 and yield 3.0002.
        /// </summary>
        double ReadStableScale(int axisIndex)
        {
            List<double> values = new List<double>();

            for (int i = 0; i < 100; i++)
            {
                double value = g_Device.real_data[axisIndex];
                values.Add(value);

                if (values.Count > 5)
                {
                    values.RemoveAt(0);
                }

                if (values.Count == 5)
                {
                    double min = values.Min();
                    double max = values.Max();

                    if (max - min <= 0.0005)
                    {
                        double[] arr = values.ToArray();
                        Array.Sort(arr);
                        return arr[arr.Length / 2];
                    }
                }

                Thread.Sleep(50);
            }

            // No five-sample window settled, so the current raw value is used; this loop does not
            // check IsRuning, so a stop is not noticed until sampling ends.
            return g_Device.real_data[axisIndex];
        }
        
        private frmDynamiMotorTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the shared flag so every worker loop exits, decelerates all axes, and drops the
        /// singleton reference.
        /// </summary>
        private void frmDynamiMotorTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsRuning = false;
            g_Motor.Motor_All_Decel_Stop(1000000);
            _Instance = null;
        }
        
        /// <summary>
        /// Resolves the device objects once; every later handler and worker uses these fields.
        /// </summary>
        private void frmMotorGoTest_Load(object sender, EventArgs e)
        {
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_SdkGUI = SdkGUI.Instance;

           
            // Starts from idle; the flag is static and shared by all three tests.
            frmDynamiMotorTest.IsRuning = false;
            btnStop.Enabled = false;
            // A new instance has these fields set to false, so the boxes start unchecked.
            this.chbXMove.Checked = x_move_done;
            this.chbYMove.Checked = y_move_done;
            this.chbZMove.Checked = z_move_done;
            this.chbIMove.Checked = i_move_done;
            // At first only Record and Load are usable. The point buttons unlock after Record,
            // while Play and Save unlock after Record or Load.
            this.btn录制.Enabled = true;
            this.btn播放.Enabled = false;
            this.btn终止.Enabled = false;
            this.btn保存.Enabled = false;
            this.btn加载.Enabled = true;
            this.btn记录机床位置.Enabled = false;
            this.btn记录镜头位置.Enabled = false;
            // Stored tolerances are divided by 1000 for display; for example, 5 becomes 0.005.
            this.txt_x_error.Text = string.Format("{0,1:F3}", g_ConPar.par.x_go_error / 1000.0);
            this.txt_y_error.Text = string.Format("{0,1:F3}", g_ConPar.par.y_go_error / 1000.0);
            this.txt_z_error.Text = string.Format("{0,1:F3}", g_ConPar.par.z_go_error / 1000.0);
            // The camera tolerance shown depends on the camera motor type: 3.5 for type 0 and 1.5
            // otherwise.
            this.txt_i_error.Text = string.Format("{0,1:F1}", g_ConPar.par.m_camera_motor_type == 0 ? 3.5 : 1.5);
            LanguageGUI();
        }

        /// <summary>
        /// One click handler for all seven record/playback buttons, dispatched on sender. Every
        /// branch except Stop runs only while no test is running, so go_ls is never edited during
        /// playback.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            if (!IsRuning && this.btn录制 == sender)
            {
                btn录制.Enabled = false;
                btn播放.Enabled = true;
                btn终止.Enabled = true;
                btn保存.Enabled = true;
                btn加载.Enabled = true;
                btn记录机床位置.Enabled = true;
                btn记录镜头位置.Enabled = true;
                // Record starts a fresh list and a rebuilt, empty grid.
                go_ls.Clear();
                DgvInit();
                return;
            }

            if (!IsRuning && this.btn记录机床位置 == sender)
            {
                // The count before adding is the new point's index, which is also its grid row.
                int no = go_ls.Count();

                MyPoint p = new MyPoint();
                p.IsXYZ = true;
                p.X = g_Device.real_data[0];
                p.Y = g_Device.real_data[1];
                p.Z = g_Device.real_data[2];
                go_ls.Add(p);

                string strNo = string.Format("{0,2:D0}", no);
                string strVal = string.Format("[X,Y,Z] =[{0,10:F5}, {1,10:F5},  {2,10:F5}", p.X, p.Y, p.Z);
                dgv.Rows.Add(new string[] { strNo, strVal });
                dgv.ClearSelection();
                dgv.Rows[no].Selected = true;
                return;
            }

            if (!IsRuning && this.btn记录镜头位置 == sender)
            {
                // Records the camera position entry chosen by the machine-control window's current
                // index; with no selection (index -1 or below) nothing is recorded.
                int[] ls = AutoProofResolver.Instance.camera_pos_list;
                int index = frmMachineControl.i_go_index;
                if (index <= -1)
                {
                    return;
                }

                int no = go_ls.Count();
                MyPoint p = new MyPoint();
                p.IsXYZ = false;
                p.I = ls[index];
                go_ls.Add(p);

                string strNo = string.Format("{0,2:D0}", no);
                string strVal = string.Format("[I] =[{0,1:F0}]", p.I);
                dgv.Rows.Add(new string[] { strNo, strVal });
                dgv.ClearSelection();
                dgv.Rows[no].Selected = true;
                return;
            }

            // Play needs at least one recorded point; tolerances are taken as absolute values.
            if (!IsRuning && this.btn播放 == sender && go_ls.Count() >= 1)
            {
                btn录制.Enabled = false;
                btn播放.Enabled = false;
                btn终止.Enabled = true;
                btn保存.Enabled = false;
                btn加载.Enabled = false;
                btn记录机床位置.Enabled = false;
                btn记录镜头位置.Enabled = false;
                grbError.Enabled = false;
                panelPlay.Enabled = false;
                this.PlayTimes = int.Parse(txtPlayTimes.Text);
                x_error = Math.Abs(Double.Parse(txt_x_error.Text));
                y_error = Math.Abs(Double.Parse(txt_y_error.Text));
                z_error = Math.Abs(Double.Parse(txt_z_error.Text));
                i_error = Math.Abs(Double.Parse(txt_i_error.Text));

                if (x_error < 0.002)
                {
                    x_error = 0.002;
                }
                if (y_error < 0.002)
                {
                    y_error = 0.002;
                }
                if (z_error < 0.003)
                {
                    z_error = 0.003;
                }
                if (i_error < 1.0)
                {
                    i_error = 1.0;
                }

                if (x_error > 1.5)
                {
                    x_error = 1.5;
                }
                if (y_error > 1.5)
                {
                    y_error = 1.5;
                }
                if (z_error > 1.5)
                {
                    z_error = 1.5;
                }
                if (i_error > 10.0)
                {
                    i_error = 10.0;
                }

                // Writes the clamped values back so the boxes show exactly what playback will use.
                this.txt_x_error.Text = string.Format("{0,1:F3}", x_error );
                this.txt_y_error.Text = string.Format("{0,1:F3}", y_error );
                this.txt_z_error.Text = string.Format("{0,1:F3}", z_error );
                this.txt_i_error.Text = string.Format("{0,1:F1}", i_error );

                // The flag is set and goThread assigned before Start, so GoRunActive is already
                // true on the thread's first check.
                frmDynamiMotorTest.IsRuning = true;
                goThread = new Thread(this.GoRun);
                goThread.Start();
                return;
            }

            if (!IsRuning && this.btn保存 == sender && go_ls.Count() >= 1)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "txt files (*.txt)|*.txt";
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Writes the point list in the text format that LoadGoPosFile reads back.
                string re_name = saveFileDialog.FileName.Trim();
                List<string> ls = ToList();
                SaveGoPosFile(re_name, ls);
                return;
            }

            if (!IsRuning && this.btn加载 == sender)
            {
                OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
                OpenFileDialog1.Filter = "txt files (*.txt)|*.txt";
                if (OpenFileDialog1.ShowDialog() != DialogResult.OK )
                {
                    return;
                }

                // The grid and list are cleared before reading, so a failed load leaves both empty
                // and the buttons as they were.
                string re_name = OpenFileDialog1.FileName.Trim();
                DgvInit();
                go_ls.Clear();
                string strNo = "";
                string strVal = "";
                if (!LoadGoPosFile(re_name))
                {
                    return;
                }

                // Rebuilds the grid from the parsed points; rows are numbered by list position,
                // not by the N numbers in the file.
                MyPoint p = null;
                for (int i = 0; i < go_ls.Count(); i++)
                {
                    p = go_ls[i];
                    strNo = string.Format("{0,2:D0}", i);
                    strVal = (p.IsXYZ ?
                              string.Format("[X,Y,Z] = {0,10:F5}, {1,10:F5},  {2,10:F5}", p.X, p.Y, p.Z) :
                              string.Format("[I] = {0,1:F0}", p.I));
                    dgv.Rows.Add(new string[] { strNo, strVal });
                }

                btn录制.Enabled = true;
                btn播放.Enabled = true;
                btn终止.Enabled = true;
                btn保存.Enabled = true;
                btn加载.Enabled = true;
                btn记录机床位置.Enabled = true;
                btn记录镜头位置.Enabled = true;
                return;
            }

            // Stop is not guarded by IsRuning and works at any time. Nulling goThread also makes
            // GoRunActive false for the playing thread.
            if (this.btn终止 == sender)
            {
                IsRuning = false;
                goThread = null;
                btn录制.Enabled = true;
                btn播放.Enabled = true;
                btn终止.Enabled = true;
                btn保存.Enabled = true;
                btn加载.Enabled = true;
                // The point buttons stay disabled until Record is pressed again.
                btn记录机床位置.Enabled = false;
                btn记录镜头位置.Enabled = false;
                grbError.Enabled = true;
                panelPlay.Enabled = true;
                g_Motor.Motor_All_Decel_Stop(1000000);
            }
        }        

        /// <summary>
        /// Recreates the two grid columns from scratch; it is called before each new recording or
        /// load.
        /// </summary>
        void DgvInit()
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.DataSource = null;
            dgv.Columns.Add("编号", "编号");
            dgv.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns[0].DefaultCellStyle.ForeColor = Color.Black;
            dgv.Columns[0].DefaultCellStyle.BackColor = Color.White;
            dgv.Columns[0].Width = 40;

            dgv.Columns.Add("位置", "位置");
            dgv.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv.Columns[1].DefaultCellStyle.ForeColor = Color.Black;
            dgv.Columns[1].DefaultCellStyle.BackColor = Color.White;
            dgv.Columns[1].Width = 365;
        }

        /// <summary>
        /// Playback worker. For each of PlayTimes cycles it walks go_ls in order, commands a
        /// closed-cycle move to each point, and checks the position once the move reports done. A
        /// point out of tolerance shows a message and then parks the thread until Stop; finishing
        /// all cycles presses Stop itself.
        /// </summary>
        void GoRun()
        {
            MyPoint p = null;

            this.g_Motor.Motor_All_Stop();
            Thread.Sleep(100);
            int cycle = 0;
            double x_distance = 0f;
            double y_distance = 0f;
            double z_distance = 0f;
            bool X_bOk = false;
            bool Y_bOk = false;
            bool Z_bOk = false;
            bool I_bOk = false;

            while (GoRunActive() && cycle < this.PlayTimes)
            {
                cycle++;
                // Invoke waits for the UI thread, so the label shows this cycle before motion
                // continues.
                this.Invoke((Action)(() =>
                {
                    this.labPlayTimes.Text = cycle.ToString();
                }));

                for (int i = 0; GoRunActive() && i < go_ls.Count(); i++)
                {
                    p = go_ls[i];
                    // Invoke is synchronous, so the captured loop variable i still holds the
                    // current index when the delegate runs.
                    this.Invoke((Action)(() =>
                    {
                        this.dgv.ClearSelection();
                        this.dgv.Rows[i].Selected = true;
                    }));

                    if (p.IsXYZ)
                    {
                        g_MotorG01.G01_Closed_Cycle(p.X, p.Y, p.Z, false);
                    }
                    else
                    {
                        g_MotorG01.G01_Closed_Cycle((int)p.I,true);
                    }

                    // Pauses briefly before done polling for the new command begins.
                    Thread.Sleep(200);

                    // All flags start true, so the axis group that is not checked for this point
                    // type never counts as a failure below.
                    X_bOk = true;
                    Y_bOk = true;
                    Z_bOk = true;
                    I_bOk = true;
                    while (GoRunActive())
                    {
                        Thread.Sleep(100);
                        if (p.IsXYZ)
                        {
                            // Only the X axis done status gates the XYZ check; Y and Z are
                            // compared at that moment whether or not they have stopped.
                            if (g_Motor.Motor_Axis_Check_Done(X_AXIS) != 1)
                            {
                                continue;
                            }
                            //更新机床位置
                            x_distance = p.X - g_Device.real_data[X_AXIS];
                            y_distance = p.Y - g_Device.real_data[Y_AXIS];
                            z_distance = p.Z - g_Device.real_data[Z_AXIS];
                            // Strict less-than, so a distance exactly equal to the tolerance
                            // fails. Example with x_error 0.002: target 10.000 and reading 9.9985
                            // give 0.0015, which passes.
                            X_bOk = Math.Abs(x_distance) < x_error;
                            Y_bOk = Math.Abs(y_distance) < y_error;
                            Z_bOk = Math.Abs(z_distance) < z_error;
                            if (X_bOk && Y_bOk && Z_bOk)
                            {
                                break;
                            }

                            // Invoke blocks this thread until the message box is closed; the text
                            // names each failing axis, for example "YZ".
                            this.Invoke((Action)(() =>
                            {
                                MessageBox.Show((X_bOk ? "" : "X") +
                                    (Y_bOk ? "" : "Y") +
                                    (Z_bOk ? "" : "Z") + "没有定到目标位置");
                            }));
                            break;
                        }
                        else
                        {
                            if (g_Motor.Motor_Axis_Check_Done(3) != 1)
                            {
                                continue;
                            }
                            //更新镜头位置
                            I_bOk = Math.Abs(p.I - g_Device.real_data[3]) <= i_error;
                            if (I_bOk)
                            {
                                break;
                            }

                            this.Invoke((Action)(() =>
                            {
                                MessageBox.Show("I没有定到目标位置");
                            }));
                            break;
                        }
                    }

                    // A success moves on to the next point.
                    if (X_bOk && Y_bOk && Z_bOk && I_bOk)
                    {
                        continue;
                    }

                    if (!GoRunActive())
                    {
                        continue;
                    }

                    // After a reported failure, playback does not continue: the thread idles here
                    // until Stop clears the flag or a new start replaces goThread.
                    while (GoRunActive())
                    {
                        Thread.Sleep(100);
                    }
                }
            }

            // Still being active here means every cycle finished. Pressing Stop through Invoke
            // then restores the buttons and stops the motors.
            if (GoRunActive())
            {
                this.Invoke((Action)(() =>
                {
                    btnGo_Click(this.btn终止, null);
                }));
            }
            // Clears the flag only if this thread still owns the run, so a replaced thread cannot
            // stop a newer one.
            if (goThread == Thread.CurrentThread)
            {
                frmDynamiMotorTest.IsRuning = false;
            }
        }

        /// <summary>
        /// True while a run is active and this thread is the current owner. Workers stop when Stop
        /// clears the flag or when a new start replaces goThread.
        /// </summary>
        private bool GoRunActive()
        {
            return frmDynamiMotorTest.IsRuning && goThread == Thread.CurrentThread;
        }

        /// <summary>
        /// Sleeps in slices of at most 50 ms and checks the flag between them, so a stop is noticed
        /// within about 50 ms. Example: 120 ms sleeps 50, 50, then 20. Returns the flag's final
        /// state, and a zero wait returns it at once.
        /// </summary>
        bool SleepWhileRunning(int milliseconds)
        {
            int elapsed = 0;

            while (IsRuning && elapsed < milliseconds)
            {
                int step = Math.Min(50, milliseconds - elapsed);
                Thread.Sleep(step);
                elapsed += step;
            }

            return IsRuning;
        }

        /// <summary>
        /// Starts an open-loop test. It parses and validates the inputs, builds the axis list, and
        /// prepares the record window. It then runs the chosen test on a background thread whose
        /// finally block clears the flag and restores the buttons. Parse failures land in the outer
        /// catch and are shown as a message.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is shared with playback and continuous move, so this refuses to start
                // while either of those runs.
                if (IsRuning)
                {
                    return;
                }

                double positiveDist = double.Parse(tbPositiveDist.Text);
                double negativeDist = double.Parse(tbNegativeDist.Text);
                double minDist = double.Parse(tbMinDist.Text);
                double speed = double.Parse(tbSpeed.Text);
                int times = int.Parse(tbTimes.Text);
                int delay = int.Parse(tbDelay.Text);

                // Times may be 0, which both tests treat as running until stopped; distances and
                // speed must be positive.
                if (positiveDist <= 0 ||
                    negativeDist <= 0 ||
                    minDist <= 0 ||
                    speed <= 0 ||
                    times < 0 ||
                    delay < 0)
                {
                    MessageBox.Show("请输入正确的正数");
                    return;
                }

                if (minDist > positiveDist || minDist > negativeDist)
                {
                    MessageBox.Show("最小移动距离不能大于正向或负向距离");
                    return;
                }

                List<OpenLoopAxisConfig> axisList = BuildOpenLoopAxisList(positiveDist, negativeDist, minDist);

                // With no selection, the scale-lost-count test is used.
                int mode = cbMode.SelectedIndex;
                if (mode < 0)
                {
                    mode = MODE_SCALE_LOST_COUNT_TEST;
                }

                if (axisList.Count <= 0)
                {
                    MessageBox.Show("请选择至少一个测试轴");
                    return;
                }

                // Rechecks the limits in pulses after rounding. Backlash fails only when neither
                // direction can hold MinPulse, because RunBacklashTest skips a direction that
                // cannot; the scale-lost test requires both directions to hold it.
                foreach (OpenLoopAxisConfig axis in axisList)
                {
                    if (mode == MODE_BACKLASH_TEST)
                    {
                        if (axis.MinPulse > axis.MaxPositivePulse &&
                            axis.MinPulse > axis.MaxNegativePulse)
                        {
                            MessageBox.Show(axis.AxisName + "轴最小移动距离太大，超过正向和负向最大距离");
                            return;
                        }
                    }
                    else
                    {
                        if (axis.MinPulse > axis.MaxPositivePulse ||
                            axis.MinPulse > axis.MaxNegativePulse)
                        {
                            MessageBox.Show(axis.AxisName + "轴最小移动距离太大，超过正向或负向最大距离");
                            return;
                        }
                    }
                }

                // Runs inline because this handler is on the UI thread. The record window is
                // shown, restored from minimised and cleared before any worker output arrives.
                SafeUi(delegate
                {
                    btnRun.Enabled = false;
                    btnStop.Enabled = true;

                    labelRecords.Visible = true;
                    labelRecords.Text = "";

                    frmOpenLoopRecord.Instance.Show();
                    if (frmOpenLoopRecord.Instance.WindowState == FormWindowState.Minimized)
                    {
                        frmOpenLoopRecord.Instance.WindowState = FormWindowState.Normal;
                    }
                    frmOpenLoopRecord.Instance.BringToFront();
                    frmOpenLoopRecord.Instance.ClearRecords();
                });

                // Set after the UI setup so the worker's first checks see a running state.
                IsRuning = true;

                // Exceptions from the test are shown through SafeUi. The finally block always
                // clears IsRuning, which also ends any other loop polling that flag.
                Thread th = new Thread(delegate ()
                {
                    try
                    {
                        RunRandomMove(axisList, speed, times, delay, mode);
                    }
                    catch (Exception ex)
                    {
                        SafeUi(delegate
                        {
                            MessageBox.Show("Error: " + ex.Message);
                        });
                    }
                    finally
                    {
                        IsRuning = false;
                        SafeUi(delegate
                        {
                            btnRun.Enabled = true;
                            btnStop.Enabled = false;
                            labelRecords.Text = "Stopped";
                        });
                    }
                });

                // A background thread, so it does not keep the process alive at exit.
                th.IsBackground = true;
                th.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Moves -MinPulse and then +MinPulse, so the axis returns to its start position having
        /// last moved in the positive direction. That is the same direction as each cycle's final
        /// CHECK step. Returns false if either move fails or a stop arrives.
        /// </summary>
        bool PrepareAxisReferenceFromPositiveDirection(
            OpenLoopAxisConfig axis,
            double speed,
            int delay)
        {
            int minPulse = axis.MinPulse;

            OpenLoopMoveResult negativeApproachResult =
                MoveAxisOpenLoopAndMeasure(axis, -minPulse, speed, delay);

            if (!negativeApproachResult.OK || !IsRuning)
            {
                return false;
            }

            OpenLoopMoveResult positiveStandardResult =
                MoveAxisOpenLoopAndMeasure(axis, minPulse, speed, delay);

            if (!positiveStandardResult.OK || !IsRuning)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scale-lost-count test. After stopping all axes, it gives each axis the positive-approach
        /// preparation and records a settled scale base. Each cycle then moves every axis out by a
        /// random positive amount, back past the start by MinPulse, and forward by MinPulse. The
        /// pulses sum to zero, so any scale change shows up as returnErrorMM and totalDriftMM.
        /// </summary>
        void RunScaleLostCountTest(
            List<OpenLoopAxisConfig> axisList,
            double speed,
            int times,
            int delay)
        {
            Random rnd = new Random();

            // All axes are stopped and given 300 ms before any reference reading; a stop during
            // the wait ends the test with no records.
            g_Motor.Motor_All_Stop();
            if (!SleepWhileRunning(300))
            {
                return;
            }

            // 进入循环前，先每个轴都走一个最小位移 min
            // 再从这个位置出发重新读取一次光栅，记录 totalDrift 的基准
            Dictionary<int, double> totalDriftBaseMap = new Dictionary<int, double>();

            foreach (OpenLoopAxisConfig axis in axisList)
            {
                if (!IsRuning)
                {
                    return;
                }

                if (!PrepareAxisReferenceFromPositiveDirection(axis, speed, delay))
                {
                    return;
                }

                // Base for totalDriftMM, read after the preparation so it shares the CHECK step's
                // approach direction.
                totalDriftBaseMap[axis.AxisIndex] = ReadStableScale(axis.AxisIndex);
            }

            int recordNo = 0;

            SafeUi(delegate
            {
                labelRecords.Text = "";
            });

            if (!SleepWhileRunning(300))
            {
                return;
            }

            // A times value of 0 means loop until stopped.
            bool runForever = (times == 0);

            for (int cycle = 1; IsRuning && (runForever || cycle <= times); cycle++)
            {
                foreach (OpenLoopAxisConfig axis in axisList)
                {
                    if (!IsRuning)
                    {
                        break;
                    }

                    int awayDirection = 1;
                    int overStep = axis.MinPulse;
                    // Random.Next excludes its upper bound, hence the +1. Only MaxPositivePulse
                    // bounds the draw; the negative excursion is always MinPulse past the start.
                    int awayPulse = rnd.Next(axis.MinPulse, axis.MaxPositivePulse + 1);

                    // Reading taken before OUT; the CHECK result is compared with it.
                    double preScaleBeforeAway = ReadStableScale(axis.AxisIndex);

                    OpenLoopMoveResult awayResult = MoveAxisOpenLoopAndMeasure(
                        axis,
                        awayDirection * awayPulse,
                        speed,
                        delay);

                    // In this test every failed move comes from a stop request, so leaving the
                    // axis loop also ends the cycle loop at its next condition check.
                    if (!awayResult.OK)
                    {
                        break;
                    }

                    if (!IsRuning)
                    {
                        break;
                    }

                    recordNo++;
                    // Posted asynchronously through BeginInvoke. OUT and OVER rows carry NaN for
                    // the two error columns, which only the CHECK row fills.
                    SafeUi(delegate
                    {
                        frmOpenLoopRecord.Instance.AddScaleCheckRecord(
                            recordNo,
                            axis.AxisName,
                            cycle,
                            "OUT",
                            awayResult.TargetMM,
                            awayResult.ActualMM,
                            awayResult.DiffMM,
                            awayResult.ScaleBefore,
                            awayResult.ScaleAfter,
                            double.NaN,
                            double.NaN);
                    });

                    int reverseDirection = -1;

                    // 回头向反方向额外多转 min，起到过冲作用，
                    // 后面再向正方向转 min，相当于消除一部分丢数后的回差/过冲影响
                    int backPastPulse = reverseDirection * (awayPulse + overStep);

                    OpenLoopMoveResult backPastResult = MoveAxisOpenLoopAndMeasure(
                        axis,
                        backPastPulse,
                        speed,
                        delay);

                    if (!backPastResult.OK)
                    {
                        break;
                    }

                    if (!IsRuning)
                    {
                        break;
                    }

                    recordNo++;
                    SafeUi(delegate
                    {
                        frmOpenLoopRecord.Instance.AddScaleCheckRecord(
                            recordNo,
                            axis.AxisName,
                            cycle,
                            "OVER",
                            backPastResult.TargetMM,
                            backPastResult.ActualMM,
                            backPastResult.DiffMM,
                            backPastResult.ScaleBefore,
                            backPastResult.ScaleAfter,
                            double.NaN,
                            double.NaN);
                    });

                    // 回头之后再向正方向转一个 min
                    int forwardApproachPulse = overStep;

                    OpenLoopMoveResult approachResult = MoveAxisOpenLoopAndMeasure(
                        axis,
                        forwardApproachPulse,
                        speed,
                        delay);

                    if (!approachResult.OK)
                    {
                        break;
                    }

                    if (!IsRuning)
                    {
                        break;
                    }

                    // returnErrorMM compares with this cycle's start and totalDriftMM with the
                    // base from before the first cycle. Example: base 0.0000, pre-OUT 0.0010 and
                    // final 0.0015 give 0.0005 and 0.0015.
                    double returnErrorMM = approachResult.ScaleAfter - preScaleBeforeAway;
                    double totalDriftMM = approachResult.ScaleAfter - totalDriftBaseMap[axis.AxisIndex];

                    recordNo++;
                    SafeUi(delegate
                    {
                        frmOpenLoopRecord.Instance.AddScaleCheckRecord(
                            recordNo,
                            axis.AxisName,
                            cycle,
                            "CHECK",
                            approachResult.TargetMM,
                            approachResult.ActualMM,
                            approachResult.DiffMM,
                            approachResult.ScaleBefore,
                            approachResult.ScaleAfter,
                            returnErrorMM,
                            totalDriftMM);

                        labelRecords.Text = runForever ?
                            string.Format("次数: {0} / ∞ / 轴: {1}", cycle, axis.AxisName) :
                            string.Format("次数: {0}/{1} / 轴: {2}", cycle, times, axis.AxisName);
                    });

                    // A short pause between axes; a stop during it ends the axis loop.
                    if (!SleepWhileRunning(100))
                    {
                        break;
                    }
                }
            }
        }

       /// <summary>
       /// Backlash test. It records each axis's settled base without any preparation move. Then,
       /// for every cycle and axis, it makes a random move in one direction followed by the exact
       /// opposite move, recording OUT and BACK rows. The BACK row carries the return error against
       /// the reading taken before OUT and the drift against the base.
       /// </summary>
       void RunBacklashTest(
            List<OpenLoopAxisConfig> axisList,
            double speed,
            int times,
            int delay)
        {
            Random rnd = new Random();
            // All axes are stopped and given 300 ms before the base readings.
            g_Motor.Motor_All_Stop();
            if (!SleepWhileRunning(300))
            {
                return;
            }

            Dictionary<int, double> totalDriftBaseMap = new Dictionary<int, double>();
            foreach (OpenLoopAxisConfig axis in axisList)
            {
                if (!IsRuning)
                {
                    return;
                }

                // Base for totalDriftMM in the BACK rows.
                totalDriftBaseMap[axis.AxisIndex] = ReadStableScale(axis.AxisIndex);
            }

            int recordNo = 0;

            SafeUi(delegate
            {
                labelRecords.Text = "";
            });

            if (!SleepWhileRunning(300))
            {
                return;
            }

            bool runForever = (times == 0);

            for (int cycle = 1; IsRuning && (runForever || cycle <= times); cycle++)
            {
                foreach (OpenLoopAxisConfig axis in axisList)
                {
                    // An axis whose bounds cannot hold MinPulse in either direction is skipped in
                    // every cycle.
                    bool canPositive = axis.MaxPositivePulse >= axis.MinPulse;
                    bool canNegative = axis.MaxNegativePulse >= axis.MinPulse;

                    if (!canPositive && !canNegative)
                    {
                        continue;
                    }

                    if (!IsRuning)
                    {
                        break;
                    }

                    // The direction is a coin toss when both directions fit; otherwise it is
                    // forced to the one that fits.
                    bool firstPositive;
                    if (canPositive && canNegative)
                    {
                        firstPositive = rnd.Next(0, 2) == 0;
                    }
                    else
                    {
                        firstPositive = canPositive;
                    }

                    int maxPulse = firstPositive ? axis.MaxPositivePulse : axis.MaxNegativePulse;
                    // The size is drawn from MinPulse to the chosen direction's bound, inclusive.
                    // Example: negative chosen with pulseAbs 12000 gives first -12000 and second
                    // +12000.
                    int pulseAbs = rnd.Next(axis.MinPulse, maxPulse + 1);

                    int first = firstPositive ? pulseAbs : -pulseAbs;
                    int second = -first;

                    // Reading before OUT; BACK's settled reading is compared with it to get
                    // returnErrorMM.
                    double lastScaleBeforeBack = ReadStableScale(axis.AxisIndex);

                    OpenLoopMoveResult awayResult = MoveAxisOpenLoopAndMeasure(
                        axis,
                        first,
                        speed,
                        delay);

                    if (!awayResult.OK)
                    {
                        break;
                    }

                    if (!IsRuning)
                    {
                        break;
                    }

                    recordNo++;
                    SafeUi(delegate
                    {
                        frmOpenLoopRecord.Instance.AddScaleCheckRecord(
                            recordNo,
                            axis.AxisName,
                            cycle,
                            "OUT",
                            awayResult.TargetMM,
                            awayResult.ActualMM,
                            awayResult.DiffMM,
                            awayResult.ScaleBefore,
                            awayResult.ScaleAfter,
                            double.NaN,
                            double.NaN);
                    });

                    OpenLoopMoveResult backResult = MoveAxisOpenLoopAndMeasure(
                        axis,
                        second,
                        speed,
                        delay);

                    if (!backResult.OK)
                    {
                        break;
                    }

                    if (!IsRuning)
                    {
                        break;
                    }

                    // Example: 5.0000 before OUT and 5.0030 after BACK give a returnErrorMM of
                    // 0.0030 mm.
                    double returnErrorMM = backResult.ScaleAfter - lastScaleBeforeBack;
                    double totalDriftMM = backResult.ScaleAfter - totalDriftBaseMap[axis.AxisIndex];

                    recordNo++;
                    SafeUi(delegate
                    {
                        frmOpenLoopRecord.Instance.AddScaleCheckRecord(
                            recordNo,
                            axis.AxisName,
                            cycle,
                            "BACK",
                            backResult.TargetMM,
                            backResult.ActualMM,
                            backResult.DiffMM,
                            backResult.ScaleBefore,
                            backResult.ScaleAfter,
                            returnErrorMM,
                            totalDriftMM);

                        labelRecords.Text = runForever ?
                            string.Format("Backlash / 次数: {0} / ∞ / 轴: {1}", cycle, axis.AxisName) :
                            string.Format("Backlash / 次数: {0}/{1} / 轴: {2}", cycle, times, axis.AxisName);
                    });

                    if (!SleepWhileRunning(100))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on mode: MODE_BACKLASH_TEST runs the backlash test, and every other value
        /// runs the scale-lost-count test.
        /// </summary>
        void RunRandomMove(
            List<OpenLoopAxisConfig> axisList,
            double speed,
            int times,
            int delay,
            int mode)
        {
            if (mode == MODE_BACKLASH_TEST)
            {
                RunBacklashTest(axisList, speed, times, delay);
                return;
            }

            RunScaleLostCountTest(axisList, speed, times, delay);
        }

        /// <summary>
        /// Runs a UI action from any thread. Off the UI thread it uses BeginInvoke and returns
        /// without waiting, so the action may run after later worker code; on the UI thread it runs
        /// inline. A disposed form, or one without a handle, skips the action, and exceptions
        /// raised here are swallowed.
        /// </summary>
        void SafeUi(Action action)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(action);
                }
                else
                {
                    action();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clearing the shared flag ends whichever worker is polling it; the open-loop worker's
        /// finally block then re-enables Run and sets the final label. The decelerating stop is
        /// sent at once, and any error from it is ignored.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (!IsRuning)
            {
                return;
            }

            IsRuning = false;
            SafeUi(delegate
            {
                btnStop.Enabled = false;
                labelRecords.Text = "Stopping...";
            });

            try
            {
                if (g_Motor != null)
                {
                    g_Motor.Motor_All_Decel_Stop(1000000);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Serialises go_ls one line per point as "N&lt;index&gt; ; " plus the value text. It uses
        /// invariant culture, so the decimal separator is always '.'. Example: "N0 ; [X,Y,Z] =
        /// 1.00000,    2.00000,     3.00000" or "N1 ; [I] = 120".
        /// </summary>
        List<string> ToList()
        {
            List<string> ls = new List<string>();

            MyPoint p = null;
            string strNo = "";
            string strVal = "";

            for (int i = 0; i < go_ls.Count(); i++)
            {
                p = go_ls[i];
                strNo = string.Format("N{0,1:D0} ; ", i);
                strVal = (p.IsXYZ ?
                          string.Format(CultureInfo.InvariantCulture, "[X,Y,Z] = {0,10:F5}, {1,10:F5},  {2,10:F5}", p.X, p.Y, p.Z) :
                          string.Format(CultureInfo.InvariantCulture, "[I] = {0,1:F0}", p.I));

                ls.Add(strNo + strVal);
            }

            return ls;
        }

        /// <summary>
        /// Turns the value strings from LoadGoPosFile into points. Each string must split on '='
        /// into exactly two parts, and a left part without 'I' marks an XYZ point. Example: " [I] =
        /// 120" gives a camera point with I 120. Points whose numbers fail to parse are dropped
        /// without notice.
        /// </summary>
        void FormList(string[] ls)
        {
            var ss = from strLine in ls
                     select new { StrLine = strLine, split = strLine.Split('=')  }
                     into StrArray
                     where StrArray.split.Length == 2
                     select new { flag = (StrArray.split[0].IndexOf('I') < 0), val = StrArray.split[1] }
                     into d
                     select d;
            var strAry = ss.ToArray();

            MyPoint p = null;

            for (int i = 0; i < strAry.Length; i++)
            {
                p = new MyPoint();
                p.IsXYZ = strAry[i].flag;
                if (Resoul(p, strAry[i].val))
                {
                    go_ls.Add(p);
                }
            }
        }

        /// <summary>
        /// Parses the right-hand side: three comma-separated numbers for XYZ, or one number
        /// otherwise, all in invariant culture. It returns false on the first value that fails; p's
        /// coordinates are written only after all three parse.
        /// </summary>
        bool Resoul(MyPoint p, string strVal)
        {
            double x, y, z, v;

            if (p.IsXYZ)
            {
                string[] sa = strVal.Split(',');
                if (!double.TryParse(sa[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x))
                {
                    return false;
                }

                if (!double.TryParse(sa[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out y))
                {
                    return false;
                }

                if (!double.TryParse(sa[2], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out z))
                {
                    return false;
                }

                p.X = x;
                p.Y = y;
                p.Z = z;
            }
            else
            {
                if (!double.TryParse(strVal, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v))
                {
                    return false;
                }
                p.I = v;
            }
            return true;
        }

        /// <summary>
        /// Accepts a line only if every character is one that ToList writes: digits, '-', '.', ',',
        /// spaces, brackets, ';', '=', and the letters N, I, X, Y, Z. Lines with anything else,
        /// such as tabs, lowercase letters, '+' or exponent notation, are rejected whole.
        /// </summary>
        bool CheckStrLine(string strLine)
        {
            bool flag = true;
            for (int i = 0; flag && i < strLine.Length; i++)
            {
                switch (strLine[i])
                {
                    case ' ':
                    case ';':
                    case '=':
                    case '[':
                    case ']':
                    case 'I':
                    case 'N':
                    case 'X':
                    case 'Y':
                    case 'Z':
                    case ',':
                    case '-':
                    case '.':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        continue;
                }
                flag = false;
            }
            return flag;          
        }

        /// <summary>
        /// Writes the lines as ASCII, replacing any existing file. Returns false for an empty list
        /// or when the file cannot be created.
        /// </summary>
        bool SaveGoPosFile(string FileName, List<string> ls)
        {
            if (ls == null || ls.Count <= 0)
            {
                return false;
            }

            try
            {
                //去掉文件的只读和隐藏属性
                FileInfo file = new FileInfo(FileName);
                // Clears hidden and read-only so the delete can succeed. Any failure here,
                // including a missing file, is ignored and creation is tried anyway.
                File.SetAttributes(FileName, file.Attributes & ~FileAttributes.Hidden & ~FileAttributes.ReadOnly);

                File.Delete(FileName);
            }
            catch
            {
            }

            FileStream fs = null;
            StreamWriter sw = null;

            //创建  
            try
            {
                fs = new FileStream(FileName, FileMode.Create, FileAccess.Write);
            }
            catch
            {
                return false;
            }

            //开始写入  
            sw = new StreamWriter(fs, Encoding.ASCII);

            foreach (string strLine in ls)
            {
                sw.WriteLine(strLine);
            }

            //清空缓冲区  
            sw.Flush();
            //关闭流  
            sw.Close();
            fs.Close();
            return true;
        }

        /// <summary>
        /// Reads all lines and keeps trimmed lines longer than four characters that pass
        /// CheckStrLine. From those, it keeps the part after ';' in lines with exactly one ';'.
        /// Returns false if the file cannot be read or either filter leaves nothing; true does not
        /// guarantee that any point parsed.
        /// </summary>
        bool LoadGoPosFile(string FileName)
        {
            String[] strAry = null;
            try
            {
                strAry = File.ReadAllLines(FileName);
            }
            catch
            {
                return false;
            }

            var ss = from strLine in strAry
                     select new { StrLine = strLine, TrimStr = strLine.Trim() }
                     into strAry1
                     where !string.IsNullOrWhiteSpace(strAry1.TrimStr) && strAry1.TrimStr.Length > 4 && CheckStrLine(strAry1.TrimStr)
                     select strAry1.TrimStr;

            if (ss.Count() < 1)
            {
                return false;
            }

            //过滤分割
            var ss2 = from d in (from str in ss select str.Split(';'))
                      where d.Length == 2
                      select d[1];

            if (ss2.Count() < 1)
            {
                return false;
            }

            FormList(ss2.ToArray());
            return true;
        }

        /// <summary>
        /// Start and Stop for the continuous-move test, dispatched on sender. Start copies the
        /// checkbox states into fields before the thread begins, so the worker never reads
        /// controls.
        /// </summary>
        private void btnMoveTest_Cliclk(object sender, EventArgs e)
        {
            if (this.btn连续运动开启 == sender)
            {
                if (frmDynamiMotorTest.IsRuning)
                {
                    return;
                }

                frmDynamiMotorTest.IsRuning = true;
                this.panelPlay.Enabled = false;
                this.PlayTimes = int.Parse(this.txtPlayTimes.Text);
                this.x_move_done = this.chbXMove.Checked;
                this.y_move_done = this.chbYMove.Checked;
                this.z_move_done = this.chbZMove.Checked;
                this.i_move_done = this.chbIMove.Checked;
                goThread = new Thread(this.MoveThread);
                goThread.Start();
                return;
            }

            // Stop clears the flag but leaves goThread set, so MoveThread ends through the cleared
            // flag. This branch is not guarded, so it also halts playback or an open-loop run.
            if (this.btn连续运动终止 == sender)
            {
                frmDynamiMotorTest.IsRuning = false;
                this.panelPlay.Enabled = true;
                this.g_Motor.Motor_All_Decel_Stop(1000000);
                return;
            }
        }

        /// <summary>
        /// Continuous-move worker. Each cycle commands every selected axis with an argument that
        /// alternates between +1 and -1. It then polls every 300 ms until all four axes report
        /// done, decelerating any linear axis that hits a limit or slow-down switch. After
        /// PlayTimes cycles it presses Stop itself through Invoke.
        /// </summary>
        void MoveThread()
        {
           
            int dir_x = 1;
            int dir_y = 1;
            int dir_z = 1;
            int dir_i = 1;
            int cycle = 0;

            this.g_Motor.Motor_All_Stop();
            Thread.Sleep(100);

            while (GoRunActive() && cycle < this.PlayTimes)
            {
                cycle++;
                this.Invoke((Action)(() =>
                {
                    this.labPlayTimes.Text = cycle.ToString();
                }));

                if (x_move_done)
                {
                    g_Motor.Motor_Axis_AMove(X_AXIS,
                        dir_x,
                        g_ConPar.move_xy_speed,
                        g_ConPar.move_xy_acc);
                    Thread.Sleep(300);
                }

                if (y_move_done)
                {
                    g_Motor.Motor_Axis_AMove(Y_AXIS,
                        dir_y,
                        g_ConPar.move_xy_speed,
                        g_ConPar.move_xy_acc);
                    Thread.Sleep(300);
                }

                if (z_move_done)
                {
                    g_Motor.Motor_Axis_AMove(Z_AXIS,
                        dir_z,
                        g_ConPar.move_z_up_speed,
                        g_ConPar.move_z_up_acc);
                    Thread.Sleep(300);
                }

                if (i_move_done)
                {
                    // Camera motor type 0 uses VMove with only the alternating argument; other
                    // types use AMove on axis 3 with the camera speed and acceleration.
                    if (g_ConPar.par.m_camera_motor_type == 0)
                    {
                        g_Motor.Motor_Axis_VMove(dir_i);
                        Thread.Sleep(300);
                    }
                    else
                    {
                        g_Motor.Motor_Axis_AMove(3, dir_i,
                           g_ConPar.move_i_speed,
                           g_ConPar.move_i_acc);
                        Thread.Sleep(300);
                    }
                }

                while (GoRunActive())
                {
                    // Limit and slow-down switches are checked only for X, Y and Z while they
                    // move; the camera axis has no such check here.
                    if (this.x_move_done && g_Motor.Motor_Axis_Check_Done(X_AXIS) == 0)
                    {
                        //检查限位
                        if ((g_Motor.Motor_Axis_Check_Limit(X_AXIS) != 0) ||
                            (g_Motor.Motor_Axis_Check_Decl_Switch(X_AXIS) != 0))
                        {
                            g_Motor.Motor_Axis_Decel_Stop(X_AXIS,
                                g_ConPar.move_xy_dcc);
                        }
                    }

                    if (this.y_move_done && g_Motor.Motor_Axis_Check_Done(Y_AXIS) == 0)
                    {
                        //检查限位
                        if ((g_Motor.Motor_Axis_Check_Limit(Y_AXIS) != 0) ||
                            (g_Motor.Motor_Axis_Check_Decl_Switch(Y_AXIS) != 0))
                        {
                            g_Motor.Motor_Axis_Decel_Stop(Y_AXIS,
                                g_ConPar.move_xy_dcc);
                        }
                    }

                    if (this.z_move_done && g_Motor.Motor_Axis_Check_Done(Z_AXIS) == 0)
                    {
                        //检查限位
                        if ((g_Motor.Motor_Axis_Check_Limit(Z_AXIS) != 0) ||
                            (g_Motor.Motor_Axis_Check_Decl_Switch(Z_AXIS) != 0))
                        {
                            g_Motor.Motor_Axis_Decel_Stop(Z_AXIS,
                                g_ConPar.move_z_up_dcc);
                        }
                    }

                    // All four axes must report done, including axis 3 even when the camera axis
                    // was not selected.
                    if ((g_Motor.Motor_Axis_Check_Done(X_AXIS) == 1) &&
                        (g_Motor.Motor_Axis_Check_Done(Y_AXIS) == 1) &&
                        (g_Motor.Motor_Axis_Check_Done(Z_AXIS) == 1) &&
                        (g_Motor.Motor_Axis_Check_Done(3) == 1))
                    {
                        break;
                    }
                    Thread.Sleep(300);
                }

                // All four arguments flip together each cycle, so selected axes alternate between
                // the two sides.
                dir_x = -dir_x;
                dir_y = -dir_y;
                dir_z = -dir_z;
                dir_i = -dir_i;
            }

            if (GoRunActive())
            {
                this.Invoke((Action)(() =>
                {
                    btnMoveTest_Cliclk(this.btn连续运动终止, null);
                }));
            }
        }

        /// <summary>
        /// Refills the mode list in the current language and keeps the previous selection; with no
        /// selection, or an out-of-range one, it selects the scale-lost-count test.
        /// </summary>
        private void InitModeComboBox()
        {
            int currentMode = cbMode.SelectedIndex;

            cbMode.Items.Clear();
            cbMode.Items.Add(DalleVia_Interface.CLR.Lang.Load("STR_2248"));
            cbMode.Items.Add(DalleVia_Interface.CLR.Lang.Load("STR_2249"));

            if (currentMode >= 0 && currentMode < cbMode.Items.Count)
            {
                cbMode.SelectedIndex = currentMode;
            }
            else
            {
                cbMode.SelectedIndex = MODE_SCALE_LOST_COUNT_TEST;
            }
        }

        /// <summary>
        /// Public so the window text can be reloaded later; the final call rebuilds the mode list
        /// without losing the chosen mode.
        /// </summary>
        public void LanguageGUI()
        {
            this.Text = DalleVia_Interface.CLR.Lang.Load("STR_2057");
            grbGoTest.Text = DalleVia_Interface.CLR.Lang.Load("STR_2058");
            btn录制.Text = DalleVia_Interface.CLR.Lang.Load("STR_2059");
            btn播放.Text = DalleVia_Interface.CLR.Lang.Load("STR_2060");
            btn终止.Text = DalleVia_Interface.CLR.Lang.Load("STR_2061");
            btn保存.Text = DalleVia_Interface.CLR.Lang.Load("STR_2062");
            btn加载.Text = DalleVia_Interface.CLR.Lang.Load("STR_2063");
            btn记录机床位置.Text = DalleVia_Interface.CLR.Lang.Load("STR_2064");
            btn记录镜头位置.Text = DalleVia_Interface.CLR.Lang.Load("STR_2065");
            grbMoveTest.Text = DalleVia_Interface.CLR.Lang.Load("STR_2066");
            btn连续运动开启.Text = DalleVia_Interface.CLR.Lang.Load("STR_2067");
            btn连续运动终止.Text = DalleVia_Interface.CLR.Lang.Load("STR_2068");
            grbError.Text = DalleVia_Interface.CLR.Lang.Load("STR_2069");
            LabPlayTime.Text = DalleVia_Interface.CLR.Lang.Load("STR_2070");

            gbOpenLoop.Text = DalleVia_Interface.CLR.Lang.Load("STR_2191");

            labelPos.Text = DalleVia_Interface.CLR.Lang.Load("STR_2192");
            labelNeg.Text = DalleVia_Interface.CLR.Lang.Load("STR_2193");
            labelmin.Text = DalleVia_Interface.CLR.Lang.Load("STR_2194");

            labeltimes.Text = DalleVia_Interface.CLR.Lang.Load("STR_2195");
            labelspeed.Text = DalleVia_Interface.CLR.Lang.Load("STR_2196");
            labelspan.Text = DalleVia_Interface.CLR.Lang.Load("STR_2197");

            btnRun.Text = DalleVia_Interface.CLR.Lang.Load("STR_2199");
            btnStop.Text = DalleVia_Interface.CLR.Lang.Load("STR_2068");

            InitModeComboBox();
        }

        private string[] strLangArray = new string[100];

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires all seven record/playback buttons to btnGo_Click and both
        /// continuous-move buttons to btnMoveTest_Cliclk. It also sets the defaults: 1000 play
        /// cycles, 20 mm each way, 1 mm minimum, speed 10000, 50 times and a 1000 ms delay, with
        /// open-loop Stop disabled until a run starts.
        /// </summary>
        private void InitializeComponent() {
            dgv = new DataGridView();
            grbGoTest = new GroupBox();
            btn加载 = new Button();
            btn保存 = new Button();
            btn终止 = new Button();
            btn播放 = new Button();
            btn记录镜头位置 = new Button();
            btn记录机床位置 = new Button();
            btn录制 = new Button();
            txtPlayTimes = new TextBox();
            labPlayTimes = new Label();
            LabPlayTime = new Label();
            grbError = new GroupBox();
            txt_i_error = new TextBox();
            label4 = new Label();
            txt_z_error = new TextBox();
            label3 = new Label();
            txt_y_error = new TextBox();
            label2 = new Label();
            txt_x_error = new TextBox();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label1 = new Label();
            grbMoveTest = new GroupBox();
            chbIMove = new CheckBox();
            btn连续运动终止 = new Button();
            chbZMove = new CheckBox();
            chbXMove = new CheckBox();
            chbYMove = new CheckBox();
            btn连续运动开启 = new Button();
            panelPlay = new Panel();
            gbOpenLoop = new GroupBox();
            cbMode = new ComboBox();
            btnStop = new Button();
            cbZOpenLoop = new CheckBox();
            cbYOpenLoop = new CheckBox();
            cbXOpenLoop = new CheckBox();
            label15 = new Label();
            labelspan = new Label();
            tbDelay = new TextBox();
            label12 = new Label();
            tbMinDist = new TextBox();
            labelmin = new Label();
            labelRecords = new Label();
            label10 = new Label();
            tbNegativeDist = new TextBox();
            labelNeg = new Label();
            label9 = new Label();
            labelspeed = new Label();
            tbSpeed = new TextBox();
            btnRun = new Button();
            labeltimes = new Label();
            tbTimes = new TextBox();
            tbPositiveDist = new TextBox();
            labelPos = new Label();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            grbGoTest.SuspendLayout();
            grbError.SuspendLayout();
            grbMoveTest.SuspendLayout();
            panelPlay.SuspendLayout();
            gbOpenLoop.SuspendLayout();
            SuspendLayout();
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.BackgroundColor = Color.White;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Location = new Point(6, 20);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.RowTemplate.Height = 23;
            dgv.ScrollBars = ScrollBars.Vertical;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = new Size(405, 301);
            dgv.TabIndex = 29;
            // 
            // grbGoTest
            // 
            grbGoTest.Controls.Add(btn加载);
            grbGoTest.Controls.Add(btn保存);
            grbGoTest.Controls.Add(btn终止);
            grbGoTest.Controls.Add(btn播放);
            grbGoTest.Controls.Add(btn记录镜头位置);
            grbGoTest.Controls.Add(btn记录机床位置);
            grbGoTest.Controls.Add(btn录制);
            grbGoTest.Controls.Add(dgv);
            grbGoTest.Location = new Point(5, 11);
            grbGoTest.Name = "grbGoTest";
            grbGoTest.Size = new Size(421, 388);
            grbGoTest.TabIndex = 32;
            grbGoTest.TabStop = false;
            grbGoTest.Text = "定位指令测试";
            // 
            // btn加载
            // 
            btn加载.Location = new Point(348, 327);
            btn加载.Name = "btn加载";
            btn加载.Size = new Size(62, 23);
            btn加载.TabIndex = 33;
            btn加载.Text = "加载";
            btn加载.UseVisualStyleBackColor = true;
            btn加载.Click += btnGo_Click;
            // 
            // btn保存
            // 
            btn保存.Location = new Point(260, 327);
            btn保存.Name = "btn保存";
            btn保存.Size = new Size(62, 23);
            btn保存.TabIndex = 33;
            btn保存.Text = "保存";
            btn保存.UseVisualStyleBackColor = true;
            btn保存.Click += btnGo_Click;
            // 
            // btn终止
            // 
            btn终止.Location = new Point(177, 327);
            btn终止.Name = "btn终止";
            btn终止.Size = new Size(62, 23);
            btn终止.TabIndex = 33;
            btn终止.Text = "终止";
            btn终止.UseVisualStyleBackColor = true;
            btn终止.Click += btnGo_Click;
            // 
            // btn播放
            // 
            btn播放.Location = new Point(94, 327);
            btn播放.Name = "btn播放";
            btn播放.Size = new Size(62, 23);
            btn播放.TabIndex = 33;
            btn播放.Text = "播放";
            btn播放.UseVisualStyleBackColor = true;
            btn播放.Click += btnGo_Click;
            // 
            // btn记录镜头位置
            // 
            btn记录镜头位置.Location = new Point(225, 356);
            btn记录镜头位置.Name = "btn记录镜头位置";
            btn记录镜头位置.Size = new Size(186, 23);
            btn记录镜头位置.TabIndex = 33;
            btn记录镜头位置.Text = "记录镜头位置";
            btn记录镜头位置.UseVisualStyleBackColor = true;
            btn记录镜头位置.Click += btnGo_Click;
            // 
            // btn记录机床位置
            // 
            btn记录机床位置.Location = new Point(7, 356);
            btn记录机床位置.Name = "btn记录机床位置";
            btn记录机床位置.Size = new Size(205, 23);
            btn记录机床位置.TabIndex = 33;
            btn记录机床位置.Text = "记录机床位置";
            btn记录机床位置.UseVisualStyleBackColor = true;
            btn记录机床位置.Click += btnGo_Click;
            // 
            // btn录制
            // 
            btn录制.Location = new Point(6, 327);
            btn录制.Name = "btn录制";
            btn录制.Size = new Size(62, 23);
            btn录制.TabIndex = 33;
            btn录制.Text = "录制";
            btn录制.UseVisualStyleBackColor = true;
            btn录制.Click += btnGo_Click;
            // 
            // txtPlayTimes
            // 
            txtPlayTimes.Location = new Point(201, 9);
            txtPlayTimes.Name = "txtPlayTimes";
            txtPlayTimes.Size = new Size(73, 21);
            txtPlayTimes.TabIndex = 35;
            txtPlayTimes.Text = "1000";
            // 
            // labPlayTimes
            // 
            labPlayTimes.BorderStyle = BorderStyle.Fixed3D;
            labPlayTimes.Location = new Point(133, 9);
            labPlayTimes.Name = "labPlayTimes";
            labPlayTimes.Size = new Size(62, 21);
            labPlayTimes.TabIndex = 34;
            // 
            // LabPlayTime
            // 
            LabPlayTime.Location = new Point(11, 12);
            LabPlayTime.Name = "LabPlayTime";
            LabPlayTime.Size = new Size(115, 18);
            LabPlayTime.TabIndex = 34;
            LabPlayTime.Text = "播放次数";
            LabPlayTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grbError
            // 
            grbError.Controls.Add(txt_i_error);
            grbError.Controls.Add(label4);
            grbError.Controls.Add(txt_z_error);
            grbError.Controls.Add(label3);
            grbError.Controls.Add(txt_y_error);
            grbError.Controls.Add(label2);
            grbError.Controls.Add(txt_x_error);
            grbError.Controls.Add(label8);
            grbError.Controls.Add(label7);
            grbError.Controls.Add(label6);
            grbError.Controls.Add(label1);
            grbError.Location = new Point(12, 473);
            grbError.Name = "grbError";
            grbError.Size = new Size(414, 49);
            grbError.TabIndex = 36;
            grbError.TabStop = false;
            grbError.Text = "精度检查";

            // 
            // txt_i_error
            // 
            txt_i_error.Location = new Point(365, 19);
            txt_i_error.Name = "txt_i_error";
            txt_i_error.Size = new Size(41, 21);
            txt_i_error.TabIndex = 35;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(352, 22);
            label4.Name = "label4";
            label4.Size = new Size(11, 12);
            label4.TabIndex = 34;
            label4.Text = "I";
            // 
            // txt_z_error
            // 
            txt_z_error.Location = new Point(263, 19);
            txt_z_error.Name = "txt_z_error";
            txt_z_error.Size = new Size(52, 21);
            txt_z_error.TabIndex = 35;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(250, 22);
            label3.Name = "label3";
            label3.Size = new Size(11, 12);
            label3.TabIndex = 34;
            label3.Text = "Z";
            // 
            // txt_y_error
            // 
            txt_y_error.Location = new Point(142, 19);
            txt_y_error.Name = "txt_y_error";
            txt_y_error.Size = new Size(48, 21);
            txt_y_error.TabIndex = 35;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(129, 22);
            label2.Name = "label2";
            label2.Size = new Size(11, 12);
            label2.TabIndex = 34;
            label2.Text = "Y";
            // 
            // txt_x_error
            // 
            txt_x_error.Location = new Point(20, 19);
            txt_x_error.Name = "txt_x_error";
            txt_x_error.Size = new Size(51, 21);
            txt_x_error.TabIndex = 35;
            txt_x_error.Text = "0.0001";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(318, 22);
            label8.Name = "label8";
            label8.Size = new Size(17, 12);
            label8.TabIndex = 34;
            label8.Text = "mm";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(196, 22);
            label7.Name = "label7";
            label7.Size = new Size(17, 12);
            label7.TabIndex = 34;
            label7.Text = "mm";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(77, 22);
            label6.Name = "label6";
            label6.Size = new Size(17, 12);
            label6.TabIndex = 34;
            label6.Text = "mm";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(7, 22);
            label1.Name = "label1";
            label1.Size = new Size(11, 12);
            label1.TabIndex = 34;
            label1.Text = "X";
            // 
            // grbMoveTest
            // 
            grbMoveTest.Controls.Add(chbIMove);
            grbMoveTest.Controls.Add(btn连续运动终止);
            grbMoveTest.Controls.Add(chbZMove);
            grbMoveTest.Controls.Add(chbXMove);
            grbMoveTest.Controls.Add(chbYMove);
            grbMoveTest.Controls.Add(btn连续运动开启);
            grbMoveTest.Location = new Point(5, 414);
            grbMoveTest.Name = "grbMoveTest";
            grbMoveTest.Size = new Size(421, 53);
            grbMoveTest.TabIndex = 33;
            grbMoveTest.TabStop = false;
            grbMoveTest.Text = "连续运动指令测试";
            // 
            // chbIMove
            // 
            chbIMove.AutoSize = true;
            chbIMove.Location = new Point(151, 25);
            chbIMove.Name = "chbIMove";
            chbIMove.RightToLeft = RightToLeft.Yes;
            chbIMove.Size = new Size(30, 16);
            chbIMove.TabIndex = 34;
            chbIMove.Text = "I";
            chbIMove.TextAlign = ContentAlignment.MiddleCenter;
            chbIMove.UseVisualStyleBackColor = true;
            // 
            // btn连续运动终止
            // 
            btn连续运动终止.Location = new Point(330, 20);
            btn连续运动终止.Name = "btn连续运动终止";
            btn连续运动终止.Size = new Size(77, 23);
            btn连续运动终止.TabIndex = 35;
            btn连续运动终止.Text = "终止";
            btn连续运动终止.UseVisualStyleBackColor = true;
            btn连续运动终止.Click += btnMoveTest_Cliclk;
            // 
            // chbZMove
            // 
            chbZMove.AutoSize = true;
            chbZMove.Location = new Point(101, 25);
            chbZMove.Name = "chbZMove";
            chbZMove.RightToLeft = RightToLeft.Yes;
            chbZMove.Size = new Size(30, 16);
            chbZMove.TabIndex = 34;
            chbZMove.Text = "Z";
            chbZMove.TextAlign = ContentAlignment.MiddleCenter;
            chbZMove.UseVisualStyleBackColor = true;
            // 
            // chbXMove
            // 
            chbXMove.AutoSize = true;
            chbXMove.Location = new Point(9, 25);
            chbXMove.Name = "chbXMove";
            chbXMove.RightToLeft = RightToLeft.Yes;
            chbXMove.Size = new Size(30, 16);
            chbXMove.TabIndex = 34;
            chbXMove.Text = "X";
            chbXMove.TextAlign = ContentAlignment.MiddleCenter;
            chbXMove.UseVisualStyleBackColor = true;
            // 
            // chbYMove
            // 
            chbYMove.AutoSize = true;
            chbYMove.Location = new Point(52, 25);
            chbYMove.Name = "chbYMove";
            chbYMove.RightToLeft = RightToLeft.Yes;
            chbYMove.Size = new Size(30, 16);
            chbYMove.TabIndex = 34;
            chbYMove.Text = "Y";
            chbYMove.TextAlign = ContentAlignment.MiddleCenter;
            chbYMove.UseVisualStyleBackColor = true;
            // 
            // btn连续运动开启
            // 
            btn连续运动开启.Location = new Point(249, 20);
            btn连续运动开启.Name = "btn连续运动开启";
            btn连续运动开启.Size = new Size(71, 23);
            btn连续运动开启.TabIndex = 35;
            btn连续运动开启.Text = "执行";
            btn连续运动开启.UseVisualStyleBackColor = true;
            btn连续运动开启.Click += btnMoveTest_Cliclk;
            // 
            // panelPlay
            // 
            panelPlay.Controls.Add(txtPlayTimes);
            panelPlay.Controls.Add(LabPlayTime);
            panelPlay.Controls.Add(labPlayTimes);
            panelPlay.Location = new Point(132, 528);
            panelPlay.Name = "panelPlay";
            panelPlay.Size = new Size(293, 39);
            panelPlay.TabIndex = 37;
            // 
            // gbOpenLoop
            // 
            gbOpenLoop.Controls.Add(cbMode);
            gbOpenLoop.Controls.Add(btnStop);
            gbOpenLoop.Controls.Add(cbZOpenLoop);
            gbOpenLoop.Controls.Add(cbYOpenLoop);
            gbOpenLoop.Controls.Add(cbXOpenLoop);
            gbOpenLoop.Controls.Add(label15);
            gbOpenLoop.Controls.Add(labelspan);
            gbOpenLoop.Controls.Add(tbDelay);
            gbOpenLoop.Controls.Add(label12);
            gbOpenLoop.Controls.Add(tbMinDist);
            gbOpenLoop.Controls.Add(labelmin);
            gbOpenLoop.Controls.Add(labelRecords);
            gbOpenLoop.Controls.Add(label10);
            gbOpenLoop.Controls.Add(tbNegativeDist);
            gbOpenLoop.Controls.Add(labelNeg);
            gbOpenLoop.Controls.Add(label9);
            gbOpenLoop.Controls.Add(labelspeed);
            gbOpenLoop.Controls.Add(tbSpeed);
            gbOpenLoop.Controls.Add(btnRun);
            gbOpenLoop.Controls.Add(labeltimes);
            gbOpenLoop.Controls.Add(tbTimes);
            gbOpenLoop.Controls.Add(tbPositiveDist);
            gbOpenLoop.Controls.Add(labelPos);
            gbOpenLoop.Location = new Point(14, 573);
            gbOpenLoop.Name = "gbOpenLoop";
            gbOpenLoop.Size = new Size(412, 216);
            gbOpenLoop.TabIndex = 38;
            gbOpenLoop.TabStop = false;
            gbOpenLoop.Text = "开环测试";
            // 
            // cbMode
            // 
            cbMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMode.FormattingEnabled = true;
            cbMode.Location = new Point(240, 145);
            cbMode.Name = "cbMode";
            cbMode.Size = new Size(152, 20);
            cbMode.TabIndex = 50;
            // 
            // btnStop
            // 
            btnStop.Enabled = false;
            btnStop.Location = new Point(240, 181);
            btnStop.Name = "btnStop";
            btnStop.Size = new Size(71, 23);
            btnStop.TabIndex = 49;
            btnStop.Text = "终止";
            btnStop.UseVisualStyleBackColor = true;
            btnStop.Click += btnStop_Click;
            // 
            // cbZOpenLoop
            // 
            cbZOpenLoop.AutoSize = true;
            cbZOpenLoop.Location = new Point(92, 149);
            cbZOpenLoop.Name = "cbZOpenLoop";
            cbZOpenLoop.Size = new Size(30, 16);
            cbZOpenLoop.TabIndex = 48;
            cbZOpenLoop.Text = "Z";
            cbZOpenLoop.UseVisualStyleBackColor = true;
            // 
            // cbYOpenLoop
            // 
            cbYOpenLoop.AutoSize = true;
            cbYOpenLoop.Location = new Point(54, 149);
            cbYOpenLoop.Name = "cbYOpenLoop";
            cbYOpenLoop.Size = new Size(30, 16);
            cbYOpenLoop.TabIndex = 47;
            cbYOpenLoop.Text = "Y";
            cbYOpenLoop.UseVisualStyleBackColor = true;
            // 
            // cbXOpenLoop
            // 
            cbXOpenLoop.AutoSize = true;
            cbXOpenLoop.Location = new Point(18, 149);
            cbXOpenLoop.Name = "cbXOpenLoop";
            cbXOpenLoop.Size = new Size(30, 16);
            cbXOpenLoop.TabIndex = 46;
            cbXOpenLoop.Text = "X";
            cbXOpenLoop.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(379, 108);
            label15.Name = "label15";
            label15.Size = new Size(17, 12);
            label15.TabIndex = 45;
            label15.Text = "ms";
            // 
            // labelspan
            // 
            labelspan.AutoSize = true;
            labelspan.Location = new Point(223, 108);
            labelspan.Name = "labelspan";
            labelspan.Size = new Size(29, 12);
            labelspan.TabIndex = 44;
            labelspan.Text = "间隔";
            // 
            // tbDelay
            // 
            tbDelay.AccessibleRole = AccessibleRole.None;
            tbDelay.Location = new Point(319, 105);
            tbDelay.Name = "tbDelay";
            tbDelay.Size = new Size(48, 21);
            tbDelay.TabIndex = 43;
            tbDelay.Text = "1000";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(171, 69);
            label12.Name = "label12";
            label12.Size = new Size(17, 12);
            label12.TabIndex = 42;
            label12.Text = "mm";
            // 
            // tbMinDist
            // 
            tbMinDist.Location = new Point(112, 66);
            tbMinDist.Name = "tbMinDist";
            tbMinDist.Size = new Size(48, 21);
            tbMinDist.TabIndex = 41;
            tbMinDist.Text = "1";
            // 
            // labelmin
            // 
            labelmin.AutoSize = true;
            labelmin.Location = new Point(16, 69);
            labelmin.Name = "labelmin";
            labelmin.Size = new Size(53, 12);
            labelmin.TabIndex = 40;
            labelmin.Text = "最小步距";
            // 
            // labelRecords
            // 
            labelRecords.AutoSize = true;
            labelRecords.ForeColor = Color.Red;
            labelRecords.Location = new Point(16, 186);
            labelRecords.Name = "labelRecords";
            labelRecords.Size = new Size(71, 12);
            labelRecords.TabIndex = 39;
            labelRecords.Text = "次数: 0 / 0";
            labelRecords.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(379, 31);
            label10.Name = "label10";
            label10.Size = new Size(17, 12);
            label10.TabIndex = 38;
            label10.Text = "mm";
            // 
            // tbNegativeDist
            // 
            tbNegativeDist.Location = new Point(320, 28);
            tbNegativeDist.Name = "tbNegativeDist";
            tbNegativeDist.Size = new Size(48, 21);
            tbNegativeDist.TabIndex = 37;
            tbNegativeDist.Text = "20";
            // 
            // labelNeg
            // 
            labelNeg.AutoSize = true;
            labelNeg.Location = new Point(224, 31);
            labelNeg.Name = "labelNeg";
            labelNeg.Size = new Size(65, 12);
            labelNeg.TabIndex = 36;
            labelNeg.Text = "反方向(mm)";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(171, 31);
            label9.Name = "label9";
            label9.Size = new Size(17, 12);
            label9.TabIndex = 35;
            label9.Text = "mm";
            // 
            // labelspeed
            // 
            labelspeed.AutoSize = true;
            labelspeed.Location = new Point(16, 108);
            labelspeed.Name = "labelspeed";
            labelspeed.Size = new Size(29, 12);
            labelspeed.TabIndex = 8;
            labelspeed.Text = "速度";
            // 
            // tbSpeed
            // 
            tbSpeed.AccessibleRole = AccessibleRole.None;
            tbSpeed.Location = new Point(112, 105);
            tbSpeed.Name = "tbSpeed";
            tbSpeed.Size = new Size(48, 21);
            tbSpeed.TabIndex = 7;
            tbSpeed.Text = "10000";
            // 
            // btnRun
            // 
            btnRun.Location = new Point(321, 181);
            btnRun.Name = "btnRun";
            btnRun.Size = new Size(71, 23);
            btnRun.TabIndex = 6;
            btnRun.Text = "执行";
            btnRun.UseVisualStyleBackColor = true;
            btnRun.Click += btnRun_Click;
            // 
            // labeltimes
            // 
            labeltimes.AutoSize = true;
            labeltimes.Location = new Point(224, 69);
            labeltimes.Name = "labeltimes";
            labeltimes.Size = new Size(29, 12);
            labeltimes.TabIndex = 5;
            labeltimes.Text = "次数";
            // 
            // tbTimes
            // 
            tbTimes.Location = new Point(320, 66);
            tbTimes.Name = "tbTimes";
            tbTimes.Size = new Size(48, 21);
            tbTimes.TabIndex = 4;
            tbTimes.Text = "50";
            // 
            // tbPositiveDist
            // 
            tbPositiveDist.Location = new Point(112, 28);
            tbPositiveDist.Name = "tbPositiveDist";
            tbPositiveDist.Size = new Size(48, 21);
            tbPositiveDist.TabIndex = 1;
            tbPositiveDist.Text = "20";
            // 
            // labelPos
            // 
            labelPos.AutoSize = true;
            labelPos.Location = new Point(16, 31);
            labelPos.Name = "labelPos";
            labelPos.Size = new Size(65, 12);
            labelPos.TabIndex = 0;
            labelPos.Text = "正方向(mm)";
            // 
            // frmDynamiMotorTest
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(438, 801);
            Controls.Add(gbOpenLoop);
            Controls.Add(panelPlay);
            Controls.Add(grbMoveTest);
            Controls.Add(grbError);
            Controls.Add(grbGoTest);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDynamiMotorTest";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "马达动态测试";
            TopMost = true;
            FormClosed += frmDynamiMotorTest_FormClosed;
            Load += frmMotorGoTest_Load;
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            grbGoTest.ResumeLayout(false);
            grbError.ResumeLayout(false);
            grbError.PerformLayout();
            grbMoveTest.ResumeLayout(false);
            grbMoveTest.PerformLayout();
            panelPlay.ResumeLayout(false);
            panelPlay.PerformLayout();
            gbOpenLoop.ResumeLayout(false);
            gbOpenLoop.PerformLayout();
            ResumeLayout(false);
        }

        IContainer components = null;

        DataGridView dgv;
        GroupBox grbGoTest;
        GroupBox grbMoveTest;
        CheckBox chbIMove;
        CheckBox chbZMove;
        CheckBox chbYMove;
        Button btn连续运动终止;
        Button btn连续运动开启;
        CheckBox chbXMove;
        Button btn录制;
        Button btn终止;
        Button btn播放;
        Button btn加载;
        Button btn保存;
        Button btn记录镜头位置;
        Button btn记录机床位置;
        GroupBox grbError;
        TextBox txt_i_error;
        Label label4;
        TextBox txt_z_error;
        Label label3;
        TextBox txt_y_error;
        Label label2;
        TextBox txt_x_error;
        Label label1;
        TextBox txtPlayTimes;
        Label labPlayTimes;
        Label LabPlayTime;
        Panel panelPlay;
        Label label8;
        Label label7;
        Label label6;
        GroupBox gbOpenLoop;
        Label labelPos;
        Label labelspeed;
        Button btnRun;
        Label labeltimes;
        Label label10;
        Label labelNeg;
        Label label9;
        public TextBox tbSpeed;
        public TextBox tbTimes;
        public TextBox tbPositiveDist;
        public TextBox tbNegativeDist;
        Label labelRecords;
        Label label12;
        public TextBox tbMinDist;
        Label labelmin;
        Label label15;
        Label labelspan;
        public TextBox tbDelay;
        CheckBox cbZOpenLoop;
        CheckBox cbYOpenLoop;
        CheckBox cbXOpenLoop;
        Button btnStop;
        ComboBox cbMode;

        /// <summary>
        /// Cycle count for playback and continuous move, read from txtPlayTimes when each one
        /// starts.
        /// </summary>
        private int PlayTimes;

        /// <summary>
        /// Clamped playback tolerances compared against real_data differences; set on Play before
        /// the worker starts.
        /// </summary>
        double x_error;
        double y_error;
        double z_error;
        double i_error;

        /// <summary>
        /// Copies of the continuous-move checkboxes taken at start and read by MoveThread instead
        /// of the controls.
        /// </summary>
        private bool x_move_done;
        private bool y_move_done;
        private bool z_move_done;
        private bool i_move_done;
        /// <summary>
        /// Owner token for playback and continuous move, compared with the current thread in
        /// GoRunActive. Volatile, so worker threads see a new thread or null assigned on the UI
        /// thread.
        /// </summary>
        private volatile Thread goThread;
        /// <summary>
        /// Shared run flag for all three tests and every loop in them; being static, it outlives a
        /// single form instance.
        /// </summary>
        public static bool IsRuning;      
    }
}
