/*
 * Lets an operator drive a motion controller by hand: each handler reads values from text boxes,
 * checks them, and passes them to motor objects taken from the device singleton. Single-axis moves
 * and stops go to g_Motor, straight G01 moves go to g_MotorG01, and arc moves go to g_MotorG02.
 * The form is one lazily created instance, and that instance is cleared when the form closes.
 * Handlers share the axis field and the IsAbsClose mode flag. The arc handlers write the computed
 * angle, radius and center back into the boxes, so one arc button's output becomes the next
 * button's input.
 */
using System;
using System.Windows.Forms;
using Interface = DalleVia_Interface;
using CLR = DalleVia_Interface.CLR;

namespace DorriRia
{
    partial class frmMotorCmdTest : Form
    {
        #region 不用修改的代码
        /// <summary>
        /// Holds the single form; FormClosing sets it back to null, so the next Instance access
        /// builds a new window instead of returning the closed one.
        /// </summary>
        private static frmMotorCmdTest _Instance = null;
        public static frmMotorCmdTest Instance
        {
            get
            {
                // Creates the form on first access; the constructor is private, so this getter is
                // the only way to obtain the form.
                if (_Instance == null)
                {
                    _Instance = new frmMotorCmdTest();
                }
                return frmMotorCmdTest._Instance;
            }
        }

        /// <summary>
        /// These references are filled in the Load handler, not the constructor, so they are set
        /// only once the form has loaded.
        /// </summary>
        private CLR.ControlDevice g_Device;
        private CLR.ILineScale g_LineScale;
        private CLR.IMotor g_Motor;
        //Motor Cmd
        private CLR.IMotorLine g_MotorG01;
        private CLR.IMotorCircle g_MotorG02;
        private CLR.MachinePar g_ConPar;
        private CLR.ILamp g_Light;
        private CLR.SdkGUI g_SdkGUI;
        private CLR.RefHome g_RefHome;
        private CLR.PulseCompute g_PulseCompute;

        /// <summary>
        /// Axis number shared between handlers: the single-axis move and stop buttons overwrite it
        /// each time they parse the Axis box, and the slider handler changes the speed of whichever
        /// axis was parsed last, starting at 0.
        /// </summary>
        private int axis;
        /// <summary>
        /// Acceleration sent with every slider speed change; 150000 at load, then replaced from the
        /// Acc box in the continuous-motion group by the Setting button.
        /// </summary>
        private int chang_chang_acc;
        #endregion

        /// <summary>
        /// True while the precision-mode radio is chosen; it is passed to the closed-loop XYZ G01
        /// move and to every arc call, so flipping the radios changes how all of those commands are
        /// sent.
        /// </summary>
        private bool IsAbsClose = true;

        private frmMotorCmdTest()
        {
            InitializeComponent();
        }

        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        private void frmMotorCmdTest_Load(object sender, EventArgs e)
        {
            // The motor, line and arc objects are read from the device singleton's members; this
            // form creates none of them.
            g_Device = CLR.ControlDevice.Instance;

            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;

            //Motor Cmd
            g_MotorG01 = g_Device.g_MotorLine;
            g_MotorG02 = g_Device.g_MotorCircle;

            g_ConPar = CLR.MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_SdkGUI = CLR.SdkGUI.Instance;
            g_RefHome = CLR.RefHome.Instance;
            g_PulseCompute = CLR.PulseCompute.Instance;

            // Sets the shared axis to 0 and the slider acceleration to 150000 before the Setting
            // handler runs, so a bad Acc box still leaves a usable value. With the box defaults
            // "100000" and "150000", the call sets the slider's top end to 100000 and keeps
            // 150000.
            axis = 0;
            chang_chang_acc = 150000;
            // Called with null sender and args; the handler reads neither.
            btn_Chang_Setting_Click(null, null);

            // Assigning Checked from code does not raise the Click event, so IsAbsClose is not
            // changed here; the radios only mirror its starting value of true.
            rabPrecisionMode.Checked = IsAbsClose;
            rabTimeMode.Checked = !IsAbsClose;
        }

        private void frmMotorCmdTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the field lets Instance build a fresh form after this one closes.
            _Instance = null;
        }

        #region 不用修改的代码

        // 输入参数:
        // direction : 方向(1或者-1)：1表示坐标轴的正方向 -1表示坐标轴的负方向

