/*
 * Runs machine homing (reference search) on a background thread and reports per-axis and overall
 * results. Start records which axes to home, turns the probe off and picks one of four routines
 * from the worktable model, the protocol and the absolute flags. Each routine drives motors
 * through g_Motor and g_MotorG01, arms reference capture through g_LineScale, and polls
 * g_Device.real_data until a reading passes a threshold, motion ends or home_stop is raised. Every
 * exit path leaves home_stop true when Done runs, and Done turns the probe back on and raises
 * HomeDone. StartFirstCheckHome only reads the reference flags and moves nothing.
 */
using System;
using System.Threading;
using System.Windows.Forms;





namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Single shared homing controller. The worker thread writes the result fields, and callers
    /// read them through the properties; home_stop is the only signal between Stop and the running
    /// routine.
    /// </summary>
    public class RefHome
    {
        /// <summary>
        /// Created on first read of Instance and kept for the life of the process.
        /// </summary>
        private static RefHome _Instance;
        /// <summary>
        /// These four flags are true when the matching home_dir entry was nonzero at Start. Several
        /// routines use them to preset _IsAxisFindOk (an axis that was not requested counts as
        /// found), and UsbEvOnRef and OldOnRef use them to decide which axes to search.
        /// </summary>
        private bool x_ref_done;
        private bool y_ref_done;
        private bool z_ref_done;
        private bool i_ref_done;
        /// <summary>
        /// These four fields hold the signed per-axis direction copied from home_dir, where 0 means
        /// skip. The sign is passed as the direction to VMove and also scales the pulse targets in
        /// AbsOnRef and ManuallyOnRef.
        /// </summary>
        private int x_abs_home_dir;
        private int y_abs_home_dir;
        private int z_abs_home_dir;
        private int i_abs_home_dir;

        /// <summary>
        /// Set by each routine from its RefLibFlag check. Routines that do no check set it true.
        /// </summary>
        private bool _IsRefLibOk;
        /// <summary>
        /// Overall result: true only when every requested axis found its reference.
        /// </summary>
        private bool _IsFindRefOk;

        private bool[] _IsAxisFindOk = new bool[4];
        private bool[] _IsFind = new bool[4];

        /// <summary>
        /// True means idle or cancelled. A routine sets it false when it begins, Stop sets it true
        /// to cancel, and routines set it true again when they finish, so Start refuses to launch
        /// while it is false.
        /// </summary>
        internal bool home_stop = true;
        Thread _worker = null;

        ControlDevice g_Device;
        ILineScale g_LineScale;

        IMotor g_Motor;
        IMotorLine g_MotorG01;
        MachinePar g_ConPar;
        /// <summary>
        /// Takes all collaborators from ControlDevice.Instance and MachinePar.Instance, so both
        /// must be ready before RefHome.Instance is first read.
        /// </summary>
        private RefHome()
        {
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;

        }
        /// <summary>
        /// Builds the instance on first access, which runs the constructor and captures the device
        /// and parameter singletons at that moment.
        /// </summary>
        public static RefHome Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new RefHome();
                }
                return _Instance;
            }
        }
        public bool IsRefLibOk
        {
            get { return _IsRefLibOk; }
        }
        /// <summary>
        /// Returns the live internal array rather than a copy, so a caller that writes into it
        /// changes the stored results.
        /// </summary>
        public bool[] IsAxisFindOk
        {
            get { return _IsAxisFindOk; }
        }
        public bool IsFindRefOk
        {
            get { return _IsFindRefOk; }
        }
        /// <summary>
        /// Invoked from Done, which runs on the worker thread and not on the thread that called
        /// Start.
        /// </summary>
        public event Action HomeDone;
        /// <summary>
        /// Re-enables the probe that Start disabled, then notifies subscribers. Every routine calls
        /// this exactly once on each exit path.
        /// </summary>
        private void Done()
        {
            g_LineScale.EnabledProbe(true);
            if (HomeDone != null)
            {
                HomeDone();
            }
        }
        /// <summary>
        /// home_dir needs at least four entries (X, Y, Z, I), with a nonzero value meaning home
        /// that axis in the sign's direction. For example, {1, 0, -1, 1} homes X positive, Z
        /// negative and I, and skips Y. When camera motor type is 2, the caller's array is changed
        /// in place.
        /// </summary>
        public void Start(int[] home_dir)
        {
            // Returns silently while a run is in progress, either because home_stop is false or
            // because the previous worker thread is still alive.
            if (!home_stop || (_worker != null && _worker.IsAlive))
            {
                return;
            }
            // The probe stays off for the whole run and is turned back on only in Done.
            g_LineScale.EnabledProbe(false);

            // This writes into the caller's array, so the caller sees home_dir[3] become 0 after
            // the call.
            if (g_ConPar.par.m_camera_motor_type == 2)
            {//仅3轴不回零
                home_dir[3] = 0;
            }

            _IsFind[0] = (home_dir[0] != 0);
            _IsFind[1] = (home_dir[1] != 0);
            _IsFind[2] = (home_dir[2] != 0);
            _IsFind[3] = (home_dir[3] != 0);
            // These copies are what the worker threads read. home_dir itself is not read again
            // after Start returns.
            x_ref_done = (home_dir[0] != 0);
            y_ref_done = (home_dir[1] != 0);
            z_ref_done = (home_dir[2] != 0);
            i_ref_done = (home_dir[3] != 0);
            x_abs_home_dir = home_dir[0];
            y_abs_home_dir = home_dir[1];
            z_abs_home_dir = home_dir[2];
            i_abs_home_dir = home_dir[3];

            // Refreshes the reference flags before the worker starts, so the worker's first reads
            // of RefFlag and RefLibFlag reflect the current controller state.
            g_LineScale.UpdateRefFlag();

            // Models 0 and 1 pick UsbEvOnRef or ManuallyOnRef by protocol. Higher models pick
            // AbsOnRef when any of the X, Y or Z absolute flags is set, and OldOnRef otherwise.
            // The thread is stored in _worker so the guard above can see it is alive.
            if(g_ConPar.par.m_worktable_model <= 1)
            {//二轴系统
                if(g_ConPar.Protocol == CommunicationProtocol.USB)
                {
                    (_worker = new Thread(UsbEvOnRef)).Start();
                }
                else
                {
                    (_worker = new Thread(ManuallyOnRef)).Start();
                }
            }
            else
            {
                if(g_ConPar.par.x_abs_flag || g_ConPar.par.y_abs_flag || g_ConPar.par.z_abs_flag)
                {
                    (_worker = new Thread(AbsOnRef)).Start();
                }
                else
                {
                    (_worker = new Thread(OldOnRef)).Start();
                }
            }

        }
        /// <summary>
        /// Only raises the cancel flag and optionally decelerates, without waiting for the worker;
        /// the worker later notices home_stop, cleans up and calls Done. A 0 from
        /// Motor_Axis_Check_Done is taken as still moving. With a dcc of 100 or below, no motor
        /// command is sent from here.
        /// </summary>
        public void Stop(int dcc)
        {
            home_stop = true;

            if (g_Motor.Motor_Axis_Check_Done(0) == 0 || 
                g_Motor.Motor_Axis_Check_Done(1) == 0 ||
                g_Motor.Motor_Axis_Check_Done(2) == 0 ||
                g_Motor.Motor_Axis_Check_Done(3) == 0)
            {
                // For example, Stop(50) sets the flag only, while Stop(500) also issues
                // Motor_All_Decel_Stop(500) if any axis is still moving.
                if (dcc > 100)
                {
                    g_Motor.Motor_All_Decel_Stop(dcc);
                }
            }
        }

        /// <summary>
        /// Homing for models 0 and 1 over USB. X and Y get no motor commands here; their capture is
        /// only armed, and the routine then waits for their readings. Z may be driven toward home
        /// first. The wait loops have no timeout and end only on success, a Z end condition or
        /// Stop.
        /// </summary>
        private void UsbEvOnRef()
        {
            home_stop = false;
            bool find_x = true;
            bool find_y = true;
            bool find_z = true;
            
            home_stop = false;
            //停下所有电机
            g_Motor.Motor_All_Stop();
            // Lets the stop settle before capture is armed and the results are preset.
            Thread.Sleep(300);
            // All axes start as found, and only axes that are both requested and have a line scale
            // are reset to false below. No reference-library check is made, so _IsRefLibOk is set
            // true directly.
            _IsAxisFindOk[0] = true; 
            _IsAxisFindOk[1] = true;
            _IsAxisFindOk[2] = true;
            _IsAxisFindOk[3] = true;
            _IsRefLibOk = true;

            // Controls whether the final wait loop also requires Z. It stays true unless the Z
            // drive below ends on a switch, a limit or motion done without the Z reading passing
            // 1.
            bool check_z = true;
            double[] d_real_data = g_Device.real_data;

            // An axis requested without a line scale keeps find_x true and is never waited on.
            if (x_ref_done && g_ConPar.par.x_LineScaleExit)
            {//只有依据光栅环回零才需要处理
                find_x = false; 
                _IsAxisFindOk[0] = false;
                g_LineScale.find_x_ref();
            }
            if (y_ref_done && g_ConPar.par.y_LineScaleExit)
            {//只有依据光栅环回零才需要处理
                find_y = false; 
                _IsAxisFindOk[1] = false;
                g_LineScale.find_y_ref();
            }
            if (z_ref_done && g_ConPar.par.z_LineScaleExit)
            {//只有依据光栅环回零才需要处理
                find_z = false; 
                _IsAxisFindOk[2] = false;
                g_LineScale.find_z_ref();
            }
            // The VMove command is issued twice with 200 ms pauses before polling starts.
            if (z_abs_home_dir != 0 && g_ConPar.par.z_MotorExist && g_ConPar.par.z_LineScaleExit)
            {//先执行Z轴回零的动作
                g_Motor.Motor_Axis_VMove(2, z_abs_home_dir, g_ConPar.home_z_speed);
                Thread.Sleep(200);
                g_Motor.Motor_Axis_VMove(2, z_abs_home_dir, g_ConPar.home_z_speed);
                Thread.Sleep(200);
                // Polls every 100 ms. A Z reading above 1 means the reference was crossed:
                // decelerate and keep Z in the final check. A decel switch or limit whose value
                // equals the home direction (for example -1 when z_abs_home_dir is -1), or motion
                // done, ends the drive with check_z false.
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    if (Math.Abs(d_real_data[2]) > 1)
                    {
                        g_Motor.Motor_Axis_Decel_Stop(2, g_ConPar.home_z_dcc);
                        check_z = true;
                        break;
                    }
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(2) == z_abs_home_dir ||
                        g_Motor.Motor_Axis_Check_Limit(2) == z_abs_home_dir)
                    {
                        g_Motor.Motor_Axis_Decel_Stop(2, g_ConPar.home_z_dcc);
                        check_z = false;
                        break;
                    }
                    if (g_Motor.Motor_Axis_Check_Done(2) == 1)
                    {
                        check_z = false;
                        break;
                    }
                }
                
                // Cancelled during the Z drive, so Z is reported as not found and the routine
                // exits through Done. home_stop is already true here.
                if (home_stop)
                {
                    g_LineScale.UpdateRefFlag();

                    _IsFindRefOk = false;
                    _IsAxisFindOk[2] = false;
                    Done();
                    return;
                }
            }
            // Refreshes the flags after the Z drive and before waiting on X and Y.
            g_LineScale.UpdateRefFlag();
            // Polls every 200 ms until every awaited axis reading passes 1, or until Stop.
            while (!home_stop)
            {
                Thread.Sleep(200);
                if (!find_x && Math.Abs(d_real_data[0]) > 1)
                {
                    find_x = true;
                }
                if (!find_y && Math.Abs(d_real_data[1]) > 1)
                {
                    find_y = true;
                }
                if (check_z)
                {
                    if (!find_z && Math.Abs(d_real_data[2]) > 1)
                    {
                        find_z = true;
                    }
                    if ((find_x && find_y && find_z))
                    {
                        break;
                    }
                }
                else if (find_x && find_y)
                {
                    break;
                }
            }
            // Index 3 is not written here, so it keeps the true preset from the start of the
            // routine.
            _IsAxisFindOk[0] = find_x;
            _IsAxisFindOk[1] = find_y;
            _IsAxisFindOk[2] = find_z;

            if (find_x && find_y && find_z)
            {
                _IsFindRefOk = true;
            }
            else
            {
                _IsFindRefOk = false;
            }

            // Marks the run idle before Done, so a HomeDone handler may call Start again.
            home_stop = true;
            Done();
        }
        private void ManuallyOnRef()
        {
            uint d_RefFlag = g_Device.RefFlag;
            uint d_RefLibFlag = g_Device.RefLibFlag;
            double[] d_real_data = g_Device.real_data;

            bool find_x = false;
            bool find_y = false;
            bool find_z = false;
            bool find_i = false;
            home_stop = false;
            g_Motor.Motor_All_Stop();
            Thread.Sleep(100);
            // Axes that were not requested start as found; requested ones start as not found.
            _IsAxisFindOk[0] = !x_ref_done;
            _IsAxisFindOk[1] = !y_ref_done;
            _IsAxisFindOk[2] = !z_ref_done;
            _IsAxisFindOk[3] = !i_ref_done;
            _IsRefLibOk = false;
            _IsFindRefOk = false;


            if (g_ConPar.par.x_abs_flag || g_ConPar.par.y_abs_flag || g_ConPar.par.z_abs_flag)
            {//需要依据绝对坐标系才需要进行绝对控制位的确认
                // Bits 1, 2 and 4 of RefLibFlag belong to X, Y and Z respectively.
                bool lib_x = (d_RefLibFlag & 1) == 1;
                bool lib_y = (d_RefLibFlag & 2) == 2;
                bool lib_z = (d_RefLibFlag & 4) == 4;
                // The check passes only when the relevant bits are clear: mask 7 with a Z line
                // scale, mask 3 without one. For example, RefLibFlag 4 passes without a Z line
                // scale (4 & 3 = 0) but fails with one (4 & 7 = 4).
                bool lib_z_ret = g_ConPar.par.z_LineScaleExit ? ((d_RefLibFlag & 7) == 0) : ((d_RefLibFlag & 3) == 0);
                if (!g_ConPar.par.z_LineScaleExit)
                {
                    lib_z = false;
                }
                // On failure the per-axis results hold the raw bit states, and the routine ends
                // before any motion.
                if (!lib_z_ret)
                {
                    _IsRefLibOk = false;
                    _IsFindRefOk = false;
                    _IsAxisFindOk[0] = lib_x;
                    _IsAxisFindOk[1] = lib_y;
                    _IsAxisFindOk[2] = lib_z;
                    _IsAxisFindOk[3] = false;
                    home_stop = true;
                    Done();
                    return;
                }
                _IsRefLibOk = true;
            }
            else
            {
                _IsRefLibOk = true;
            }
            if(i_abs_home_dir != 0)
            {
                if (g_ConPar.par.m_camera_motor_type == 0)
                {
                    int l = 0;
                    // Converts home_i_time into a count of 100 ms polls, rounded. For example,
                    // 3.04 gives 30.9, which truncates to 30, so the loop ends on its 31st poll at
                    // the latest.
                    int home_i_time = (int)(g_ConPar.home_i_time * 10 + 0.5);
                    double last_x = g_Device.real_data[3];
                    double pp_dist = Math.Abs(g_ConPar.home_i_back_distance);
                    double pdist = 0;
                    int go_p = 0;

                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(100);
                    while (!home_stop)
                    {
                        Thread.Sleep(100);
                        if (g_Device.real_data[3] >= last_x)
                        {
                            go_p++;
                            if (go_p >= 2)
                            {
                                break;
                            }
                        }
                        if (l++ >= home_i_time)
                        {
                            break;
                        }
                        last_x = g_Device.real_data[3];
                    }

                    if (!home_stop)
                    {
                        g_Motor.Motor_All_Stop();
                        Thread.Sleep(500);

                        g_LineScale.find_i_ref();

                        Thread.Sleep(300);
                    }

                    if (!home_stop)
                    {
                        last_x = 3;
                        l = 0;
                        g_Motor.Motor_Axis_VMove(3, 1, g_ConPar.home_i_speed);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if ((l++ >= home_i_time) || (g_Device.real_data[3] >= last_x))
                            {
                                Thread.Sleep(500);
                                break;
                            }
                        }
                        g_Motor.Motor_All_Stop(); 
                        Thread.Sleep(500);
                    }

                    // The test is signed (> 1), unlike camera type 1, which uses the absolute
                    // value. When the reference was crossed, three closed-cycle moves follow, to
                    // -pp_dist, -pp_dist/2 and 0. Each one waits until the reading is within 3.5
                    // of its target or motion is done.
                    if ((find_i = (g_Device.real_data[3] > 1)) && !home_stop)
                    {
                        pdist = pp_dist;
                        g_MotorG01.G01_Closed_Cycle((int)(-pdist));
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3] + pdist) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(200);
                        g_Motor.Motor_All_Stop();
                    }

                    if (find_i && !home_stop)
                    {
                        // The target passed is truncated to int, but the wait compares against the
                        // untruncated value. For example, pp_dist 15 sends -7 while the loop waits
                        // for a reading within 3.5 of -7.5.
                        pdist = pp_dist / 2;
                        g_MotorG01.G01_Closed_Cycle((int)(-pdist));
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3] + pdist) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(200);
                        g_Motor.Motor_All_Stop();
                    }
                    if (find_i && !home_stop)
                    {
                        // The zero target is sent twice, 500 ms apart, before polling for arrival.
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(500);

                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3]) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(500);
                        g_Motor.Motor_All_Stop();
                    }
                    g_LineScale.UpdateRefFlag();

                }
                else if (g_ConPar.par.m_camera_motor_type == 1)
                {
                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(500);
                    while (!home_stop)
                    {
                        Thread.Sleep(20);
                        if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                        {
                            break;
                        }
                    }
                    if (!home_stop)
                    {
                        g_LineScale.find_i_ref();

                        Thread.Sleep(300);
                    }

                    if (!home_stop)
                    {
                        g_Motor.Motor_Axis_VMove(3, 1, g_ConPar.home_i_speed);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(20);
                            if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                            if(Math.Abs(g_Device.real_data[3]) > 1)
                            {
                                g_Motor.Motor_All_Stop();
                            }
                        }
                        Thread.Sleep(300);
                    }

                    if ((find_i = Math.Abs(g_Device.real_data[3]) > 1) && !home_stop)
                    {//找到了，向后退
                        g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                        Thread.Sleep(1000);
                        g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                        Thread.Sleep(1000);
                        while (!home_stop && g_Motor.Motor_Axis_Check_Done(3) == 0)
                        { 
                            Thread.Sleep(100);
                        }
                        Thread.Sleep(500);
                    }

                    if (find_i && !home_stop)
                    {
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(1000);
                        while (!home_stop && g_Motor.Motor_Axis_Check_Done(3) == 0)
                        {
                            Thread.Sleep(100);
                        }
                        Thread.Sleep(300);
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(1000);
                    }
                }
                g_LineScale.UpdateRefFlag();
                if (home_stop)
                {
                    _IsFindRefOk = false;
                    _IsAxisFindOk[3] = false;
                    g_LineScale.UpdateRefFlag();
                    Done();
                    return;
                }
            }
            else
            {
                find_i = true;
            }
            bool do_x = false;
            bool do_y = false;
            bool do_z = false;

            // X and Y get no motor commands in this routine; arming capture and setting do_x or
            // do_y is all that happens. The wait at the end then watches their readings.
            if (x_abs_home_dir != 0 )
            {
                do_x = true;
                g_LineScale.find_x_ref();
            }else
            {
                find_x = true;
            }
            if (y_abs_home_dir != 0 )
            {
                do_y = true;
                g_LineScale.find_y_ref();
            }else
            {
                find_y = true;
            }

            // With a Z motor and a Z line scale, Z is driven. With only a line scale, capture is
            // armed and the routine waits for the reading. With no line scale, Z counts as found.
            if (g_ConPar.par.z_MotorExist && g_ConPar.par.z_LineScaleExit)
            {
                if (z_abs_home_dir != 0)
                {
                    find_z = false;
                    if (g_ConPar.par.z_abs_flag)
                    {//依据Z轴绝对系

                        g_LineScale.find_z_ref();
                        Thread.Sleep(200);
                        // Computes the Z pulse target as direction × (motor pulses ÷ screw pitch)
                        // × home distance. For example, -1 × (10000 ÷ 5) × 10 gives -20000.
                        int prz = (int)(z_abs_home_dir * (g_ConPar.par.z_motor_pulse / g_ConPar.par.z_screw_pitch) * g_ConPar.home_z_distance);
                        // Moves Z alone by that many pulses at the XY homing speed.
                        g_MotorG01.G01_Open_Cycle(g_ConPar.home_xy_speed, 0, 0, prz);
                        Thread.Sleep(500);
                        // Ends on a Z reading above 1, Z motion done, or cancel. The found state
                        // is then judged from the reading after everything has stopped.
                        while (true)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[2]) > 1)
                            {
                                break;
                            }
                            if (g_Motor.Motor_Axis_Check_Done(2) == 1 || home_stop)
                            {
                                break;
                            }
                        }
                        g_Motor.Motor_All_Stop();
                        Thread.Sleep(200);

                        find_z = Math.Abs(g_Device.real_data[2]) > 1;
                    }
                    else
                    {
                        // Two-leg Z search without absolute positioning: run positive to the end,
                        // arm capture, then run back negative. find_first and find_second make
                        // each decel-stop command go out only once per leg.
                        bool find_first = true;
                        bool find_second = true;

                        //先靠一侧运动到底
                        g_Motor.Motor_Axis_AMove(2, 1, g_ConPar.home_z_speed, g_ConPar.home_z_acc);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(10);
                            // A positive decel switch on Z starts a controlled stop, but the loop
                            // keeps polling until the axis reports done.
                            if (find_first && g_Motor.Motor_Axis_Check_Decl_Switch(2) > 0)
                            {
                                find_first = false;
                                g_Motor.Motor_Axis_Decel_Stop(2, g_ConPar.home_z_dcc);
                            }
                            if (g_Motor.Motor_Axis_Check_Done(2) == 1)
                            {
                                break;
                            }
                        }
                        // A cancel on the first leg ends the run before capture is armed, with Z
                        // marked not found.
                        if (home_stop)
                        {
                            _IsFindRefOk = false; _IsAxisFindOk[2] = false; Done();
                            return;
                        }

                        g_LineScale.find_z_ref();
                        Thread.Sleep(200);

                        find_first = true;
                        find_second = true;

                        g_Motor.Motor_Axis_AMove(2, -1, g_ConPar.home_z_speed, g_ConPar.home_z_acc);
                        Thread.Sleep(1000);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            // On the return leg, either the negative decel switch or a Z reading
                            // above 1 triggers the single decel stop for that condition.
                            if (find_first && g_Motor.Motor_Axis_Check_Decl_Switch(2) < 0)
                            {
                                find_first = false;
                                g_Motor.Motor_Axis_Decel_Stop(2, g_ConPar.home_z_dcc);
                            }
                            if (find_second && Math.Abs(g_Device.real_data[2]) > 1)
                            {
                                find_second = false;
                                g_Motor.Motor_Axis_Decel_Stop(2, g_ConPar.home_z_dcc);
                            }
                            if (g_Motor.Motor_Axis_Check_Done(2) == 1)
                            {
                                break;
                            }
                        }
                        g_LineScale.UpdateRefFlag();

                        if (home_stop)
                        {
                            _IsFindRefOk = false; _IsAxisFindOk[2] = false; Done();
                            return;
                        }

                        Thread.Sleep(200);
                        // Accepts either the Z reading or bit 4 of a fresh RefFlag read; the
                        // d_RefFlag snapshot from the start is not used here.
                        find_z = Math.Abs(g_Device.real_data[2]) > 1 || (g_Device.RefFlag & 4) == 4;

                    }
                }
                else
                {
                    find_z = true;
                }
            }
            else if (!g_ConPar.par.z_MotorExist && g_ConPar.par.z_LineScaleExit)
            {
                // No Z motor, so the routine waits for the Z reading to change by other means. The
                // do-while makes at least one check even if cancelled, and there is no timeout.
                if (z_abs_home_dir != 0)
                {
                    g_LineScale.find_z_ref();
                    do
                    {
                        Thread.Sleep(300);
                        if (Math.Abs(d_real_data[2]) > 1)
                        {
                            find_z = true;
                            break;
                        }
                    } while (!home_stop);
                }
                else
                {
                    find_z = true;
                }
            }
            else
            {
                find_z = true;
            }
            
            // Polls every 300 ms until both awaited readings pass 1 or Stop. The do-while makes at
            // least one check before cancel is tested.
            if (do_x || do_y)
            {
                do
                {
                    Thread.Sleep(300);
                    if (do_x)
                    {
                        if (Math.Abs(d_real_data[0]) > 1)
                        {
                            find_x = true;
                        }
                    }
                    else
                    {
                        find_x = true;
                    }
                    if (do_y)
                    {
                        if (Math.Abs(d_real_data[1]) > 1)
                        {
                            find_y = true;
                        }
                    }
                    else
                    {
                        find_y = true;
                    }
                } while (!(find_x && find_y) && !home_stop);
            }

            _IsFindRefOk = find_x && find_y && find_z && find_i;
            _IsAxisFindOk[0] = find_x;
            _IsAxisFindOk[1] = find_y;
            _IsAxisFindOk[2] = find_z;
            _IsAxisFindOk[3] = find_i;
            // Marks the run idle before refreshing the flags and raising HomeDone.
            home_stop = true;

            g_LineScale.UpdateRefFlag();
            Done();

              
        }
        private void AbsOnRef()
        {
            uint d_RefFlag = g_Device.RefFlag;
            uint d_RefLibFlag = g_Device.RefLibFlag;
            double[] d_real_data = g_Device.real_data;

            bool do_x = true;
            bool do_y = true;
            bool do_z = true;
            bool do_i = true;

            int px = 0;
            int py = 0;
            int pz = 0;


            double x_dist = g_ConPar.home_xy_distance;
            double z_dist = g_ConPar.home_z_distance;

            home_stop = false;
            g_Motor.Motor_All_Stop();
            Thread.Sleep(100);
            // Axes that were not requested start as found; requested ones start as not found.
            _IsAxisFindOk[0] = !x_ref_done;
            _IsAxisFindOk[1] = !y_ref_done;
            _IsAxisFindOk[2] = !z_ref_done;
            _IsAxisFindOk[3] = !i_ref_done;

            bool lib_x = (d_RefLibFlag & 1) == 1;
            bool lib_y = (d_RefLibFlag & 2) == 2;
            bool lib_z = (d_RefLibFlag & 4) == 4;

            // Any of bits 1, 2 or 4 aborts the run, and unlike ManuallyOnRef the Z bit counts
            // whether or not a Z line scale exists. For example, RefLibFlag 2 aborts with
            // _IsAxisFindOk[1] true, because the raw bit is reported.
            if ((d_RefLibFlag & 7) != 0)
            {
                _IsRefLibOk = false;
                _IsFindRefOk = false;
                _IsAxisFindOk[0] = lib_x;
                _IsAxisFindOk[1] = lib_y;
                _IsAxisFindOk[2] = lib_z;
                _IsAxisFindOk[3] = false;
                home_stop = true;
                Done();
                return;
            }
            _IsRefLibOk = true;

            // Pulse targets are direction × (pulses ÷ pitch) × distance, and both X and Y use
            // home_xy_distance. A zero direction, or a zero distance, gives 0, and an axis with a
            // 0 target is neither armed nor moved below.
            px = (int)(x_abs_home_dir * (g_ConPar.par.x_motor_pulse / g_ConPar.par.x_screw_pitch) * x_dist);
            py = (int)(y_abs_home_dir * (g_ConPar.par.y_motor_pulse / g_ConPar.par.y_screw_pitch) * x_dist);
            pz = (int)(z_abs_home_dir * (g_ConPar.par.z_motor_pulse / g_ConPar.par.z_screw_pitch) * z_dist);

            if(i_abs_home_dir != 0)
            {
                if (g_ConPar.par.m_camera_motor_type == 0)
                {
                    int l = 0;
                    int home_i_time = (int)(g_ConPar.home_i_time * 10 + 0.5);
                    double last_x = g_Device.real_data[3];
                    double pp_dist = Math.Abs(g_ConPar.home_i_back_distance);
                    double pdist = 0;
                    int go_p = 0;

                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(100);
                    while (!home_stop)
                    {
                        Thread.Sleep(100);
                        if (g_Device.real_data[3] >= last_x)
                        {
                            go_p++;
                            if (go_p >= 2)
                            {
                                break;
                            }
                        }
                        if (l++ >= home_i_time)
                        {
                            break;
                        }
                        last_x = g_Device.real_data[3];
                    }

                    if (!home_stop)
                    {
                        g_Motor.Motor_All_Stop();
                        Thread.Sleep(500);

                        g_LineScale.find_i_ref();

                        Thread.Sleep(300);
                    }

                    if (!home_stop)
                    {
                        last_x = 3;
                        l = 0;
                        g_Motor.Motor_Axis_VMove(3, 1, g_ConPar.home_i_speed);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if ((l++ >= home_i_time) || (g_Device.real_data[3] >= last_x))
                            {
                                Thread.Sleep(500);
                                break;
                            }
                        }
                        g_Motor.Motor_All_Stop();
                        Thread.Sleep(500);
                    }

                    if ((do_i = (g_Device.real_data[3] > 1)) && !home_stop)
                    {
                        pdist = pp_dist;
                        g_MotorG01.G01_Closed_Cycle((int)(-pdist));
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3] + pdist) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(200);
                        g_Motor.Motor_All_Stop();
                    }

                    if (do_i && !home_stop)
                    {
                        pdist = pp_dist / 2;
                        g_MotorG01.G01_Closed_Cycle((int)(-pdist));
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3] + pdist) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(200);
                        g_Motor.Motor_All_Stop();
                    }
                    if (do_i && !home_stop)
                    {
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(500);

                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3]) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(500);
                        g_Motor.Motor_All_Stop();
                    }
                    g_LineScale.UpdateRefFlag();

                }
                else if (g_ConPar.par.m_camera_motor_type == 1)
                {
                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(500);
                    while (!home_stop)
                    {
                        Thread.Sleep(20);
                        if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                        {
                            break;
                        }
                    }
                    if (!home_stop)
                    {
                        g_LineScale.find_i_ref();

                        Thread.Sleep(300);
                    }
                    if (!home_stop)
                    {
                        g_Motor.Motor_Axis_VMove(3, 1, g_ConPar.home_i_speed);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(20);
                            if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                            if (Math.Abs(g_Device.real_data[3]) > 1)
                            {
                                g_Motor.Motor_All_Stop();
                            }
                        }
                        Thread.Sleep(300);
                    }
                    if ((do_i = Math.Abs(g_Device.real_data[3]) > 1) && !home_stop)
                    {
                        g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                        Thread.Sleep(1000);
                        g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                        Thread.Sleep(1000);
                        while (!home_stop && g_Motor.Motor_Axis_Check_Done(3) == 0)
                        {
                            Thread.Sleep(100);
                        }
                        Thread.Sleep(500);
                    }
                    if (do_i && !home_stop)
                    {
                        //再次回到负极限位置
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(1000);
                        while (!home_stop && g_Motor.Motor_Axis_Check_Done(3) == 0)
                        {
                            Thread.Sleep(100);
                        }
                        Thread.Sleep(300);
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(1000);
                    }
                
                }
                g_LineScale.UpdateRefFlag();
                if(home_stop)
                {
                    _IsFindRefOk = false;
                    _IsAxisFindOk[3] = false;
                    g_LineScale.UpdateRefFlag();
                    Done();
                    return;
                }
            }
            bool find_x = true;
            bool find_y = true;
            bool find_z = true;
            do_x = false;
            do_y = false;
            do_z = false;
            // Capture is armed twice, 100 ms apart, for each axis that has a nonzero pulse target.
            if (px != 0)
            {
                g_LineScale.find_x_ref();
                Thread.Sleep(100);
                g_LineScale.find_x_ref();
                Thread.Sleep(100);
                do_x = true;
            }
            if (py != 0)
            {
                g_LineScale.find_y_ref();
                Thread.Sleep(100);
                g_LineScale.find_y_ref();
                Thread.Sleep(100);
                do_y = true;
            }
            if (pz != 0)
            {
                g_LineScale.find_z_ref();
                Thread.Sleep(100);
                g_LineScale.find_z_ref();
                Thread.Sleep(100);
                do_z = true;
            }

            // All motion stops before the combined move is issued.
            g_Motor.Motor_All_Stop();
            Thread.Sleep(300);
            if (px != 0 || py !=0 || pz != 0)
            {
                // One open-cycle move carries X, Y and Z together at the XY homing speed.
                g_MotorG01.G01_Open_Cycle(g_ConPar.home_xy_speed, px, py, pz);
                Thread.Sleep(500);
                while (true)
                {
                    Thread.Sleep(100);
                    // An axis is satisfied when it was not armed or when its reading has passed 1.
                    // The loop has no timeout: it ends when all are satisfied, when all three axes
                    // report done, or on cancel.
                    bool in_left = !do_x || do_x && Math.Abs(g_Device.real_data[0]) > 1;
                    bool in_right = !do_y || do_y && Math.Abs(g_Device.real_data[1]) > 1;
                    bool in_top = !do_z || do_z && Math.Abs(g_Device.real_data[2]) > 1;

                    if ((in_left && in_right && in_top) || 
                        (g_Motor.Motor_Axis_Check_Done(0) == 1 && g_Motor.Motor_Axis_Check_Done(1) == 1 && g_Motor.Motor_Axis_Check_Done(2) == 1))
                    {
                        break;
                    }
                    if(home_stop)
                    {
                        break;
                    }
                }
            }
            g_Motor.Motor_All_Stop();
            Thread.Sleep(200);

            // Judged by the requested direction rather than the pulse target. For example, with a
            // nonzero x_abs_home_dir and a home_xy_distance of 0, X was never moved, and the
            // result comes only from the current reading.
            if (x_abs_home_dir != 0)
            {
                
                find_x = Math.Abs(g_Device.real_data[0]) > 1;
            }
            if (y_abs_home_dir != 0 )
            {
                find_y = Math.Abs(g_Device.real_data[1]) > 1;
            }
            if (z_abs_home_dir != 0 )
            {
                find_z = Math.Abs(g_Device.real_data[2]) > 1;
            }
            _IsFindRefOk = find_x && find_y && find_z && do_i;

            _IsAxisFindOk[0] = find_x;
            _IsAxisFindOk[1] = find_y;
            _IsAxisFindOk[2] = find_z;
            _IsAxisFindOk[3] = do_i;
            home_stop = true;

            g_LineScale.UpdateRefFlag();

            Done();
        }
        private void OldOnRef()
        {
            bool find_x = true;
            bool find_y = true;
            bool find_z = true;
            bool find_i = true;
            home_stop = false;
            g_Motor.Motor_All_Stop();
            Thread.Sleep(300);
            _IsAxisFindOk[0] = !x_ref_done;
            _IsAxisFindOk[1] = !y_ref_done;
            _IsAxisFindOk[2] = !z_ref_done;
            _IsAxisFindOk[3] = !i_ref_done;
            _IsRefLibOk = true;
            if(i_abs_home_dir != 0)
            {
                if (g_ConPar.par.m_camera_motor_type == 0)
                {
                    int l = 0;
                    int home_i_time = (int)(g_ConPar.home_i_time * 10 + 0.5);
                    double last_x = g_Device.real_data[3];
                    double pp_dist = Math.Abs(g_ConPar.home_i_back_distance);
                    double pdist = 0;
                    int go_p = 0;

                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(100);
                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(100);
                    while (!home_stop)
                    {
                        Thread.Sleep(100);
                        if (g_Device.real_data[3] >= last_x)
                        {
                            go_p++;
                            if (go_p >= 2)
                            {
                                break;
                            }
                        }
                        if (l++ >= home_i_time)
                        {
                            break;
                        }
                        last_x = g_Device.real_data[3];
                    }

                    if (!home_stop)
                    {
                        g_Motor.Motor_All_Stop();
                        Thread.Sleep(500);

                        g_LineScale.find_i_ref();

                        Thread.Sleep(300);
                    }

                    if (!home_stop)
                    {
                        last_x = 3;
                        l = 0;
                        g_Motor.Motor_Axis_VMove(3, 1, g_ConPar.home_i_speed);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if ((l++ >= home_i_time) || (g_Device.real_data[3] >= last_x))
                            {
                                Thread.Sleep(500);
                                break;
                            }
                        }
                        g_Motor.Motor_All_Stop();
                        Thread.Sleep(500);
                    }

                    if ((find_i = (g_Device.real_data[3] > 1)) && !home_stop)
                    {
                        pdist = pp_dist;
                        g_MotorG01.G01_Closed_Cycle((int)(-pdist));
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3] + pdist) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(200);
                        g_Motor.Motor_All_Stop();
                    }

                    if (find_i && !home_stop)
                    {
                        pdist = pp_dist / 2;
                        g_MotorG01.G01_Closed_Cycle((int)(-pdist));
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3] + pdist) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(200);
                        g_Motor.Motor_All_Stop();
                    }
                    if (find_i && !home_stop)
                    {
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(500);

                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(100);
                            if (Math.Abs(g_Device.real_data[3]) <= 3.5 || g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                        }
                        Thread.Sleep(500);
                        g_Motor.Motor_All_Stop();
                    }
                    g_LineScale.UpdateRefFlag();
                

                }
                else if (g_ConPar.par.m_camera_motor_type == 1)
                {
                    g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                    Thread.Sleep(500);
                    while (!home_stop)
                    {
                        Thread.Sleep(20);
                        if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                        {
                            break;
                        }
                    }
                    if (!home_stop)
                    {
                        g_LineScale.find_i_ref();

                        Thread.Sleep(300);
                    }
                    if (!home_stop)
                    {
                        g_Motor.Motor_Axis_VMove(3, 1, g_ConPar.home_i_speed);
                        Thread.Sleep(500);
                        while (!home_stop)
                        {
                            Thread.Sleep(20);
                            if (g_Motor.Motor_Axis_Check_Done(3) == 1)
                            {
                                break;
                            }
                            if (Math.Abs(g_Device.real_data[3]) > 1)
                            {
                                g_Motor.Motor_All_Stop();
                            }
                        }
                        Thread.Sleep(300);
                    }
                    // i_found mirrors find_i, so the later steps test the value captured right
                    // after the positive drive.
                    bool i_found = find_i = Math.Abs(g_Device.real_data[3]) > 1;
                    if (i_found && !home_stop)
                    {
                        g_Motor.Motor_Axis_VMove(3, -1, g_ConPar.home_i_speed);
                        Thread.Sleep(300);
                        while (!home_stop && g_Motor.Motor_Axis_Check_Done(3) == 0)
                        {
                            Thread.Sleep(100);
                        }
                        Thread.Sleep(300);
                    }
                    // Unlike the other routines, this back-off sends its negative command only
                    // once before polling.
                    if (i_found && !home_stop)
                    {
                        //再次回到负极限位置
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(300);
                        while (!home_stop && g_Motor.Motor_Axis_Check_Done(3) == 0)
                        {
                            Thread.Sleep(100);
                        }
                        Thread.Sleep(300);
                        g_MotorG01.G01_Closed_Cycle(0);
                        Thread.Sleep(1000);
                    }
                
                }
                g_LineScale.UpdateRefFlag();
                if (home_stop)
                {
                    _IsFindRefOk = false;
                    _IsAxisFindOk[3] = false;
                    Done();
                    return;
                }
            }

            // Z runs positive first, until its positive decel switch or motion done.
            if (z_ref_done)
            {
                find_z = false;
                g_Motor.Motor_Axis_AMove(2, 1, g_ConPar.home_z_speed, g_ConPar.home_z_acc);
                Thread.Sleep(100);
                g_Motor.Motor_Axis_AMove(2, 1, g_ConPar.home_z_speed, g_ConPar.home_z_acc);
                
                Thread.Sleep(300);
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(2) > 0 || g_Motor.Motor_Axis_Check_Done(2) == 1)
                    {
                        break;
                    }
                }
                // Motor_All_Decel_Stop is used, with home_z_dcc, to end the leg; each stop is sent
                // twice, 200 ms apart.
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_z_dcc);
                Thread.Sleep(200);
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_z_dcc);
                Thread.Sleep(200);
                if (home_stop)
                {
                    _IsFindRefOk = false;_IsAxisFindOk[2] = false; Done();
                    return;
                }

                g_LineScale.find_z_ref();
                Thread.Sleep(200);
                g_LineScale.find_z_ref();
                Thread.Sleep(200);

                g_Motor.Motor_Axis_AMove(2, -1, g_ConPar.home_z_speed, g_ConPar.home_z_acc);
                Thread.Sleep(100);
                g_Motor.Motor_Axis_AMove(2, -1, g_ConPar.home_z_speed, g_ConPar.home_z_acc);
                Thread.Sleep(300);
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    // The return leg uses a much finer threshold (0.01) on the Z reading than the
                    // other routines' value of 1.
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(2) < 0 || Math.Abs(g_Device.real_data[2]) >= 0.01 || g_Motor.Motor_Axis_Check_Done(2) == 1)
                    {
                        break;
                    }
                }

                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_z_dcc);
                Thread.Sleep(200);
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_z_dcc);
                Thread.Sleep(200);
                g_LineScale.UpdateRefFlag();
                if (home_stop)
                {
                    _IsFindRefOk = false; _IsAxisFindOk[2] = false; Done();
                    return;
                }
                uint d_RefFlag = g_Device.RefFlag;
                // Z counts as found from the reading or from bit 4 of RefFlag read after
                // UpdateRefFlag.
                find_z = (Math.Abs(g_Device.real_data[2]) > 0.01) || ((d_RefFlag & 4) == 4);
            }

            // X runs the opposite way to Z: negative to its decel switch first, then positive.
            // home_xy_acc is passed as the decel value to the stop calls.
            if (x_ref_done)
            {
                find_x = false;
                g_Motor.Motor_Axis_AMove(0, -1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(100);
                g_Motor.Motor_Axis_AMove(0, -1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(300);
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(0) < 0 || g_Motor.Motor_Axis_Check_Done(0) == 1)
                    {
                        break;
                    }
                }
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_xy_acc);
                Thread.Sleep(200);
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_xy_acc);
                Thread.Sleep(200);
                if (home_stop)
                {
                    _IsFindRefOk = false; _IsAxisFindOk[0] = false; Done();
                    return;
                }

                g_LineScale.find_x_ref();
                Thread.Sleep(200);
                g_LineScale.find_x_ref();
                Thread.Sleep(200);

                g_Motor.Motor_Axis_AMove(0, 1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(100);
                g_Motor.Motor_Axis_AMove(0, 1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(300);
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(0) > 0 || Math.Abs(g_Device.real_data[0]) > 0.01 || g_Motor.Motor_Axis_Check_Done(0) == 1)
                    {
                        break;
                    }
                }

                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_xy_acc);
                Thread.Sleep(200);
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_xy_acc);
                Thread.Sleep(200);
                g_LineScale.UpdateRefFlag();
                if (home_stop)
                {
                    _IsFindRefOk = false; _IsAxisFindOk[0] = false; Done();
                    return;
                }
                uint d_RefFlag = g_Device.RefFlag;
                // X counts as found from a reading of at least 0.01 or bit 1 of RefFlag.
                find_x = !x_ref_done || (Math.Abs(g_Device.real_data[0]) >= 0.01) || ((d_RefFlag & 1) == 1);
            }
            if (y_ref_done)
            {
                // Y follows the X pattern, but uses a threshold of 1 on the return leg and checks
                // bit 2 of RefFlag.
                find_y = false;
                g_Motor.Motor_Axis_AMove(1, -1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(100);
                g_Motor.Motor_Axis_AMove(1, -1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(300);
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(1) < 0 || g_Motor.Motor_Axis_Check_Done(1) == 1)
                    {
                        break;
                    }
                }
                if (home_stop)
                {
                    _IsFindRefOk = false; _IsAxisFindOk[1] = false; Done();
                    return;
                }
                g_LineScale.find_y_ref();
                Thread.Sleep(200);
                g_LineScale.find_y_ref();
                Thread.Sleep(200);

                g_Motor.Motor_Axis_AMove(1, 1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(100);
                g_Motor.Motor_Axis_AMove(1, 1, g_ConPar.home_xy_speed, g_ConPar.home_xy_acc);
                Thread.Sleep(300);
                while (!home_stop)
                {
                    Thread.Sleep(100);
                    if (g_Motor.Motor_Axis_Check_Decl_Switch(1) > 0 || Math.Abs(g_Device.real_data[1]) > 1 || g_Motor.Motor_Axis_Check_Done(1) == 1)
                    {
                        break;
                    }
                }

                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_xy_acc);
                Thread.Sleep(200);
                g_Motor.Motor_All_Decel_Stop(g_ConPar.home_xy_acc);
                Thread.Sleep(200);
                g_LineScale.UpdateRefFlag();
                if (home_stop)
                {
                    _IsFindRefOk = false; _IsAxisFindOk[1] = false; Done();
                    return;
                }
                uint d_RefFlag = g_Device.RefFlag;
                find_y = (Math.Abs(g_Device.real_data[1]) > 1) || ((d_RefFlag & 2) == 2);

            }
            // An axis that was not requested keeps its initial true value in these results.
            _IsAxisFindOk[0] = find_x;
            _IsAxisFindOk[1] = find_y;
            _IsAxisFindOk[2] = find_z;
            _IsAxisFindOk[3] = find_i;
            if (find_x && find_y && find_z && find_i)
            {
                _IsFindRefOk = true;
            }
            else
            {
                _IsFindRefOk = false;
            }
            home_stop = true;
            Done();
        }

        /// <summary>
        /// Reports homing status from the current flags without any motion. It returns 0 when all
        /// is fine or when ControlTypeVerInfo.IsReay is false, 1 when a reference-library bit is
        /// set for an axis with a line scale, 2 when a reference is missing on model 2 or higher,
        /// and 3 when a reference is missing on a lower model. Both caller arrays need four entries
        /// and are cleared to false.
        /// </summary>
        public int StartFirstCheckHome(bool[] have_home, bool[] ref_Lib_ok)
        {
            uint d_RefFlag = g_Device.RefFlag;
            uint en_RefLibFlag = g_Device.RefLibFlag;

            int result = 0;

            have_home[0] = false;
            have_home[1] = false;
            have_home[2] = false;
            have_home[3] = false;

            ref_Lib_ok[0] = false;
            ref_Lib_ok[1] = false;
            ref_Lib_ok[2] = false;
            ref_Lib_ok[3] = false;
            bool find_x = false;
            bool find_y = false;
            bool find_z = false;
            bool find_i = false;
            bool lib_x = false;
            bool lib_y = false;
            bool lib_z = false;
            bool lib_i = false;

            if(g_Device.ControlTypeVerInfo.IsReay == false)
            {
                return 0;
            }
            if (g_ConPar.par.x_abs_flag || g_ConPar.par.y_abs_flag || g_ConPar.par.z_abs_flag)
            {//需要依据绝对坐标系才需要进行绝对控制位的确认
                lib_x = (en_RefLibFlag & 1) == 0;
                lib_y = (en_RefLibFlag & 2) == 0;
                lib_z = (en_RefLibFlag & 4) == 0;
                lib_i = true;
            }
            else
            {
                lib_x = true;
                lib_y = true;
                lib_z = true;
                lib_i = true;
            }
            // An axis without a line scale passes both checks. An axis whose library check failed
            // keeps find false, but that case already yields result 1.
            if(g_ConPar.par.x_LineScaleExit)
            {
                if(lib_x)
                {
                    find_x = (d_RefFlag & 1) == 1;
                }
            }
            else
            {
                find_x = true; lib_x = true;
            }
            if (g_ConPar.par.y_LineScaleExit)
            {
                if (lib_y)
                {
                    find_y = (d_RefFlag & 2) == 2;
                }
            }
            else
            {
                find_y = true; lib_y = true;
            }
            if (g_ConPar.par.z_LineScaleExit)
            {
                if (lib_z)
                {
                    find_z = (d_RefFlag & 4) == 4;
                }
            }
            else
            {
                find_z = true; lib_z = true;
            }
            if(g_ConPar.par.i_LineScaleExit)
            {
                if (lib_i)
                {
                    find_i = (d_RefFlag & 8) == 8;
                }
            }
            else
            {
                find_i = true; lib_i = true;
            }
            bool find_all_ref = find_x && find_y && find_z && find_i;
            if (!(lib_x && lib_y && lib_z && lib_i))
            {
                result = 1;
            }
            else if (!find_all_ref)
            {
                if (g_ConPar.par.m_worktable_model >= 2)
                {
                    result = 2;
                }
                else
                {
                    result = 3;
                }
            }
            return result;
        }

    }

}
