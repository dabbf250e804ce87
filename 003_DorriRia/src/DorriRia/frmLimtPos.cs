using System;
using System.Windows.Forms;
using System.Threading;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    public partial class frmLimtPos : Form
    {
        /// <summary>
        /// Backing field for the lazily created single window; cleared on close so the next
        /// Instance call builds a fresh form.
        /// </summary>
        private static frmLimtPos _Instance;
        /// <summary>
        /// Hardware and parameter handles, filled in frmLimtPos_Load; handlers that use them assume
        /// Load has already run.
        /// </summary>
        ControlDevice g_Device;
        ILineScale g_LineScale;
        IMotor g_Motor;
        IMotorLine g_MotorG01;
        MachinePar g_ConPar;
        ILamp g_Light;
        /// <summary>
        /// Numeric format for the X, Y and Z boxes, chosen in Load from the linear-scale resolution
        /// index.
        /// </summary>
        string strFmt = "";

        /// <summary>
        /// False only while RunFindLimtPos is moving axes; the Stop button sets it back to true to
        /// end that run's wait loops, and FormClosing refuses to close while it is false.
        /// </summary>
        public bool IsStop = true;
        /// <summary>
        /// Mirrors the two check boxes; the click handlers toggle these and push them back to
        /// Checked, so field and box stay equal as long as Load set them equal.
        /// </summary>
        bool IsLimtEable = true;
        bool IsGoMidPos = true;

        /// <summary>
        /// Localized message texts filled by LanguageGUI: slot 0 is the reference warning shown in
        /// Load, slot 1 the auto-import confirmation.
        /// </summary>
        string[] strLangArray = new string[100];
        private frmLimtPos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form on first access; the constructor is private so callers must go through
        /// here.
        /// </summary>
        public static frmLimtPos Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frmLimtPos();
                }
                return _Instance;
            }
        }

        private void frmLimtPos_Load(object sender, EventArgs e)
        {
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            // The I-axis import buttons are usable only when m_camera_motor_type is nonzero.
            this.btnI2.Enabled = this.g_ConPar.par.m_camera_motor_type != 0;
            this.btnI1.Enabled = (this.g_ConPar.par.m_camera_motor_type != 0);
            // Indices 0–1 give five decimals (12.3 shows as "12.30000"), 2–3 four and 4–5 three;
            // any other index leaves strFmt unchanged.
            switch (g_ConPar.par.xyz_linescale_resolution_index)
            {
                case 0:
                case 1:
                    strFmt = "{0,1:F5}";
                    break;
                case 2:
                case 3:
                    strFmt = "{0,1:F4}";
                    break;
                case 4:
                case 5:
                    strFmt = "{0,1:F3}";
                    break;
            }

            // The worker immediately Invokes back to the UI thread, which runs the delegate only
            // once it processes messages again, after Load returns; by then LanguageGUI has filled
            // strLangArray[0].
            Thread th = new Thread(new ThreadStart(delegate
            {
                this.Invoke(new Action(delegate
                {
                    // With any absolute-position flag set, the low three bits of RefLibFlag must
                    // all be clear and those of RefFlag all set; otherwise every top-level
                    // control, and through the panel its children, is disabled and a warning is
                    // shown.
                    if(g_ConPar.par.x_abs_flag || g_ConPar.par.y_abs_flag || g_ConPar.par.z_abs_flag)
                    {
                        UInt32 Flag = g_Device.RefFlag;
                        bool a = (g_Device.RefLibFlag & 0x07) == 0;
                        bool b = (Flag & 0x07) == 0x07;
                        if(!(a && b))
                        {
                            foreach(Control ct in Controls)
                            {
                                ct.Enabled = false;
                            }
                            MessageBox.Show(strLangArray[0]);
                        }
                    }
                    IsLimtEable = g_ConPar.limt_pos.IsLimtEnabled;
                    IsGoMidPos = g_ConPar.limt_pos.IsGoMidPos;
                    chbLimtEable.Checked = IsLimtEable;
                    chbGoMidPos.Checked = IsGoMidPos;
                    txt_x_p_limt_pos.Text = string.Format(strFmt, g_ConPar.limt_pos.x_p_pos);
                    txt_y_p_limt_pos.Text = string.Format(strFmt, g_ConPar.limt_pos.y_p_pos);
                    txt_z_p_limt_pos.Text = string.Format(strFmt, g_ConPar.limt_pos.z_p_pos);
                    txt_i_p_limt_pos.Text = string.Format("{0,1:F0}", g_ConPar.limt_pos.i_p_pos);
                    txt_x_n_limt_pos.Text = string.Format(strFmt, g_ConPar.limt_pos.x_n_pos);
                    txt_y_n_limt_pos.Text = string.Format(strFmt, g_ConPar.limt_pos.y_n_pos);
                    txt_z_n_limt_pos.Text = string.Format(strFmt, g_ConPar.limt_pos.z_n_pos);
                    txt_i_n_limt_pos.Text = string.Format("{0,1:F0}", g_ConPar.limt_pos.i_n_pos);

                }));
                
            }));
            th.Start();
            LanguageGUI();
        }

        private void frmLimtPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel closing while an automatic run is moving axes; otherwise drop the singleton
            // so a later Instance call creates a new form.
            if (!IsStop) { e.Cancel = true; return; }
            _Instance = null;
        }

        private void btnAutoImport_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before any motion; anything but Yes leaves the form unchanged.
            if (MessageBox.Show( strLangArray[1], "", MessageBoxButtons.YesNo) !=
                DialogResult.Yes)
            {
                return;
            }

            foreach (Control con in Controls)
            {
                con.Enabled = false;
            }
            // Everything else is locked, but Stop stays usable so the run can be cancelled.
            btnStop.Enabled = true;
            new Thread(RunFindLimtPos).Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Setting IsStop makes the waiting loops in RunFindLimtPos exit, after which the run
            // returns without further moves.
            IsStop = true;
            g_Motor.Motor_All_Stop();
            foreach (Control con in Controls)
            {
                con.Enabled = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each limit is replaced only if its text parses; a box holding "abc" keeps the
            // previously saved value.
            double val =0;
            if (Double.TryParse(txt_x_p_limt_pos.Text, out val))
                g_ConPar.limt_pos.x_p_pos = val;
            if (Double.TryParse(txt_y_p_limt_pos.Text, out val))
                g_ConPar.limt_pos.y_p_pos = val;
            if (Double.TryParse(txt_z_p_limt_pos.Text, out val))
                g_ConPar.limt_pos.z_p_pos = val;
            if (Double.TryParse(txt_i_p_limt_pos.Text, out val))
                g_ConPar.limt_pos.i_p_pos = val;
            if (Double.TryParse(txt_x_n_limt_pos.Text, out val))
                g_ConPar.limt_pos.x_n_pos = val;
            if (Double.TryParse(txt_y_n_limt_pos.Text, out val))
                g_ConPar.limt_pos.y_n_pos = val;
            if (Double.TryParse(txt_z_n_limt_pos.Text, out val))
                g_ConPar.limt_pos.z_n_pos = val;
            if (Double.TryParse(txt_i_n_limt_pos.Text, out val))
                g_ConPar.limt_pos.i_n_pos = val;
            g_ConPar.limt_pos.IsLimtEnabled = this.chbLimtEable.Checked;
            g_ConPar.limt_pos.IsGoMidPos = this.chbGoMidPos.Checked;

            this.Close();
            // Notifies the main GUI after the parameters are written.
            SdkGUI.Instance.OnLimtPosDone();
        }

        /// <summary>
        /// 手动导入
        /// </summary>
        private void btnInport_Click(object sender, EventArgs e)
        {
            // Buttons ending in 1 fill the positive limit and those ending in 2 the negative one,
            // from real_data slots 0–3 for X, Y, Z and I; only the branch matching the sender
            // runs.
            if (btnX1 == sender)
                txt_x_p_limt_pos.Text = string.Format(strFmt, g_Device.real_data[0]);
            if (btnY1 == sender)
                txt_y_p_limt_pos.Text = string.Format(strFmt, g_Device.real_data[1]);
            if (btnZ1 == sender)
                txt_z_p_limt_pos.Text = string.Format(strFmt, g_Device.real_data[2]);
            if (btnI1 == sender)
                txt_i_p_limt_pos.Text = string.Format("{0,1:F0}", g_Device.real_data[3]);

            if (btnX2 == sender)
                txt_x_n_limt_pos.Text = string.Format(strFmt, g_Device.real_data[0]);
            if (btnY2 == sender)
                txt_y_n_limt_pos.Text = string.Format(strFmt, g_Device.real_data[1]);
            if (btnZ2 == sender)
                txt_z_n_limt_pos.Text = string.Format(strFmt, g_Device.real_data[2]);
            if (btnI2 == sender)
                txt_i_n_limt_pos.Text = string.Format("{0,1:F0}", g_Device.real_data[3]);
        }

        private void chbLimtEable_Click(object sender, EventArgs e)
        {
            // The check box has already flipped its own Checked on click; assigning the toggled
            // field restores agreement between the two.
            IsLimtEable = !IsLimtEable;
            chbLimtEable.Checked = IsLimtEable;
        }

        private void chb回到中间位置_Click(object sender, EventArgs e)
        {
            IsGoMidPos = !IsGoMidPos;
            chbGoMidPos.Checked = IsGoMidPos;
        }

        private void btn读取_Click(object sender, EventArgs e)//读取
        {
            double[] pos = new double[10];
            g_Motor.LogicLimit(pos, false);
            // Also reads the controller's enable state into IsLimtEable, which then drives the
            // check box.
            g_Motor.LogicLimit(ref IsLimtEable, false);

            //x 轴的正负限位
            txt_x_p_limt_pos.Text = string.Format(strFmt, pos[0]);
            txt_x_n_limt_pos.Text = string.Format(strFmt, pos[1]);

            //y 轴的正负限位
            txt_y_p_limt_pos.Text = string.Format(strFmt, pos[2]);
            txt_y_n_limt_pos.Text = string.Format(strFmt, pos[3]);

            //z 轴的正负限位
            txt_z_p_limt_pos.Text = string.Format(strFmt, pos[4]);
            txt_z_n_limt_pos.Text = string.Format(strFmt, pos[5]);

            chbLimtEable.Checked = IsLimtEable;
        }

        private void btn写入_Click(object sender, EventArgs e)//写入
        {
            double[] pos = new double[10];
            // Takes the check box as the enable state to send.
            IsLimtEable = chbLimtEable.Checked;

            // TryParse leaves 0 in a slot whose text does not parse, so that limit is sent as 0;
            // slots 6–9 stay 0.
            double.TryParse(txt_x_p_limt_pos.Text, out pos[0]);
            double.TryParse(txt_x_n_limt_pos.Text, out pos[1]);

            double.TryParse(txt_y_p_limt_pos.Text, out pos[2]);
            double.TryParse(txt_y_n_limt_pos.Text, out pos[3]);

            double.TryParse(txt_z_p_limt_pos.Text, out pos[4]);
            double.TryParse(txt_z_n_limt_pos.Text, out pos[5]);

            g_Motor.LogicLimit(pos, true);

            g_Motor.LogicLimit(ref IsLimtEable, true);
        }

        /// <summary>
        /// Runs on its own thread: drives every present axis forward, records the positive limits,
        /// drives back, records the negative ones, optionally moves to the midpoint, then
        /// re-enables the form. Results reach only the text boxes, not MachinePar, until OK is
        /// pressed.
        /// </summary>
        void RunFindLimtPos()
        {
            IsStop = false;
            bool isX = g_ConPar.par.x_MotorExist;
            bool isY = g_ConPar.par.y_MotorExist;
            bool isZ = g_ConPar.par.z_MotorExist;
            bool isI = g_ConPar.par.i_MotorExist;

            // Speeds are reduced from the normal moves: move_xy_speed 1000 gives 600,
            // move_z_up_speed 1001 gives 500 by integer division.
            int xy_speed = (int)(g_ConPar.move_xy_speed * 0.6);
            int xy_acc = g_ConPar.move_xy_acc;

            int z_speed_up = g_ConPar.move_z_up_speed/2;
            int z_acc_up = g_ConPar.move_z_up_acc;

            int z_speed_dn = (int)(g_ConPar.move_z_down_speed * 0.6);
            int z_acc_dn = g_ConPar.move_z_down_acc;

            int i_speed = g_ConPar.move_i_speed;
            int i_acc = g_ConPar.move_i_acc;

            // Start from the saved limits so an absent axis keeps its stored value in the boxes.
            double x_p_pos = g_ConPar.limt_pos.x_p_pos;
            double y_p_pos = g_ConPar.limt_pos.y_p_pos;
            double z_p_pos = g_ConPar.limt_pos.z_p_pos;
            double i_p_pos = g_ConPar.limt_pos.i_p_pos;
            double x_n_pos = g_ConPar.limt_pos.x_n_pos;
            double y_n_pos = g_ConPar.limt_pos.y_n_pos;
            double z_n_pos = g_ConPar.limt_pos.z_n_pos;
            double i_n_pos = g_ConPar.limt_pos.i_n_pos;
            bool IsEnabled = false;

            // The closure reads the local variables each time it runs, so every Invoke shows the
            // latest values. IsEnabled stays false until the run ends, which keeps the controls
            // disabled unless a stop has re-enabled them.
            Action ac = new Action(delegate
            {
                txt_x_p_limt_pos.Text = string.Format(strFmt, x_p_pos);
                txt_y_p_limt_pos.Text = string.Format(strFmt, y_p_pos);
                txt_z_p_limt_pos.Text = string.Format(strFmt, z_p_pos);
                txt_i_p_limt_pos.Text = string.Format("{0,1:F0}", i_p_pos);
                txt_x_n_limt_pos.Text = string.Format(strFmt, x_n_pos);
                txt_y_n_limt_pos.Text = string.Format(strFmt, y_n_pos);
                txt_z_n_limt_pos.Text = string.Format(strFmt, z_n_pos);
                txt_i_n_limt_pos.Text = string.Format("{0,1:F0}", i_n_pos);

                foreach (Control con in Controls)
                {
                    con.Enabled = IsEnabled || IsStop;
                }
            });

            // Clear any motion already in progress before starting the forward moves.
            g_Motor.Motor_All_Stop();
            Thread.Sleep(100);

            if (isZ)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.Z,(int)Direc.Forward, z_speed_up, z_acc_up);
                Thread.Sleep(100);
            }
            if (isX)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.X, (int)Direc.Forward, xy_speed, xy_acc);
                Thread.Sleep(100);
            }
            if (isY)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.Y, (int)Direc.Forward, xy_speed, xy_acc);
                Thread.Sleep(100);
            }
            if (isI && g_ConPar.par.m_camera_motor_type == 1)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.I, (int)Direc.Forward, i_speed, i_acc);
                Thread.Sleep(100);
            }

            // Polls every 100 ms until all four axes report done, including axes not moved here; a
            // Stop press ends the wait early.
            while (!IsStop)
            {
                if (g_Motor.Motor_Axis_Check_Done((int)Axis.X) == 1
                    && g_Motor.Motor_Axis_Check_Done((int)Axis.Y) == 1
                    && g_Motor.Motor_Axis_Check_Done((int)Axis.Z) == 1
                    && g_Motor.Motor_Axis_Check_Done((int)Axis.I) == 1)
                    break;
                Thread.Sleep(100);
            }
            // A stop has already re-enabled the controls, so it returns before they are disabled.
            if (IsStop)
                return;
            this.Invoke(ac);

            // Lets the readout settle before sampling positions.
            Thread.Sleep(200);

            if (isX)
            {
                x_p_pos = g_Device.real_data[0];
            }
            if (isY)
            {
                y_p_pos = g_Device.real_data[1];
            }
            if (isZ)
            {
                z_p_pos = g_Device.real_data[2];
            }
            if (isI && g_ConPar.par.m_camera_motor_type == 1)
            {
                i_p_pos = g_Device.real_data[3];
            }
            this.Invoke(ac);

            // Z moves back at the down speed rather than the up speed used forward.
            if (isZ)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.Z, (int)Direc.Back, z_speed_dn, z_acc_dn);
                Thread.Sleep(100);
            }
            if (isX)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.X, (int)Direc.Back, xy_speed, xy_acc);
                Thread.Sleep(100);
            }
            if (isY)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.Y, (int)Direc.Back, xy_speed, xy_acc);
                Thread.Sleep(100);
            }
            if (isI && g_ConPar.par.m_camera_motor_type == 1)
            {
                g_Motor.Motor_Axis_AMove((int)Axis.I, (int)Direc.Back, i_speed, i_acc);
                Thread.Sleep(100);
            }

            while (!IsStop)
            {
                if (g_Motor.Motor_Axis_Check_Done((int)Axis.X) == 1
                    && g_Motor.Motor_Axis_Check_Done((int)Axis.Y) == 1
                    && g_Motor.Motor_Axis_Check_Done((int)Axis.Z) == 1
                    && g_Motor.Motor_Axis_Check_Done((int)Axis.I) == 1)
                    break;
                Thread.Sleep(100);
            }

            // A Stop during the backward moves leaves the positive results in the boxes and skips
            // the rest.
            if (IsStop)
                return;
            Thread.Sleep(200);

            if (isX)
            {
                x_n_pos = g_Device.real_data[0];
            }
            if (isY)
            {
                y_n_pos = g_Device.real_data[1];
            }
            if (isZ)
            {
                z_n_pos = g_Device.real_data[2];
            }
            if (isI && g_ConPar.par.m_camera_motor_type == 1)
            {
                i_n_pos = g_Device.real_data[3];
            }
            this.Invoke(ac);

            // Midpoint of the two limits, e.g. n = -5 and p = 95 gives 45; an absent axis uses its
            // current position so it does not move.
            double mid_x_pos = isX ? (x_n_pos + x_p_pos) / 2 : g_Device.real_data[0];
            double mid_y_pos = isY ? (y_n_pos + y_p_pos) / 2 : g_Device.real_data[1];
            double mid_z_pos = isZ ? (z_n_pos + z_p_pos) / 2 : g_Device.real_data[2];
            if (IsGoMidPos)
            {
                // Moves X, Y and Z to the midpoint together, then waits for all axes as before.
                g_MotorG01.G01_Closed_Cycle(mid_x_pos, mid_y_pos, mid_z_pos,false);
                while (!IsStop)
                {
                    if (g_Motor.Motor_Axis_Check_Done((int)Axis.X) == 1
                        && g_Motor.Motor_Axis_Check_Done((int)Axis.Y) == 1
                        && g_Motor.Motor_Axis_Check_Done((int)Axis.Z) == 1
                        && g_Motor.Motor_Axis_Check_Done((int)Axis.I) == 1)
                        break;
                    Thread.Sleep(100);
                }
                Thread.Sleep(100);
            }

            // Marks the run finished so closing is allowed, and the final Invoke enables every
            // control.
            IsStop = true;
            IsEnabled = true;
            this.Invoke(ac);
        }


        /// <summary>
        /// Loads all visible texts and the two message strings through Lang.Load; Load calls it
        /// after starting the worker thread.
        /// </summary>
        public void LanguageGUI()
        {
            lab_n_limt_pos.Text = Lang.Load("STR_2098");
            lab_p_limt_pos.Text = Lang.Load("STR_2099");

            btnX1.Text = Lang.Load("STR_2100");
            btnY1.Text = Lang.Load("STR_2100");
            btnZ1.Text = Lang.Load("STR_2100");
            btnI1.Text = Lang.Load("STR_2100");

            btnX2.Text = Lang.Load("STR_2100");
            btnY2.Text = Lang.Load("STR_2100");
            btnZ2.Text = Lang.Load("STR_2100");
            btnI2.Text = Lang.Load("STR_2100");

            this.btn读取.Text = Lang.Load("STR_2101");
            this.btn写入.Text = Lang.Load("STR_2102");

            this.chbLimtEable.Text = Lang.Load("STR_2103");
            this.chbGoMidPos.Text = Lang.Load("STR_2104");

            this.btnAutoImport.Text = Lang.Load("STR_2105");
            this.btnStop.Text = Lang.Load("STR_2106");
            this.btnOk.Text = Lang.Load("STR_2107");

            strLangArray[0] = Lang.Load("STR_2108");
            strLangArray[1] = Lang.Load("STR_2109");


        }
    }
}