        private void btnImdMove_Click(object sender, EventArgs e)
        {
            int direction = 0;
            int speed = 0;
            bool bflag = false;

            // A failed parse, or any value other than 1 or -1, takes the same error path: a
            // message, then the box text is selected and focused so the user can retype it. For
            // example, "2" and "abc" both end here.
            bflag = int.TryParse(txt_move_dir.Text, out direction);
            if (bflag)
            {
                if (direction != 1 && direction != -1)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_dir.SelectAll();
                txt_move_dir.Focus();
                return;
            }

            // Parses straight into the shared axis field, so later slider drags act on this axis;
            // only 0 to 3 passes.
            bflag = int.TryParse(txt_move_axis.Text, out axis);
            if (bflag)
            {
                if (axis < 0 || axis > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_axis.SelectAll();
                txt_move_axis.Focus();
                return;
            }

            bflag = int.TryParse(txt_move_speed.Text, out speed);
            if (bflag)
            {
                // Speed must lie between 0 and 4000000 inclusive; 4000001 or any negative number
                // is rejected.
                if (speed < 0 || speed > 4000000)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_speed.SelectAll();
                txt_move_speed.Focus();
                return;
            }

            // Reached only when all three boxes have passed; the command gets direction and speed
            // but no acceleration, unlike the Accel move button.
            g_Motor.Motor_Axis_VMove(axis, direction, speed);
        }

        /// <summary>
        /// Runs the same direction, axis and speed checks as Imd move, then takes an acceleration
        /// from the Acc box, also limited to 0..4000000, and sends all four values in one call.
        /// </summary>
        private void btnAccelMove_Click(object sender, EventArgs e)
        {
            int direction = 0;
            int speed = 0;
            int acceleration = 0;
            bool bflag = false;

            bflag = int.TryParse(txt_move_dir.Text, out direction);
            if (bflag)
            {
                if (direction != 1 && direction != -1)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_dir.SelectAll();
                txt_move_dir.Focus();
                return;
            }

            bflag = int.TryParse(txt_move_axis.Text, out axis);
            if (bflag)
            {
                if (axis < 0 || axis > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_axis.SelectAll();
                txt_move_axis.Focus();
                return;
            }

            bflag = int.TryParse(txt_move_speed.Text, out speed);
            if (bflag)
            {
                if (speed < 0 || speed > 4000000)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_speed.SelectAll();
                txt_move_speed.Focus();
                return;
            }

            bflag = int.TryParse(txt_move_acc.Text, out acceleration);
            if (bflag)
            {
                if (acceleration < 0 || acceleration > 4000000)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_acc.SelectAll();
                txt_move_acc.Focus();
                return;
            }

            g_Motor.Motor_Axis_AMove(axis, direction, speed, acceleration);
        }

        /// <summary>
        /// Needs only a valid axis, which it also stores in the shared field; the stop call takes
        /// no rate.
        /// </summary>
        private void btnImdStop_Click(object sender, EventArgs e)
        {
            bool bflag = false;

            bflag = int.TryParse(txt_move_axis.Text, out axis);
            if (bflag)
            {
                if (axis < 0 || axis > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_axis.SelectAll();
                txt_move_axis.Focus();
                return;
            }

            g_Motor.Motor_Axis_Stop(axis);
        }

        private void btnDeclStop_Click(object sender, EventArgs e)
        {
            int deceleration = 0;
            bool bflag = false;

            bflag = int.TryParse(txt_move_axis.Text, out axis);
            if (bflag)
            {
                if (axis < 0 || axis > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_axis.SelectAll();
                txt_move_axis.Focus();
                return;
            }

            bflag = int.TryParse(txt_move_dcc.Text, out deceleration);
            if (bflag)
            {
                // Deceleration from the Dcc box may go up to 16000000, four times the speed and
                // acceleration limit used by the move buttons.
                if (deceleration < 0 || deceleration > 16000000)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_dcc.SelectAll();
                txt_move_dcc.Focus();
                return;
            }

            g_Motor.Motor_Axis_Decel_Stop(axis, deceleration);
        }

        /// <summary>
        /// Reads only the Dcc box with the same 0..16000000 limit; the Axis box is neither read nor
        /// checked, and the shared axis keeps its value.
        /// </summary>
        private void btnAllDeclStop_Click(object sender, EventArgs e)
        {
            int deceleration = 0;
            bool bflag = false;

            bflag = int.TryParse(txt_move_dcc.Text, out deceleration);
            if (bflag)
            {
                if (deceleration < 0 || deceleration > 16000000)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_move_dcc.SelectAll();
                txt_move_dcc.Focus();
                return;
            }

            g_Motor.Motor_All_Decel_Stop(deceleration);
        }

        private void btnAllImdStop_Click(object sender, EventArgs e)
        {
            // Has no input to check, so every click reaches the motor call.
            g_Motor.Motor_All_Stop();
        }

        /// <summary>
        /// Applies the continuous-motion settings in two steps: the Target speed box becomes the
        /// slider's Maximum, then the Acc box becomes the acceleration used while dragging.
        /// </summary>
        private void btn_Chang_Setting_Click(object sender, EventArgs e)
        {
            int data;
            // If the speed box fails, the handler returns before the Acc box is read, so neither
            // value changes; if only Acc fails, the new Maximum is already in place.
            if (!Int32.TryParse(txt_chang_speed.Text, out data))
            {
                MessageBox.Show("Data error");
                txt_chang_speed.SelectAll();
                txt_chang_speed.Focus();
                return;
            }
            // A TrackBar pulls its Value down to a new Maximum below it. For example, typing 50000
            // with the slider at 80000 leaves the slider at 50000, while the label keeps its old
            // text until the next Scroll.
            tak_chang_speed.Maximum = data;

            if (!Int32.TryParse(txt_change_acc.Text, out data))
            {
                MessageBox.Show("Data error");
                txt_change_acc.SelectAll();
                txt_change_acc.Focus();
                return;
            }
            chang_chang_acc = data;
        }

        private void tak_chang_speed_Scroll(object sender, EventArgs e)
        {
            // Runs on every slider move; the label always shows the new value, even when no
            // command is sent.
            int data = tak_chang_speed.Value;
            lab_chang_speed.Text = data.ToString();

            // The speed change is sent only when the done check for the shared axis returns 0; for
            // any other result the slider moves and the motor gets nothing. For example, after Imd
            // move on axis 2 and with the default acceleration, dragging to 30000 sends (2, 30000,
            // 150000).
            if (g_Motor.Motor_Axis_Check_Done(axis) == 0)
            {
                g_Motor.Motor_Axis_Change_Speed(axis, data, chang_chang_acc);//XY的加速度暂时不做要求，用一个大一点的数就行了
            }
        }

        // open : TRUE表示打开抱闸，FALSE表示关闭抱闸
        private void chb_open_z_motor_break_Click(object sender, EventArgs e)
        {
            // A CheckBox toggles Checked before raising Click, so the value passed is the new
            // state. The box starts checked in the designer, and nothing is sent until the first
            // click.
            g_Motor.Motor_Brake(chb_open_z_motor_break.Checked);
        }

        // G01指令
        // x : 移动的目标X坐标
        // y : 移动的目标Y坐标
        // z : 移动的目标Z坐标
        private void btn_probe_back_setting_Click(object sender, EventArgs e)
        {
            // Coordinates are parsed as doubles, so values such as 12.5 are accepted; the boxes
            // are checked in X, Y, Z order and the first failure stops the rest.
            double x = 0;
            double y = 0;
            double z = 0;
            if (!Double.TryParse(txt_x_probe_back.Text, out x))
            {
                MessageBox.Show("Data error");
                txt_x_probe_back.SelectAll();
                txt_x_probe_back.Focus();
                return;
            }
            if (!Double.TryParse(txt_y_probe_back.Text, out y))
            {
                MessageBox.Show("Data error");
                txt_y_probe_back.SelectAll();
                txt_y_probe_back.Focus();
                return;
            }
            if (!Double.TryParse(txt_z_probe_back.Text, out z))
            {
                MessageBox.Show("Data error");
                txt_z_probe_back.SelectAll();
                txt_z_probe_back.Focus();
                return;
            }

            g_MotorG01.G01_Probe_Back(x, y, z);
        }

        // G01指令
        // velocity : 运动过程中的速度
        // x : 移动的目标X坐标
        // y : 移动的目标Y坐标
        // z : 移动的目标Z坐标
        private void btn_xyz_imd_open_go_Click(object sender, EventArgs e)
        {
            // Coordinates here are parsed as Int32, so "12.5" is rejected although the closed-loop
            // buttons accept it; the speed comes from the Imd Speed box.
            int x = 0;
            int y = 0;
            int z = 0;
            int v = 0;
            if (!Int32.TryParse(txt_x_g01.Text, out x))
            {
                MessageBox.Show("Data error");
                txt_x_g01.SelectAll();
                txt_x_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_y_g01.Text, out y))
            {
                MessageBox.Show("Data error");
                txt_y_g01.SelectAll();
                txt_y_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_z_g01.Text, out z))
            {
                MessageBox.Show("Data error");
                txt_z_g01.SelectAll();
                txt_z_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_imd_go_speed.Text, out v))
            {
                MessageBox.Show("Data error");
                txt_imd_go_speed.SelectAll();
                txt_imd_go_speed.Focus();
                return;
            }

            // Four-argument open-cycle form with the speed first and the integer coordinates after
            // it.
            g_MotorG01.G01_Open_Cycle(v, x, y, z);
        }

        // G01指令
        // velocity : 运动过程中的速度
        // x : 移动的目标X坐标
        // y : 移动的目标Y坐标
        // z : 移动的目标Z坐标
        private void btn_xyz_accel_open_go_Click(object sender, EventArgs e)
        {
            int x = 0;
            int y = 0;
            int z = 0;
            int v = 0;
            if (!Int32.TryParse(txt_x_g01.Text, out x))
            {
                MessageBox.Show("Data error");
                txt_x_g01.SelectAll();
                txt_x_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_y_g01.Text, out y))
            {
                MessageBox.Show("Data error");
                txt_y_g01.SelectAll();
                txt_y_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_z_g01.Text, out z))
            {
                MessageBox.Show("Data error");
                txt_z_g01.SelectAll();
                txt_z_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_imd_go_speed.Text, out v))
            {
                MessageBox.Show("Data error");
                txt_imd_go_speed.SelectAll();
                txt_imd_go_speed.Focus();
                return;
            }

            g_MotorG01.G01_Open_Cycle(v, x, y, z);
        }

        // G01指令
        // velocity : 运动过程中的速度
        // x : 移动的目标X坐标
        // y : 移动的目标Y坐标
        // z : 移动的目标Z坐标
        private void btn_xyz_imd_close_go_Click(object sender, EventArgs e)
        {
            // Coordinates are doubles and the speed is an Int32, so this call resolves to the
            // (int, double, double, double) closed-cycle form rather than the integer open-cycle
            // one.
            double x = 0;
            double y = 0;
            double z = 0;
            int v = 0;
            if (!Double.TryParse(txt_x_g01.Text, out x))
            {
                MessageBox.Show("Data error");
                txt_x_g01.SelectAll();
                txt_x_g01.Focus();
                return;
            }
            if (!Double.TryParse(txt_y_g01.Text, out y))
            {
                MessageBox.Show("Data error");
                txt_y_g01.SelectAll();
                txt_y_g01.Focus();
                return;
            }
            if (!Double.TryParse(txt_z_g01.Text, out z))
            {
                MessageBox.Show("Data error");
                txt_z_g01.SelectAll();
                txt_z_g01.Focus();
                return;
            }
            if (!Int32.TryParse(txt_imd_go_speed.Text, out v))
            {
                MessageBox.Show("Data error");
                txt_imd_go_speed.SelectAll();
                txt_imd_go_speed.Focus();
                return;
            }

            g_MotorG01.G01_Closed_Cycle(v, x, y, z);
        }

        // G01指令
        // x : 移动的目标X坐标
        // y : 移动的目标Y坐标
        // z : 移动的目标Z坐标
        private void btn_xyz_accel_close_go_Click(object sender, EventArgs e)
        {
            // Reads no speed box; the call passes the coordinates together with the current mode
            // flag, so this is the only XYZ G01 button whose command depends on the mode radios.
            double x = 0;
            double y = 0;
            double z = 0;
            if (!Double.TryParse(txt_x_g01.Text, out x))
            {
                MessageBox.Show("Data error");
                txt_x_g01.SelectAll();
                txt_x_g01.Focus();
                return;
            }
            if (!Double.TryParse(txt_y_g01.Text, out y))
            {
                MessageBox.Show("Data error");
                txt_y_g01.SelectAll();
                txt_y_g01.Focus();
                return;
            }
            if (!Double.TryParse(txt_z_g01.Text, out z))
            {
                MessageBox.Show("Data error");
                txt_z_g01.SelectAll();
                txt_z_g01.Focus();
                return;
            }

            g_MotorG01.G01_Closed_Cycle(x, y, z, IsAbsClose);
        }

        // G01指令
        // velocity : 运动过程中的速度
        // m_pulse : 移动的目标步长坐标
        private void btn_i_imd_open_go_Click(object sender, EventArgs e)
        {
            int m_pulse = 0;
            int v = 0;
            if (!Int32.TryParse(txt_i.Text, out m_pulse))
            {
                MessageBox.Show("Data error");
                txt_i.SelectAll();
                txt_i.Focus();
                return;
            }
            if (!Int32.TryParse(txt_imd_go_speed.Text, out v))
            {
                MessageBox.Show("Data error");
                txt_imd_go_speed.SelectAll();
                txt_imd_go_speed.Focus();
                return;
            }

            g_MotorG01.G01_Open_Cycle(v, m_pulse);
        }

        // G01指令
        // m_pulse : 移动的目标步长坐标
        private void btn_i_accel_close_go_Click(object sender, EventArgs e)
        {
            int m_pulse = 0;
            if (!Int32.TryParse(txt_i.Text, out m_pulse))
            {
                MessageBox.Show("Data error");
                txt_i.SelectAll();
                txt_i.Focus();
                return;
            }

            // Passes false as the second argument whatever the mode radios show, whereas the XYZ
            // closed-loop button passes IsAbsClose.
            g_MotorG01.G01_Closed_Cycle(m_pulse, false);
        }

        #endregion

        /*圆弧差补*/
         private void IJK()
        {
            // Turns the arc center last computed by g_MotorG02 into offsets from the point in the
            // linear X/Y/Z boxes, and shows those offsets in the I/J/K boxes.
            double x = 0;
            double y = 0;
            double z = 0;
            // Parse results are ignored: a failed parse leaves 0, so an empty or bad box counts as
            // coordinate 0.
            double.TryParse(txt_x_g01.Text, out x);
            double.TryParse(txt_y_g01.Text, out y);
            double.TryParse(txt_z_g01.Text, out z);

            // Each offset is center minus start; for example, Ox 10 with an X box of 3 gives I =
            // 7.
            double I = g_MotorG02.Ox - x;
            double J = g_MotorG02.Oy - y;
            double K = g_MotorG02.Oz - z;

            // The format gives five decimals, so 7 shows as "7.00000"; the width of 1 adds no
            // padding.
            txt_I_center_point.Text = string.Format("{0,1:F5}",I);
            txt_J_center_point.Text = string.Format("{0,1:F5}",J);
            txt_K_center_point.Text = string.Format("{0,1:F5}",K);
        }

        // 对圆弧差补实体圆心xyz和坐标系IJK
        private void btn_Go_G02_IJK_Click(object sender, EventArgs e)
        {
            // Reads the end point and the I/J/K offsets straight from their boxes, sends them to
            // G02_IJK, and writes back the angle, radius and center the arc object computed.
            // Unlike the other arc buttons, it does not call IJK afterwards, so the I/J/K boxes
            // keep what was typed.
            int control_plane = 0;
            // The G02 radio, checked by default, gives true; choosing G03 gives false.
            bool rotate_dir = rad_g02.Checked;
            double x_end = 0;
            double y_end = 0;
            double z_end = 0;
            double i_real_parameter = 0;
            double j_real_parameter = 0;
            double k_real_parameter = 0;
            bool bflag = false;

            bflag = Int32.TryParse(txt_control_plane.Text, out control_plane);
            if (bflag)
            {
                // Plane must be 1, 2 or 3; the box defaults to 1.
                if (control_plane < 1 || control_plane > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_control_plane.SelectAll();
                txt_control_plane.Focus();
                return;
            }

            bflag = Double.TryParse(txt_x_end_point.Text, out x_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_x_end_point.SelectAll();
                txt_x_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_y_end_point.Text, out y_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_y_end_point.SelectAll();
                txt_y_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_z_end_point.Text, out z_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_z_end_point.SelectAll();
                txt_z_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_I_center_point.Text, out i_real_parameter);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_I_center_point.SelectAll();
                txt_I_center_point.Focus();
                return;
            }
            bflag = Double.TryParse(txt_J_center_point.Text, out j_real_parameter);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_J_center_point.SelectAll();
                txt_J_center_point.Focus();
                return;
            }
            bflag = Double.TryParse(txt_K_center_point.Text, out k_real_parameter);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_K_center_point.SelectAll();
                txt_K_center_point.Focus();
                return;
            }

            // A false result is treated as an arc parameter error and sends control to the else
            // branch.
            bflag = g_MotorG02.G02_IJK(IsAbsClose, control_plane, rotate_dir, x_end, y_end, z_end, i_real_parameter, j_real_parameter, k_real_parameter);
            if (bflag)
            {
                // OA is read in radians and shown in degrees: π/2 becomes 90 and π becomes 180.
                double angle = g_MotorG02.OA;
                angle = angle * 180d / Math.PI;
                txt_center_angle.Text = angle.ToString();

                txt_R.Text = g_MotorG02.R.ToString();

                txt_x_center_point.Text = g_MotorG02.Ox.ToString();
                txt_y_center_point.Text = g_MotorG02.Oy.ToString();
                txt_z_center_point.Text = g_MotorG02.Oz.ToString();
            }
            else
            {
                // On failure the center boxes keep their old text; only the angle and radius boxes
                // are cleared.
                txt_center_angle.Text = "";
                txt_R.Text = "";
                MessageBox.Show("Arc parameter error!");
            }
        }
        // 运动坐标系IJK
        private void btn_G02_GO_Click(object sender, EventArgs e)
        {
            // Works like Go IJK, except the offsets come from the center boxes minus the start
            // point in the linear boxes, and IJK refreshes the I/J/K boxes after a success.
            int control_plane = 0;
            bool rotate_dir = rad_g02.Checked;
            double x_end = 0;
            double y_end = 0;
            double z_end = 0;
            double i_real_parameter = 0;
            double j_real_parameter = 0;
            double k_real_parameter = 0;
            bool bflag = false;

            bflag = Int32.TryParse(txt_control_plane.Text, out control_plane);
            if (bflag)
            {
                if (control_plane < 1 || control_plane > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_control_plane.SelectAll();
                txt_control_plane.Focus();
                return;
            }

            bflag = Double.TryParse(txt_x_end_point.Text, out x_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_x_end_point.SelectAll();
                txt_x_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_y_end_point.Text, out y_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_y_end_point.SelectAll();
                txt_y_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_z_end_point.Text, out z_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_z_end_point.SelectAll();
                txt_z_end_point.Focus();
                return;
            }

            // This button reads the center X/Y/Z boxes and passes them as offsets from the start
            // point in the linear-move boxes, as IJK() computes the I/J/K boxes.
            bflag = Double.TryParse(txt_x_center_point.Text, out i_real_parameter);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_x_center_point.SelectAll();
                txt_x_center_point.Focus();
                return;
            }
            bflag = Double.TryParse(txt_y_center_point.Text, out j_real_parameter);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_y_center_point.SelectAll();
                txt_y_center_point.Focus();
                return;
            }
            bflag = Double.TryParse(txt_z_center_point.Text, out k_real_parameter);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_z_center_point.SelectAll();
                txt_z_center_point.Focus();
                return;
            }

            // These parse results are ignored, so an empty or bad start box counts as 0.
            double x_start, y_start, z_start;
            double.TryParse(txt_x_g01.Text, out x_start);
            double.TryParse(txt_y_g01.Text, out y_start);
            double.TryParse(txt_z_g01.Text, out z_start);
            i_real_parameter -= x_start;
            j_real_parameter -= y_start;
            k_real_parameter -= z_start;

            bflag = g_MotorG02.G02_IJK(IsAbsClose, control_plane, rotate_dir, x_end, y_end, z_end, i_real_parameter, j_real_parameter, k_real_parameter);
            if (bflag)
            {
                double angle = g_MotorG02.OA;
                angle = angle * 180d / Math.PI;
                txt_center_angle.Text = angle.ToString();

                txt_R.Text = g_MotorG02.R.ToString();

                // The center boxes receive the computed center, which IJK then turns into offsets;
                // pressing Go again reads this computed center, not the one typed before.
                txt_x_center_point.Text = g_MotorG02.Ox.ToString();
                txt_y_center_point.Text = g_MotorG02.Oy.ToString();
                txt_z_center_point.Text = g_MotorG02.Oz.ToString();
                IJK();
            }
            else
            {
                txt_center_angle.Text = "";
                txt_R.Text = "";
                MessageBox.Show("Arc parameter error!");
            }
        }

        // 运动坐标系IJK
        private void btn_G02_Complete_Click(object sender, EventArgs e)
        {
            // Full-circle variant: the Center angle box is never read, and 360 degrees is used on
            // every click, together with the center point and plane.
            int control_plane = 0;
            bool rotate_dir = rad_g02.Checked;
            double center_angle = 360;//度
            double x_center_point = 0;
            double y_center_point = 0;
            double z_center_point = 0;
            bool bflag = false;

            bflag = Int32.TryParse(txt_control_plane.Text, out control_plane);
            if (bflag)
            {
                if (control_plane < 1 || control_plane > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_control_plane.SelectAll();
                txt_control_plane.Focus();
                return;
            }

            bflag = Double.TryParse(txt_x_center_point.Text, out x_center_point);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_x_center_point.SelectAll();
                txt_x_center_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_y_center_point.Text, out y_center_point);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_y_center_point.SelectAll();
                txt_y_center_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_z_center_point.Text, out z_center_point);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_z_center_point.SelectAll();
                txt_z_center_point.Focus();
                return;
            }

            // 360 × π / 180 = 2π, about 6.2832, is the radian value G02_A receives.
            center_angle = center_angle * Math.PI / 180;

            // The arc is defined by angle and center only; none of the end point boxes is read.
            bflag = g_MotorG02.G02_A(IsAbsClose, control_plane, rotate_dir, center_angle, x_center_point, y_center_point, z_center_point);
            if (bflag)
            {
                double angle = g_MotorG02.OA;
                angle = angle * 180 / Math.PI;
                txt_center_angle.Text = angle.ToString();

                txt_R.Text = g_MotorG02.R.ToString();

                txt_x_center_point.Text = g_MotorG02.Ox.ToString();
                txt_y_center_point.Text = g_MotorG02.Oy.ToString();
                txt_z_center_point.Text = g_MotorG02.Oz.ToString();
                IJK();
            }
            else
            {
                // On failure only the R box is cleared; the angle and center boxes keep their
                // text.
                txt_R.Text = "";
                MessageBox.Show("Arc parameter error!");
            }
        }

        /// <summary>
        /// Like Go Complete, but the sweep angle comes from the Center angle box, entered in
        /// degrees.
        /// </summary>
        private void btn_G02_OA_Click(object sender, EventArgs e)
        {
            int control_plane = 0;
            bool rotate_dir = rad_g02.Checked;
            double center_angle = 0;//度
            double x_center_point = 0;
            double y_center_point = 0;
            double z_center_point = 0;
            bool bflag = false;

            bflag = Int32.TryParse(txt_control_plane.Text, out control_plane);
            if (bflag)
            {
                if (control_plane < 1 || control_plane > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_control_plane.SelectAll();
                txt_control_plane.Focus();
                return;
            }

            bflag = Double.TryParse(txt_x_center_point.Text, out x_center_point);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_x_center_point.SelectAll();
                txt_x_center_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_y_center_point.Text, out y_center_point);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_y_center_point.SelectAll();
                txt_y_center_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_z_center_point.Text, out z_center_point);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_z_center_point.SelectAll();
                txt_z_center_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_center_angle.Text, out center_angle);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_center_angle.SelectAll();
                txt_center_angle.Focus();
                return;
            }

            // Degrees to radians: 90 becomes π/2, about 1.5708; values that are negative or above
            // 360 are passed on unchanged, for G02_A to judge.
            center_angle = center_angle * Math.PI / 180;

            bflag = g_MotorG02.G02_A(IsAbsClose, control_plane, rotate_dir, center_angle, x_center_point, y_center_point, z_center_point);
            if (bflag)
            {
                double angle = g_MotorG02.OA;
                angle = angle * 180 / Math.PI;
                // The box then shows OA as computed by the arc object, which replaces the value
                // that was typed.
                txt_center_angle.Text = angle.ToString();

                txt_R.Text = g_MotorG02.R.ToString();

                txt_x_center_point.Text = g_MotorG02.Ox.ToString();
                txt_y_center_point.Text = g_MotorG02.Oy.ToString();
                txt_z_center_point.Text = g_MotorG02.Oz.ToString();
                IJK();
            }
            else
            {
                txt_R.Text = "";
                MessageBox.Show("Arc parameter error!");
            }
        }

        // 运动坐标系IJK
        private void btn_G02_R_Click(object sender, EventArgs e)
        {
            // Builds an arc from a radius and an end point; the center, angle and offsets are all
            // computed by the arc object and written back.
            int control_plane = 0;
            bool rotate_dir = rad_g02.Checked;
            double x_end = 0;
            double y_end = 0;
            double z_end = 0;
            double R = 0;
            bool bflag = false;

            bflag = Int32.TryParse(txt_control_plane.Text, out control_plane);
            if (bflag)
            {
                if (control_plane < 1 || control_plane > 3)
                {
                    bflag = false;
                }
            }
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_control_plane.SelectAll();
                txt_control_plane.Focus();
                return;
            }

            bflag = Double.TryParse(txt_x_end_point.Text, out x_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_x_end_point.SelectAll();
                txt_x_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_y_end_point.Text, out y_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_y_end_point.SelectAll();
                txt_y_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_z_end_point.Text, out z_end);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_z_end_point.SelectAll();
                txt_z_end_point.Focus();
                return;
            }

            bflag = Double.TryParse(txt_R.Text, out R);
            if (!bflag)
            {
                MessageBox.Show("Data error");
                txt_R.SelectAll();
                txt_R.Focus();
                return;
            }

            // Note the argument order: the radius comes before the end point coordinates.
            bflag = g_MotorG02.G02_R(IsAbsClose, control_plane, rotate_dir, R, x_end, y_end, z_end);
            if (bflag)
            {
                double angle = g_MotorG02.OA;
                angle = angle * 180 / Math.PI;
                txt_center_angle.Text = angle.ToString();

                txt_R.Text = g_MotorG02.R.ToString();

                txt_x_center_point.Text = g_MotorG02.Ox.ToString();
                txt_y_center_point.Text = g_MotorG02.Oy.ToString();
                txt_z_center_point.Text = g_MotorG02.Oz.ToString();
                IJK();
            }
            else
            {
                // On failure the angle and center boxes are cleared, while the R box keeps the
                // typed radius so it can be edited.
                txt_center_angle.Text = "";
                txt_x_center_point.Text = "";
                txt_y_center_point.Text = "";
                txt_z_center_point.Text = "";
                MessageBox.Show("Arc parameter error!");
            }
        }


        // 绝对时间模式选择
        private void rabPrecisionMode_Click(object sender, EventArgs e)
        {
            // Both mode radios use this handler; comparing the sender picks the mode, so a click
            // on the precision radio sets true and a click on the time radio sets false.
            IsAbsClose = (sender == rabPrecisionMode);
        }

        /// <summary>
        /// Joystick state is tracked in this field, starting false to match the box, which the
        /// designer leaves unchecked.
        /// </summary>
        private bool IsJoytickEnable = false;
        private void chbJoystickEnable_Click(object sender, EventArgs e)
        {
            // The click has already toggled Checked; flipping the field and writing it back keeps
            // the box and the field equal, and every click sends the new state to the motor.
            IsJoytickEnable = !IsJoytickEnable;
            chbJoystickEnable.Checked = IsJoytickEnable;
            g_Motor.joystick_enable(IsJoytickEnable);
        }

        private void chb_open_z_motor_decl_Click(object sender, EventArgs e)
        {
            bool isopen = chb_open_z_motor_decl.Checked;
            // The same flag is repeated into four entries, matching the four axis numbers 0 to 3
            // that the move buttons accept. The box starts checked, but nothing is sent until it
            // is clicked.
            bool[] isExit = new bool[] { isopen, isopen, isopen, isopen };
            g_Motor.DeclSwitch(isExit);
        }
    }
}
