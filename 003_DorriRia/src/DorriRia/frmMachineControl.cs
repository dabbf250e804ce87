/*
 * A singleton always-on-top jog panel that moves axes 0 to 3 in three ways: hold-to-move buttons,
 * click-started moves ended by a 50 ms timer or the stop button, and targeted moves to typed
 * coordinates or to stored lens positions. Load must run before any handler, because it fills the
 * device, motor and parameter fields that every handler uses. The click-started moves share the
 * moving flags with timer_Tick and btnStop_Click, and each path clears them and re-enables the
 * buttons it disabled. The form's position and size are restored from an INI file on load and
 * written back on closing and on every location change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    /// <summary>
    /// 机床控制
    /// </summary>
    internal partial class frmMachineControl : Form
    {

        #region MEMBERS
        DateTime dt1 = DateTime.Now;
        DateTime dt2 = DateTime.Now;

        /// <summary>
        /// These stay null until frmMachineControl_Load assigns them from the device and parameter
        /// singletons.
        /// </summary>
        ControlDevice g_Device;
        ILineScale g_LineScale;
        IMotor g_Motor;
        IMotorLine g_MotorG01;
        MachinePar g_ConPar;
        ILamp g_Light;
        AutoProofResolver g_AutoProof;

        /// <summary>
        /// Flipped by btnSize_Click to choose between its two client sizes.
        /// </summary>
        bool SizeFlag = false;

        /// <summary>
        /// Filled in Load from the auto-proof resolver, and indexed by the combo box SelectedIndex,
        /// so combo item i and entry i refer to the same position.
        /// </summary>
        int[] i_go_pos_list;//定位表
        /// <summary>
        /// Static, so it outlives a closed form: the next instance from Instance shows the same
        /// combo selection, and -1 means no selection yet.
        /// </summary>
        public static int i_go_index = -1;//变倍上次选择

        /// <summary>
        /// Set by btn_move_MouseUpToMove when a click-started move begins, and cleared by
        /// timer_Tick when a switch or limit reports, or by btnStop_Click.
        /// </summary>
        bool zIsMoveing = false;
        bool iIs_n_Moveing = false;
        bool iIs_p_Moveing = false;

        #endregion

        #region PROPERTIES
        static frmMachineControl _Instance = null;
        /// <summary>
        /// 当前实例
        /// </summary>
        public static frmMachineControl Instance
        {
            get
            {
                // FormClosing sets _Instance back to null, so an access after closing builds a
                // fresh form instead of returning the closed one.
                if (frmMachineControl._Instance == null)
                {
                    frmMachineControl._Instance = new frmMachineControl();
                }
                return frmMachineControl._Instance;
            }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// 构造器
        /// </summary>
        private frmMachineControl()
        {
            InitializeComponent();

            // Load then calls Serialize(true), which sets Size from the INI file, so this size
            // only holds until the form loads.
            this.ClientSize = new System.Drawing.Size(247, 339);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMachineControl_Load(object sender, EventArgs e)
        {
            Serialize(true);

            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_AutoProof = AutoProofResolver.Instance;
            // Load must run before camera_pos_list is read on the next line.
            g_AutoProof.Load();

            i_go_pos_list = AutoProofResolver.Instance.camera_pos_list;

            cbxSelectGoPos.Items.Clear();
            // Assumes camera_pos_list holds at least 12 entries; a shorter list throws here. F0
            // prints whole numbers, e.g. 1500.0 becomes "1500".
            for (int i = 0; i < 12; i++)
            {
                cbxSelectGoPos.Items.Add(string.Format("{0,1:F0}", i_go_pos_list[i]));
            }
            cbxSelectGoPos.SelectedIndex = i_go_index;


            // The track bar spans 0 to 100, so a stored scale outside that range makes this
            // assignment throw.
            trackBarScale.Value = g_ConPar.move_xyz_speed_scale;
            labMoveScale.Text = g_ConPar.move_xyz_speed_scale.ToString();

            //普通数据格式化
            string XYZ_Format = "";
            // The line-scale resolution index sets the decimals shown: with index 2, a position of
            // 12.3 is shown as "12.3000", while indices 0 or 1 give five places and 4 or 5 give
            // three.
            switch (g_ConPar.par.xyz_linescale_resolution_index)
            {
                case 0:
                case 1:
                    XYZ_Format = "{0,1:F5}";
                    break;
                case 2:
                case 3:
                    XYZ_Format = "{0,1:F4}";
                    break;
                case 4:
                case 5:
                    XYZ_Format = "{0,1:F3}";
                    break;
            }
            txt_x_go.Text = string.Format(XYZ_Format, g_Device.real_data[0]);
            txt_y_go.Text = string.Format(XYZ_Format, g_Device.real_data[1]);
            txt_z_go.Text = "0";

            // With camera motor type 0, the two click-started axis 3 buttons are disabled and only
            // the hold buttons remain, which then drive axis 3 through Motor_Axis_VMove.
            if (g_ConPar.par.m_camera_motor_type == 0)
            {
                btn_i_p_Left_move.Enabled = false;
                btn_i_p_move.Enabled = true;
                btn_i_n_move.Enabled = true;
                btn_i_n_right_move.Enabled  = false;
            }
            LanguageGUI();
        }
        private void frmMachineControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the window geometry, then the auto-proof data, then drops the singleton so
            // Instance builds a new form next time.
            Serialize(false);
            g_AutoProof.Save();
            frmMachineControl._Instance = null;
        }

        /// <summary>
        /// 轴动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_move_MouseDown(object sender, MouseEventArgs e)
        {
            btn_move_MouseDownUp(sender, true);
        }
        private void btn_move_MouseUp(object sender, MouseEventArgs e)
        {
            btn_move_MouseDownUp(sender, false);
        }
        /// <summary>
        /// A one-shot gate: the first MouseDown clears it and issues the move, any later MouseDown
        /// is ignored until a MouseUp sets it back.
        /// </summary>
        bool IsMotorEnableMoveing = true;



        /// <summary>
        /// 准动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGo_Click(object sender, EventArgs e)
        {
            double posX = 0;
            double posY = 0;
            double posZ = 0;
            double tmp = 0;
            // Unchecked axes keep their current position, read from real_data slots 0 to 2 in
            // coordinate mode and slots 6 to 8 otherwise.
            if (this.g_ConPar.IsCoordinateMode)
            {
                posX = this.g_Device.real_data[0];
                posY = this.g_Device.real_data[1];
                posZ = this.g_Device.real_data[2];
            }
            else
            {
                posX = this.g_Device.real_data[6];
                posY = this.g_Device.real_data[7];
                posZ = this.g_Device.real_data[8];
            }

            // An axis takes the typed value only when its box is checked and the text parses;
            // otherwise it silently keeps its current position. Example: X checked with "12.5" and
            // Y unchecked gives posX 12.5 and the current posY.
            if (chb_X.Checked && double.TryParse(this.txt_x_go.Text, out tmp))
            {
                posX = tmp;
            }
            if (chb_Y.Checked && double.TryParse(this.txt_y_go.Text, out tmp))
            {
                posY = tmp;
            }
            if (chb_Z.Checked && double.TryParse(this.txt_z_go.Text, out tmp))
            {
                posZ = tmp;
            }

            // The same mode flag that chose the default slots is passed along with the target.
            g_MotorG01.G01_Closed_Cycle(posX, posY, posZ, true, this.g_ConPar.IsCoordinateMode);
        }

        /// <summary>
        /// Wired to MouseUp only, so a single click starts a move that keeps running after release.
        /// The pressed button or its opposite is disabled and a flag is set, and timer_Tick or
        /// btnStop_Click later stops the axis and clears both.
        /// </summary>
        private void btn_move_MouseUpToMove(object sender, MouseEventArgs e)
        {
            int Axis = 0;
            int dir = 0;
            int speed = 0;
            int acc = 0;

            if (btn_z_p_up_move == sender)
            {
                Axis = 2;
                dir = 1;
                speed = g_ConPar.move_z_up_speed;
                acc = g_ConPar.move_z_up_acc;
                btn_z_p_up_move.Enabled = false;
                zIsMoveing = true;
            }
            else if (btn_i_n_right_move == sender)
            {
                Axis = 3;
                dir = 1;
                speed = g_ConPar.move_i_speed;
                acc = g_ConPar.move_i_acc;
                // Starting a move in the positive direction disables the negative-direction
                // button, and timer_Tick re-enables that same button when the move ends.
                btn_i_p_Left_move.Enabled = false;
                iIs_p_Moveing = true;
            }
            else if (btn_i_p_Left_move == sender)
            {
                Axis = 3;
                dir = -1;
                speed = g_ConPar.move_i_speed;
                acc = g_ConPar.move_i_acc;
                btn_i_n_right_move.Enabled = false;
                iIs_n_Moveing =true;
            }

            // The speed scale applies to axes 0 to 2 only. Example: a scale of 50 and a speed of
            // 1001 give 500.5 + 0.5, truncated to 501.
            if (Axis <= 2)
            {
                speed = (int)((g_ConPar.move_xyz_speed_scale / 100.0 * speed) + 0.5);
            }

            g_Motor.Motor_Axis_AMove(Axis, dir, speed, acc);
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            btn_z_p_up_move.Enabled = true;
            // The side buttons are re-enabled only when the camera motor type is not 0, the same
            // rule Load uses.
            btn_i_p_Left_move.Enabled = g_ConPar.par.m_camera_motor_type != 0;
            btn_i_n_right_move.Enabled = g_ConPar.par.m_camera_motor_type != 0;
            zIsMoveing = false;
            iIs_n_Moveing = false;
            iIs_p_Moveing = false;

            // The stop uses the largest of the four deceleration values, raised to at least 50000.
            // Example: if the largest is 30000, the stop uses 50000, while 80000 is used as is.
            int dcc = new int[] { g_ConPar.move_xy_dcc, g_ConPar.move_z_up_dcc, g_ConPar.move_z_down_dcc, g_ConPar.move_i_dcc }.Max();
            if (dcc < 50000)
            {
                dcc = 50000;
            }
            g_Motor.Motor_All_Decel_Stop(dcc);
        }

        /// <summary>
        /// 定时器检测限位和减速原点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Runs every 50 ms. For each click-started move, a switch or limit result with the
            // same sign as the direction of travel stops that axis, clears its flag and re-enables
            // the button that was disabled.
            if (zIsMoveing)
            {
                if (g_Motor.Motor_Axis_Check_Decl_Switch(2)>0 || g_Motor.Motor_Axis_Check_Limit(2) > 0)
                {
                    zIsMoveing = false;
                    btn_z_p_up_move.Enabled = true;
                    g_Motor.Motor_Axis_Decel_Stop(2, g_ConPar.move_z_up_dcc);
                }
            }
            if (iIs_n_Moveing)
            {
                if (g_Motor.Motor_Axis_Check_Decl_Switch(3) < 0 || g_Motor.Motor_Axis_Check_Limit(3) < 0)
                {
                    iIs_n_Moveing= false;
                    btn_i_n_right_move.Enabled = true;
                    g_Motor.Motor_Axis_Decel_Stop(3, g_ConPar.move_i_dcc);
                }
            }

            if (iIs_p_Moveing)
            {
                if (g_Motor.Motor_Axis_Check_Decl_Switch(3) > 0 || g_Motor.Motor_Axis_Check_Limit(3) > 0)
                {
                    iIs_p_Moveing = false;
                    btn_i_p_Left_move.Enabled = true;
                    g_Motor.Motor_Axis_Decel_Stop(3,g_ConPar.move_i_dcc);
                }
            }
        }

        /// <summary>
        /// 按下轴动移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="IsMouseDown"></param>
        private void btn_move_MouseDownUp(object sender, bool IsMouseDown)
        {
            //取轴编号
            int Axis = 0;
            int dir = 0;
            int speed = 0;
            int acc = 0;
            int dcc = 0;
            // Each hold button maps to an axis, a direction and the matching speed, acc and dcc
            // values. Note that btn_x_p_move sends dir -1 and btn_x_n_move sends dir +1, while the
            // y, z and i buttons follow their own mapping below.
            if (btn_x_p_move == sender)
            {
                Axis = 0;
                dir = -1;
                speed = g_ConPar.move_xy_speed;
                acc = g_ConPar.move_xy_acc;
                dcc = g_ConPar.move_xy_dcc;
            }

            else if (btn_x_n_move == sender)
            {
                Axis = 0;
                dir = 1;
                speed = g_ConPar.move_xy_speed;
                acc = g_ConPar.move_xy_acc;
                dcc = g_ConPar.move_xy_dcc;
            }
            else if (btn_y_n_move == sender)
            {
                Axis = 1;
                dir = -1;
                speed = g_ConPar.move_xy_speed;
                acc = g_ConPar.move_xy_acc;
                dcc = g_ConPar.move_xy_dcc;
            }
            else if (btn_y_p_move == sender)
            {
                Axis = 1;
                dir = 1;
                speed = g_ConPar.move_xy_speed;
                acc = g_ConPar.move_xy_acc;
                dcc = g_ConPar.move_xy_dcc;
            }
            else if (btn_z_n_move == sender)
            {
                Axis = 2;
                dir = -1;
                speed = g_ConPar.move_z_down_speed;
                acc = g_ConPar.move_z_down_acc;
                dcc = g_ConPar.move_z_down_dcc;
            }
            else if (btn_z_p_move == sender)
            {
                Axis = 2;
                dir = 1;
                speed = g_ConPar.move_z_up_speed;
                acc = g_ConPar.move_z_up_acc;
                dcc = g_ConPar.move_z_up_dcc;
            }
            else if (btn_i_p_move == sender)
            {
                Axis = 3;
                dir = -1;
                speed = g_ConPar.move_i_speed;
                acc = g_ConPar.move_i_acc;
                dcc = g_ConPar.move_i_dcc;
            }
            else if (btn_i_n_move == sender)
            {
                Axis = 3;
                dir = 1;
                speed = g_ConPar.move_i_speed;
                acc = g_ConPar.move_i_acc;
                dcc = g_ConPar.move_i_dcc;
            }

            if (IsMouseDown)
            {
                if (IsMotorEnableMoveing)
                {
                    IsMotorEnableMoveing = false;

                    if (Axis <= 2)
                    {
                        speed = (int)((g_ConPar.move_xyz_speed_scale / 100.0 * speed) + 0.5);
                    }
                    // With camera motor type 0, axis 3 takes only a direction, and the speed and
                    // acc values are not passed.
                    if (Axis == 3 && g_ConPar.par.m_camera_motor_type == 0)
                    {
                        g_Motor.Motor_Axis_VMove(dir);
                    }
                    else
                    {
                        g_Motor.Motor_Axis_AMove(Axis, dir, speed, acc);
                    }
                }
            }
            else
            {
                IsMotorEnableMoveing = true;
                // Releasing a hold button stops every axis, not just the one it moved, using the
                // released button's dcc.
                g_Motor.Motor_All_Decel_Stop(dcc);
            }
        }

        /// <summary>
        /// 控制窗体尺寸
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSize_Click(object sender, EventArgs e)
        {
            SizeFlag = !SizeFlag;
            if (SizeFlag)
            {
                ClientSize = new System.Drawing.Size(361, 476);
            }
            else
            {
                ClientSize = new System.Drawing.Size(253, 288);
            }
        }

        private void trackBarScale_Scroll(object sender, EventArgs e)
        {
            // The stored scale is read by every later XYZ move in both move handlers.
            g_ConPar.move_xyz_speed_scale = trackBarScale.Value;
            labMoveScale.Text = g_ConPar.move_xyz_speed_scale.ToString();
        }

        /// <summary>
        /// 窗体位置尺寸读写
        /// </summary>
        /// <param name="IsRead"></param>
        private void Serialize(bool IsRead)
        {
            int x = 0;
            int y = 0;
            int w = 0;
            int h = 0;
            // The path is relative to the application startup folder, and all four values sit in
            // the Setting section.
            IniFileEx ini = new IniFileEx(Application.StartupPath + "\\machine\\FormSetting\\frmMachineControl.INI");
            ini.Section = "Setting";
            if (IsRead)
            {
                // The second arguments 100, 100, 263 and 387 are passed as defaults to Read.
                ini.Read<int>("X", 100, out x);
                ini.Read<int>("Y", 100, out y);
                ini.Read<int>("W", 263, out w);
                ini.Read<int>("H", 387, out h);
                this.Location = new System.Drawing.Point(x, y);
                this.Size = new System.Drawing.Size(w, h);
            }
            else
            {
                x = this.Location.X;
                y = this.Location.Y;
                w = this.Size.Width;
                h = this.Size.Height;
                ini.Write<int>("X", x);
                ini.Write<int>("Y", y);
                ini.Write<int>("W", w);
                ini.Write<int>("H", h);
            }
        }


        #endregion

        private void cbxSelectGoPos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int index = cbxSelectGoPos.SelectedIndex;
            // A SelectedIndex of -1 is ignored before anything is stored or moved.
            if (index <= -1)
                return;

            // Kept in the static field so a reopened form restores this choice.
            i_go_index = cbxSelectGoPos.SelectedIndex;
            ControlDevice cDevice = ControlDevice.Instance;
            MachinePar conPar = MachinePar.Instance;
            // Camera motor type 3 sends the stored position to the lens motor; other types run a
            // closed-cycle G01 move with it.
            if (conPar.par.m_camera_motor_type == 3)//脉冲
            {
                cDevice.g_LensMotor.Go(i_go_pos_list[index]);

            }
            else
            {
                g_MotorG01.G01_Closed_Cycle(i_go_pos_list[index], true);
            }
        }

        private void frmMachineControl_LocationChanged(object sender, EventArgs e)
        {
            
            // This fires on every location change, so dragging the window rewrites the INI file
            // repeatedly.
            Serialize(false);
        }
        /// <summary>
        /// Replaces the designer's label and title text with localized strings, and is called at
        /// the end of Load.
        /// </summary>
        public void LanguageGUI()
        {
            labIGoPos.Text = Lang.Load("STR_2134");
            this.Text = Lang.Load("STR_2135");
        }
    }
}
