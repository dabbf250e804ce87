// Stand-in for the motion controller board (a device that can't be had here). It implements the
// nine controller interfaces of 002_CLR for the members the code calls: four simulated axes
// (X, Y, Z in mm, I in encoder counts) that move over time, reference marks, switches, the
// compensation tables, lamp values and the lock. What is written is kept and read back; nothing is
// persisted. Every unlock and probe key is refused, and it starts with no lock put: only
// SetLockState (for tests) changes the lock state.
using System;
using System.Collections.Generic;
using System.Threading;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Runs on a 20 ms timer started by Open: each Tick takes the sync lock, counts down the time
    /// lock every 300 s of ticks, and moves the queued XYZ path at PathRate. It then steps each
    /// axis by its Mode, clamps at the logic limits and travel ends, and latches armed reference
    /// marks into Zero and RefFlag. Update then writes real_data: slots 6 to 8 hold raw readings,
    /// and slots 0 and 1 add Z times the verticality while SfcSwitch is on. Commands only set Mode,
    /// Target or Path under the same lock, and Check_Done reads the result.
    /// </summary>
    public class SimController : IMotor, IMotorLine, IMotorCircle, ILineScale, ILensMotor, ILamp, ICmpLib, ISfcCompensation, ILaserCompensation
    {
        // Pulses per unit of the simulated drives (X/Y/Z per mm, I per count); hidden from the code
        // so that PulseCompute measures them.
        private static readonly double[] PulsePerUnit = { 2000, 2000, 2000, 2 };
        public static readonly double[] Min = { 0, 0, 0, 0 };
        public static readonly double[] Max = { 400, 300, 200, 20000 };
        public static readonly double[] Mark = { 20, 20, 20, 1000 };
        private static readonly double[] DeclZone = { 5, 5, 5, 200 };
        private const double TickSeconds = 0.02;

        private readonly object sync = new object();
        private readonly double[] real_data;
        private Timer timer;

        public readonly double[] Pos = { 100, 100, 100, 5000 };
        private readonly double[] Zero = new double[4];
        private readonly double[] Rate = { 50, 50, 50, 2000 };
        private readonly int[] Mode = new int[4];          // 0 idle, 1 run in Dir, 2 to Target
        private readonly int[] Dir = new int[4];
        private readonly double[] Target = new double[4];
        private readonly bool[] RefArmed = new bool[4];
        private bool StopAtMark;
        private readonly Queue<double[]> Path = new Queue<double[]>();
        private double PathRate = 50;
        private double LockSeconds;

        public uint RefFlag;
        public uint RefLibFlag = 7;
        public ControlerPar Par = new ControlerPar();

        // Lock state
        public bool IsPutLock;
        public uint TotalTimeLock;
        public uint LockCode = 0x1A2B3C4D;
        public uint ProbeLockCode = 0x0F1E2D3C;

        public SimController(double[] real_data)
        {
            this.real_data = real_data;
            Update();
        }

        /// <summary>
        /// Only for tests: puts or clears the time lock.
        /// </summary>
        public void SetLockState(bool IsPutLock, uint TotalTimeLock)
        {
            this.IsPutLock = IsPutLock;
            this.TotalTimeLock = TotalTimeLock;
        }

        /// <summary>
        /// 1: locked (time used up); 2: warning (less than 3 days left); 0: none.
        /// </summary>
        public int LockType
        {
            get { return !IsPutLock ? 0 : TotalTimeLock == 0 ? 1 : TotalTimeLock < 864 ? 2 : 0; }
        }

        public bool UnlockKey(int op, uint key, uint time)
        {
            return false;
        }

        public void Open(ControllerTypeVerInfo ver, ControllerTypeVerInfo joystick)
        {
            Thread.Sleep(300);
            ver.CardNo = 0; ver.ControllerType = 'S'; ver.ControllerVer = 1.0; ver.CommunicationType = 'U'; ver.CommunicationVer = 1.0;
            joystick.CardNo = 0; joystick.ControllerType = 'J'; joystick.ControllerVer = 1.0;
            ver.IsReay = true;
            joystick.IsReay = true;
            if (timer == null) timer = new Timer(o => Tick(), null, 20, 20);
        }

        public void Close()
        {
            if (timer != null) timer.Dispose();
            timer = null;
        }

        #region motion
        private void Tick()
        {
            lock (sync)
            {
                if (IsPutLock && TotalTimeLock > 0 && (LockSeconds += TickSeconds) >= 300) { LockSeconds = 0; TotalTimeLock--; }
                double[] old = (double[])Pos.Clone();
                if (Path.Count > 0)
                {
                    double[] p = Path.Peek();
                    double d = Math.Sqrt(Sq(p[0] - Pos[0]) + Sq(p[1] - Pos[1]) + Sq(p[2] - Pos[2]));
                    double step = PathRate * TickSeconds;
                    for (int a = 0; a < 3; a++) Pos[a] = d <= step ? p[a] : Pos[a] + (p[a] - Pos[a]) * step / d;
                    if (d <= step) Path.Dequeue();
                    if (Path.Count == 0) for (int a = 0; a < 3; a++) Mode[a] = 0;
                }
                for (int a = 0; a < 4; a++)
                {
                    double step = Rate[a] * TickSeconds;
                    if (Mode[a] == 1) Pos[a] += Dir[a] * step;
                    else if (Mode[a] == 2)
                    {
                        if (Math.Abs(Target[a] - Pos[a]) <= step) { Pos[a] = Target[a]; Mode[a] = 0; }
                        else Pos[a] += Math.Sign(Target[a] - Pos[a]) * step;
                    }
                    if (a < 3 && IsLogicLimit)
                    {
                        double hi = LimitPos[a * 2] + Zero[a], lo = LimitPos[a * 2 + 1] + Zero[a];
                        if (hi > lo && (Pos[a] > hi && old[a] <= hi || Pos[a] < lo && old[a] >= lo)) { Pos[a] = Math.Max(lo, Math.Min(hi, Pos[a])); StopAxis(a); }
                    }
                    if ((Pos[a] <= Min[a] || Pos[a] >= Max[a]) && Pos[a] != old[a]) { Pos[a] = Math.Max(Min[a], Math.Min(Max[a], Pos[a])); StopAxis(a); }
                    if (RefArmed[a] && (old[a] - Mark[a]) * (Pos[a] - Mark[a]) <= 0 && old[a] != Pos[a])
                    {
                        RefArmed[a] = false;
                        Zero[a] = Mark[a];
                        RefFlag |= 1u << a;
                        if (a == 3 && StopAtMark) { Pos[3] = Mark[3]; Mode[3] = 0; StopAtMark = false; }
                    }
                }
                Update();
            }
        }

        private static double Sq(double v) { return v * v; }

        private void StopAxis(int a)
        {
            Mode[a] = 0;
            if (a < 3) { Path.Clear(); for (int b = 0; b < 3; b++) if (Mode[b] == 3) Mode[b] = 0; }
        }

        /// <summary>
        /// Raw reading of an axis: held at 0 while a reference search waits for the mark.
        /// </summary>
        private double Raw(int a)
        {
            return RefArmed[a] ? 0 : Pos[a] - Zero[a];
        }

        private void Update()
        {
            double zx = 0, zy = 0;
            if (SfcSwitch) { zx = Verticality[0]; zy = Verticality[1]; }
            for (int a = 0; a < 3; a++) real_data[6 + a] = Raw(a);
            real_data[0] = Raw(0) + Raw(2) * zx;
            real_data[1] = Raw(1) + Raw(2) * zy;
            real_data[2] = Raw(2);
            real_data[3] = Raw(3);
        }

        /// <summary>
        /// Machine position of a point given in the compensated frame ([0..2]) or the raw one ([6..8]).
        /// </summary>
        private double[] ToMachine(double x, double y, double z, bool IsCoordinateMode)
        {
            if (IsCoordinateMode && SfcSwitch) { x -= z * Verticality[0]; y -= z * Verticality[1]; }
            return new double[] { x + Zero[0], y + Zero[1], z + Zero[2] };
        }

        private void GoPath(double rate, params double[][] points)
        {
            lock (sync)
            {
                Path.Clear();
                foreach (double[] p in points) Path.Enqueue(p);
                PathRate = rate;
                for (int a = 0; a < 3; a++) Mode[a] = 3;
            }
        }

        private double UnitRate(int axis, int speed)
        {
            return Math.Max(0.5, speed / PulsePerUnit[axis] * 10);
        }

        private void Run(int axis, int mode, int dir, double target, double rate)
        {
            lock (sync)
            {
                if (axis < 3 && Path.Count > 0) StopAxis(axis);
                Mode[axis] = mode; Dir[axis] = Math.Sign(dir); Target[axis] = target; Rate[axis] = rate;
            }
        }

        public void Motor_Axis_Change_Speed(int axis, int speed, int acc) { lock (sync) Rate[axis] = UnitRate(axis, speed); }
        public void Motor_Axis_AMove(int axis, int dir, int speed, int acc) { Run(axis, 1, dir, 0, UnitRate(axis, speed)); }
        public void Motor_Axis_VMove(int dir) { Run(3, 1, dir, 0, UnitRate(3, MachinePar.Instance.move_i_speed)); }
        public void Motor_Axis_VMove(int axis, int dir, int speed) { Run(axis, 1, dir, 0, UnitRate(axis, speed)); }
        public void Motor_Axis_Stop(int axis) { lock (sync) StopAxis(axis); }
        public void Motor_Axis_Decel_Stop(int axis, int dcc) { lock (sync) StopAxis(axis); }
        public void Move_i_Ref(int dir)
        {
            lock (sync) { RefArmed[3] = true; StopAtMark = true; }
            Run(3, 1, dir, 0, UnitRate(3, MachinePar.Instance.home_i_speed));
        }
        public void Motor_All_Stop() { lock (sync) for (int a = 0; a < 4; a++) StopAxis(a); }
        public void Motor_All_Decel_Stop(int dcc) { Motor_All_Stop(); }
        public bool IsBrakeOpen;
        public void Motor_Brake(bool break_open_flag) { IsBrakeOpen = break_open_flag; }
        public int Motor_Axis_Check_Limit(int axis)
        {
            lock (sync) return Pos[axis] <= Min[axis] ? -1 : Pos[axis] >= Max[axis] ? 1 : 0;
        }
        public int Motor_Axis_Check_Done(int axis) { lock (sync) return Mode[axis] == 0 ? 1 : 0; }
        public int Motor_All_Check_Done() { lock (sync) return Array.TrueForAll(Mode, m => m == 0) ? 1 : 0; }
        public int Motor_Axis_Check_Decl_Switch(int axis)
        {
            lock (sync) return Pos[axis] <= Min[axis] + DeclZone[axis] ? -1 : Pos[axis] >= Max[axis] - DeclZone[axis] ? 1 : 0;
        }
        public int Motor_Axis_Check_Alarm(int axis) { return 0; }
        public bool[] AxisEnabled = new bool[4], AxisExist = new bool[4], DeclEnabled = new bool[4];
        public void EnabledAndExist(bool[] Enabled, bool[] Exist) { AxisEnabled = (bool[])Enabled.Clone(); AxisExist = (bool[])Exist.Clone(); }
        public void DeclSwitch(bool[] Enabled) { DeclEnabled = (bool[])Enabled.Clone(); }
        public void ControlMode(bool ControlMode, bool IsServo, double[] screw_pitch, double[] motor_pulse) { throw new NotImplementedException(); }
        public void ProbeBackTimeDistanceSpeed(double[] back_time, double back_distance, int back_speed) { throw new NotImplementedException(); }
        public bool IsProbeRebound;
        public void ProbeRebound(bool IsRebound) { IsProbeRebound = IsRebound; }
        public void Motor_Go_Error(int x_error, int y_error, int z_error, int v_error, double stop_time) { throw new NotImplementedException(); }
        public void SetOverride(int over_ride) { throw new NotImplementedException(); }
        public bool IsJoystickEnabled;
        public void joystick_enable(bool IsEnable) { IsJoystickEnabled = IsEnable; }
        public void joystick_enable() { throw new NotImplementedException(); }
        public void joystick_enable_Enforce() { throw new NotImplementedException(); }
        public void joystick_speed(int xy_max_speed, int z_max_speed, int xy_min_speed, int z_min_speed) { throw new NotImplementedException(); }
        public void joystick_acc_dcc(int xy_acc, int z_acc, int xy_dcc, int z_dcc) { throw new NotImplementedException(); }
        public void joystick_zero_dir(int x_zero, int y_zero, int z_zero, int x_dir, int y_dir, int z_dir) { throw new NotImplementedException(); }

        private bool IsLogicLimit;
        private double[] LimitPos = new double[6];
        public void LogicLimit(ref bool Enabled, bool IsSetting)
        {
            if (IsSetting) IsLogicLimit = Enabled; else Enabled = IsLogicLimit;
        }
        public void LogicLimit(double[] pos, bool IsSetting)
        {
            if (IsSetting) Array.Copy(pos, LimitPos, 6); else Array.Copy(LimitPos, pos, 6);
        }
        #endregion

        #region IMotorLine
        public void Machine_Go_Speed(List<MachineGoSpeedInfo> ls) { throw new NotImplementedException(); }
        public void Machine_Go_Speed(int go_xy_speed, int go_z_speed, int go_acc, int go_dcc, int go_kp, double go_td) { PathRate = UnitRate(0, go_xy_speed); }
        public void Machine_Vpp_Speed(int IsEnable, int vpp_short_speed, int vpp_long_speed, int vpp_acc, int vpp_dcc, int vpp_stop_distance, int vpp_stop_timer) { throw new NotImplementedException(); }
        public void Machine_Go_PosAccuracy_List(List<PositioningAccuracyInfo> ls) { throw new NotImplementedException(); }
        public void Set_Camera_Go_Speed(int go_speed, int go_acc, int go_dcc) { throw new NotImplementedException(); }
        public void Camera_Lens_Go_Speed(int go_speed, int go_acc, int go_dcc, int go_kp, double go_td) { throw new NotImplementedException(); }
        public void G01_Open_Cycle(int speed, int i_distance)
        {
            lock (sync) Run(3, 2, 0, Pos[3] + i_distance / PulsePerUnit[3], UnitRate(3, speed));
        }
        public void G01_Open_Cycle(int speed, int x_distance, int y_distance, int z_distance)
        {
            lock (sync) GoPath(UnitRate(0, speed), new double[] { Pos[0] + x_distance / PulsePerUnit[0], Pos[1] + y_distance / PulsePerUnit[1], Pos[2] + z_distance / PulsePerUnit[2] });
        }
        public void G01_Closed_Cycle(int pos, bool IsGoBack) { G01_Closed_Cycle(pos); }
        public void G01_Closed_Cycle(int pos)
        {
            lock (sync) Run(3, 2, 0, pos + Zero[3], UnitRate(3, MachinePar.Instance.move_i_speed));
        }
        public void G01_Closed_Cycle(double x_end, double y_end, double z_end, bool IsPrecisionMode, bool IsCoordinateMode)
        {
            lock (sync) GoPath(PathRate, ToMachine(x_end, y_end, z_end, IsCoordinateMode));
        }
        public void G01_Closed_Cycle(double x_end, double y_end, double z_end, bool IsPrecisionMode) { G01_Closed_Cycle(x_end, y_end, z_end, IsPrecisionMode, true); }
        public void G01_Closed_Cycle(int speed, double x_end, double y_end, double z_end)
        {
            lock (sync) GoPath(UnitRate(0, speed), ToMachine(x_end, y_end, z_end, true));
        }
        public void G01_Probe_Back(double x_end, double y_end, double z_end) { G01_Closed_Cycle(x_end, y_end, z_end, false, true); }
        public int GoMulLine(MulLinePoint p) { throw new NotImplementedException(); }
        #endregion

        #region IMotorCircle
        public double OA { get; private set; }
        public double R { get; private set; }
        public double Ox { get; private set; }
        public double Oy { get; private set; }
        public double Oz { get; private set; }

        private static int[] PlaneAxes(int control_plane)
        {
            // 1 XY, 2 ZX, 3 YZ
            return control_plane == 2 ? new[] { 0, 2, 1 } : control_plane == 3 ? new[] { 1, 2, 0 } : new[] { 0, 1, 2 };
        }

        /// <summary>
        /// Moves along the arc from the present position around (ox, oy) in the plane, sweeping oa
        /// radians (clockwise when sr_nr_flag), the third axis going linearly to end3.
        /// </summary>
        private void GoArc(int[] ax, bool sr_nr_flag, double ox, double oy, double oa, double r, double end3)
        {
            double[] s = { real_data[ax[0]], real_data[ax[1]], real_data[ax[2]] };
            double a0 = Math.Atan2(s[1] - oy, s[0] - ox);
            int n = Math.Max(8, (int)(oa * 32));
            double[][] pts = new double[n][];
            for (int k = 1; k <= n; k++)
            {
                double a = a0 + (sr_nr_flag ? -1 : 1) * oa * k / n;
                double[] p = new double[3];
                p[ax[0]] = ox + r * Math.Cos(a);
                p[ax[1]] = oy + r * Math.Sin(a);
                p[ax[2]] = s[2] + (end3 - s[2]) * k / n;
                pts[k - 1] = ToMachine(p[0], p[1], p[2], true);
            }
            GoPath(PathRate, pts);
        }

        private void SetCentre(int[] ax, double ox, double oy, double o3)
        {
            double[] o = new double[3];
            o[ax[0]] = ox; o[ax[1]] = oy; o[ax[2]] = o3;
            Ox = o[0]; Oy = o[1]; Oz = o[2];
        }

        public unsafe bool G02_IJK(bool IsPrecisionMode, int control_plane, bool sr_nr_flag, double X, double Y, double Z, double I, double J, double K)
        {
            int[] ax = PlaneAxes(control_plane);
            double[] end = { X, Y, Z }, off = { I, J, K };
            double sx = real_data[ax[0]], sy = real_data[ax[1]];
            double ox = sx + off[ax[0]], oy = sy + off[ax[1]];
            double r = Math.Sqrt(Sq(sx - ox) + Sq(sy - oy));
            if (r * 2 < 0.2) return false;
            double a1 = sr_nr_flag ? Module.GetClockwiseAngle(null, end[ax[0]] - ox, end[ax[1]] - oy) - Module.GetClockwiseAngle(null, sx - ox, sy - oy)
                                   : Module.GetCounterClockwiseAngle(null, end[ax[0]] - ox, end[ax[1]] - oy) - Module.GetCounterClockwiseAngle(null, sx - ox, sy - oy);
            if (a1 <= 0) a1 += Module.cn * 2;
            R = r; OA = a1;
            SetCentre(ax, ox, oy, real_data[ax[2]] + off[ax[2]]);
            GoArc(ax, sr_nr_flag, ox, oy, a1, r, end[ax[2]]);
            return true;
        }

        public unsafe bool G02_R(bool IsPrecisionMode, int control_plane, bool sr_nr_flag, double r, double endX, double endY, double endZ)
        {
            int[] ax = PlaneAxes(control_plane);
            double[] end = { endX, endY, endZ };
            double rr = r, ox, oy, oa;
            if (!Module.CalcArcCenter(null, sr_nr_flag, real_data[ax[0]], real_data[ax[1]], end[ax[0]], end[ax[1]], &rr, &ox, &oy, &oa)) return false;
            R = Math.Abs(rr); OA = oa;
            SetCentre(ax, ox, oy, real_data[ax[2]]);
            GoArc(ax, sr_nr_flag, ox, oy, oa, R, end[ax[2]]);
            return true;
        }

        public bool G02_A(bool IsPrecisionMode, int control_plane, bool sr_nr_flag, double A, double x_cir, double y_cir, double z_cir)
        {
            int[] ax = PlaneAxes(control_plane);
            double[] o = { x_cir, y_cir, z_cir };
            double r = Math.Sqrt(Sq(real_data[ax[0]] - o[ax[0]]) + Sq(real_data[ax[1]] - o[ax[1]]));
            if (r * 2 < 0.2 || A <= 0) return false;
            R = r; OA = A;
            SetCentre(ax, o[ax[0]], o[ax[1]], o[ax[2]]);
            GoArc(ax, sr_nr_flag, o[ax[0]], o[ax[1]], A, r, real_data[ax[2]]);
            return true;
        }
        #endregion

        #region ILineScale
        public bool IsProbeEnabled;
        public void EnabledProbe(bool IsEnabled) { IsProbeEnabled = IsEnabled; }
        void ILineScale.UpdateRefFlag() { ((ICmpLib)this).UpdateRefFlag(); }
        public void axis_query(out double x_pos, out double y_pos, out double z_pos, bool IsCoordinateMode)
        {
            int o = IsCoordinateMode ? 0 : 6;
            x_pos = real_data[o]; y_pos = real_data[o + 1]; z_pos = real_data[o + 2];
        }
        public void start_probe() { throw new NotImplementedException(); }
        private void ZeroAxes(params int[] axes) { lock (sync) { foreach (int a in axes) Zero[a] = Pos[a]; Update(); } }
        public void zero_x_axis() { ZeroAxes(0); }
        public void zero_y_axis() { ZeroAxes(1); }
        public void zero_z_axis() { ZeroAxes(2); }
        public void zero_i_axis() { ZeroAxes(3); }
        public void zero_xyz_axis() { ZeroAxes(0, 1, 2); }
        public void zero_xyzi_axis() { ZeroAxes(0, 1, 2, 3); }
        private void FindRef(params int[] axes) { lock (sync) { foreach (int a in axes) { RefArmed[a] = true; RefFlag &= ~(1u << a); } Update(); } }
        public void find_x_ref() { FindRef(0); }
        public void find_y_ref() { FindRef(1); }
        public void find_z_ref() { FindRef(2); }
        public void find_i_ref() { FindRef(3); }
        public void find_xy_ref() { FindRef(0, 1); }
        public void find_xyz_ref() { FindRef(0, 1, 2); }
        public void find_xyzi_ref() { FindRef(0, 1, 2, 3); }
        public void abandon_ref() { lock (sync) { Array.Clear(RefArmed, 0, 4); StopAtMark = false; Update(); } }
        public void ref_dir(int x_ref_dir, int y_ref_dir, int z_ref_dir, int i_ref_dir) { throw new NotImplementedException(); }
        public void real_dir_resolution(bool x_read_dir, bool y_read_dir, bool z_read_dir, bool i_read_dir, int xyz_resolution_index, int i_resolution_index) { throw new NotImplementedException(); }
        public void SetLineScaleType(bool x_IsAbs, bool y_IsAbs, bool z_IsAbs, bool i_IsAbs) { throw new NotImplementedException(); }
        public bool IsBulkTransfer;
        public void BulkTransfer(bool flag) { IsBulkTransfer = flag; }
        public bool GetProbeUnlockCode(out uint MachineNo, out uint ModelNo, out uint ModelSize, out uint PcbNo, out uint LockCode)
        {
            GetMachineNo(out MachineNo, out ModelNo, out ModelSize, out PcbNo);
            LockCode = ProbeLockCode;
            return true;
        }
        public bool UnLockProbe(uint UnLockCode, out bool IsOk)
        {
            IsOk = false;
            ProbeLockCode = ProbeLockCode * 1103515245u + 12345u;
            return true;
        }
        public void GetLockProbeState(out bool locck_exist, out bool lock_open) { locck_exist = true; lock_open = false; }
        #endregion

        #region ILensMotor
        public int RefPos { get; set; }
        public int LensRange { get; set; } = 20000;
        public int PosOverTanvel { get; set; }
        public int RefOverTanvel { get; set; }
        public int ClosePosDlt { get; set; }
        public bool IsLenAutoStep { get; set; }
        private int[] PcbLens = { 0, 20000, 0, 0, 0, 0 };
        public void Ref() { Move_i_Ref(Pos[3] > Mark[3] ? -1 : 1); }
        public void Go(int pos) { G01_Closed_Cycle(pos); }
        public void Move(int dir) { throw new NotImplementedException(); }
        public int IsLensInitOk(out string strCause) { strCause = ""; return 0; }
        public void SetUltrasonic(bool flag) { throw new NotImplementedException(); }
        public bool GetUltrasonic() { throw new NotImplementedException(); }
        public void AccessParPcb(bool IsRead)
        {
            if (IsRead) { RefPos = PcbLens[0]; LensRange = PcbLens[1]; PosOverTanvel = PcbLens[2]; RefOverTanvel = PcbLens[3]; ClosePosDlt = PcbLens[4]; IsLenAutoStep = PcbLens[5] != 0; }
            else PcbLens = new[] { RefPos, LensRange, PosOverTanvel, RefOverTanvel, ClosePosDlt, IsLenAutoStep ? 1 : 0 };
        }
        #endregion

        #region ILamp: the last values sent, by member name
        public readonly Dictionary<string, object[]> Lamp = new Dictionary<string, object[]>();
        private void Keep(string name, params object[] v)
        {
            lock (Lamp) Lamp[name] = Array.ConvertAll(v, o => o is Array ? ((Array)o).Clone() : o);
        }
        public void LightType(int light_type) { throw new NotImplementedException(); }
        public void Set_PWM_Scale(double sacle) { throw new NotImplementedException(); }
        public void LightValue(int no, bool IsOpen, int lightVale) { throw new NotImplementedException(); }
        public void LightAll(bool A_Flag, bool B_Flag, bool C_Flag, bool D_Flag, bool Down_Falg, bool Laser_Flag, int A_Value, int B_Value, int C_Value, int D_Value, int Down_Value) { throw new NotImplementedException(); }
        public void Coaxial_LightUpValue(bool IsOpen, int lightValue) { Keep("Coaxial_LightUpValue", IsOpen, lightValue); }
        public void Coaxial_LightDownValue(bool IsOpen, int lightValue) { throw new NotImplementedException(); }
        public void Coaxial_LightSetAll(bool Up_Flag, bool Down_Flag, int Up_Value, int Down_Vlaue) { throw new NotImplementedException(); }
        public void RainbowLight(byte a_reg, byte a_green, byte a_blue, byte b_reg, byte b_green, byte b_blue, byte c_reg, byte c_green, byte c_blue, byte d_reg, byte d_green, byte d_blue, bool a_flag, bool b_flag, bool c_flag, bool d_flag)
        { Keep("RainbowLight", a_reg, a_green, a_blue, b_reg, b_green, b_blue, c_reg, c_green, c_blue, d_reg, d_green, d_blue, a_flag, b_flag, c_flag, d_flag); }
        public void RainbowLight(uint a_rgb, uint b_rgb, uint c_rgb, uint d_rgb, bool a_flag, bool b_flag, bool c_flag, bool d_flag) { Keep("RainbowLight", a_rgb, b_rgb, c_rgb, d_rgb, a_flag, b_flag, c_flag, d_flag); }
        public void SetColorType(int color_type) { throw new NotImplementedException(); }
        public void SetRoad(int no, bool flag, int light) { Keep("SetRoad" + no, flag, light); }
        public void SetInsideRegion(int no, bool flag, int light) { throw new NotImplementedException(); }
        public void SetRing(int no, bool flag, int light) { throw new NotImplementedException(); }
        public void SetInsideAllRegion(bool[] flag, int[] light) { throw new NotImplementedException(); }
        public void SetInsideAllRing(bool[] flag, int[] light) { throw new NotImplementedException(); }
        public void SetAllRingEx(bool[] up_out_flag, int[] up_out_light, bool[] up_in_flag, int[] up_in_light, bool[] down_flag, int[] down_light, bool[] Laser)
        { Keep("SetAllRingEx", up_out_flag, up_out_light, up_in_flag, up_in_light, down_flag, down_light, Laser); }
        public void SetAllRegionEx(bool[] up_in_flag, int[] up_in_light, bool down_flag, int down_light, bool Laser, int coaxial_flag, int coaxial_light) { throw new NotImplementedException(); }
        public void SetAllRegionEx(bool[] up_out_flag, int[] up_out_light, bool[] up_in_flag, int[] up_in_light, bool[] down_flag, int[] down_light, bool[] Laser)
        { Keep("SetAllRegionEx", up_out_flag, up_out_light, up_in_flag, up_in_light, down_flag, down_light, Laser); }
        public void SetAllRoadEx(bool[] up_out_flag, int[] up_out_light, bool[] up_in_flag, int[] up_in_light, bool[] down_flag, int[] down_light, bool[] Laser)
        { Keep("SetAllRoadEx", up_out_flag, up_out_light, up_in_flag, up_in_light, down_flag, down_light, Laser); }
        public void SetUp(bool flag, int light) { Keep("SetUp", flag, light); }
        public void SetDown(bool flag, int light) { Keep("SetDown", flag, light); }
        public void SetAllEx(bool up_flag, int up_light, bool down_flag, int down_light, bool laser, int coaxial_flag, int coaxial_light) { throw new NotImplementedException(); }
        public void SetAllEx(bool up_flag, int up_light, bool down_flag, int down_light, bool laser) { Keep("SetAllEx", up_flag, up_light, down_flag, down_light, laser); }
        public void SetAllRing(bool[] flag, int[] light) { Keep("SetAllRing", flag, light); }
        public void SetAllRegion(bool[] flag, int[] light) { Keep("SetAllRegion", flag, light); }
        public void SetAllRoad(bool[] flag, int[] light) { Keep("SetAllRoad", flag, light); }
        public void Set_All_Light(bool[] IsOpen, int[] val) { throw new NotImplementedException(); }
        public void Set_All_8Region(bool[] IsInOpen, int[] InVal, bool[] IsOutOpen, int[] OutVal) { Keep("Set_All_8Region", IsInOpen, InVal, IsOutOpen, OutVal); }
        public void Set_All_LightEx(bool[] IsOpen, int[] val, int op_type) { Keep("Set_All_LightEx", IsOpen, val, op_type); }
        public void Get_Light_Range(out int up_max_val, out int down_max_val, out int coaxail_max_val) { throw new NotImplementedException(); }
        public void Camera_LightValue(bool IsOpen, int lightValue) { throw new NotImplementedException(); }
        #endregion

        #region ICmpLib: per-axis error tables
        private class AxisLib
        {
            public uint No;
            public double CmpLength, Pitch, BackSpace, AbsZero;
            public int Step, RefStep;
            public Dictionary<int, double> Points = new Dictionary<int, double>();
            public Dictionary<int, double> RefPoints = new Dictionary<int, double>();
            public Dictionary<int, int> ErrorSwitch = new Dictionary<int, int>();
        }
        private readonly AxisLib[] Libs = { new AxisLib(), new AxisLib(), new AxisLib(), new AxisLib() };
        string ICmpLib.strMsg { get { return ""; } }
        public void SetNo(int axis, uint no) { Libs[axis].No = no; }
        public bool GetNo(int axis, out uint nono) { nono = Libs[axis].No; return true; }
        public void SetCmpLength(int axis, double length) { Libs[axis].CmpLength = length; }
        public bool GetCmpLength(int axis, out double length) { length = Libs[axis].CmpLength; return true; }
        public void SetNoLinePitch(int axis, double pitch) { Libs[axis].Pitch = pitch; }
        public bool GetNoLinePitch(int axis, out double pitch) { pitch = Libs[axis].Pitch; return true; }
        public void SetNoLineStep(int axis, int step) { Libs[axis].Step = step; }
        public bool GetNoLineStep(int axis, out int step) { step = Libs[axis].Step; return true; }
        public void SetNoLineBackSpace(int axis, double BackSpace) { Libs[axis].BackSpace = BackSpace; }
        public bool GetNoLineBackSpace(int axis, out double BackSpace) { BackSpace = Libs[axis].BackSpace; return true; }
        public void SetNoLineCmpPoint(int axis, int no, double CmpPoint) { Libs[axis].Points[no] = CmpPoint; }
        public bool GetNoLineCmpPoint(int axis, int no, out double CmpPoint) { return Libs[axis].Points.TryGetValue(no, out CmpPoint); }
        public void ClearNoLineCmpPoint(int axis) { Libs[axis].Points.Clear(); }
        public void SetRefStep(int axis, int step) { Libs[axis].RefStep = step; }
        public bool GetRefStep(int axis, out int step) { step = Libs[axis].RefStep; return true; }
        public void SetRefPoint(int axis, int no, int dir, double RefPoint) { Libs[axis].RefPoints[no * 2 + (dir > 0 ? 1 : 0)] = RefPoint; }
        public bool GetRefPoint(int axis, int no, int dir, out double RefPoint) { return Libs[axis].RefPoints.TryGetValue(no * 2 + (dir > 0 ? 1 : 0), out RefPoint); }
        public void ClearRefPoint(int axis) { Libs[axis].RefPoints.Clear(); }
        /// <summary>
        /// A RefLibFlag bit is set for each of X, Y, Z whose reference table is empty (invalid).
        /// </summary>
        bool ICmpLib.UpdateRefFlag()
        {
            uint flag = 0;
            for (int a = 0; a < 3; a++) if (Libs[a].RefPoints.Count == 0) flag |= 1u << a;
            RefLibFlag = flag;
            return true;
        }
        public void SetAbsZero(int axis, double AbsLength) { Libs[axis].AbsZero = AbsLength; }
        public bool GetAbsZero(int axis, out double AbsLength) { AbsLength = Libs[axis].AbsZero; return true; }
        public void SetErrorSwitch(int axis, int no, int state) { Libs[axis].ErrorSwitch[no] = state; }
        public bool GetErrorSwitch(int axis, int no, out int state) { return Libs[axis].ErrorSwitch.TryGetValue(no, out state); }
        #endregion

        #region ISfcCompensation
        private uint MachineNo, ModelNo, ModelSize;
        private const uint PcbNo = 1;
        public bool SfcSwitch;
        private int[] SfcCount = new int[3];
        private double[] SfcPitch = new double[4];
        private double Temperature;
        private readonly Dictionary<long, double[]> SfcPoints = new Dictionary<long, double[]>();
        public readonly double[] Verticality = new double[2];
        string ISfcCompensation.strMsg { get { return ""; } }
        public void SetMachineNo(uint MachineNo, uint ModelNo, uint ModelSize) { this.MachineNo = MachineNo; this.ModelNo = ModelNo; this.ModelSize = ModelSize; }
        public bool GetMachineNo(out uint MachineNo, out uint ModelNo, out uint ModelSize, out uint PcbNo)
        {
            MachineNo = this.MachineNo; ModelNo = this.ModelNo; ModelSize = this.ModelSize; PcbNo = SimController.PcbNo;
            return true;
        }
        public void SetSwitch(bool status) { lock (sync) { SfcSwitch = status; Update(); } }
        public bool GetSwitch(out bool status) { status = SfcSwitch; return true; }
        public bool GetSfcStatus(out bool status) { throw new NotImplementedException(); }
        public void SetParameter(int x_point_count, int y_point_count, int z_heigt_count, double x_pitch, double y_pitch, double z_heigt_pitch, double z_start)
        {
            SfcCount = new[] { x_point_count, y_point_count, z_heigt_count };
            SfcPitch = new[] { x_pitch, y_pitch, z_heigt_pitch, z_start };
        }
        public bool GetParameter(out int x_point_count, out int y_point_count, out int z_heigt_count, out double x_pitch, out double y_pitch, out double z_heigt_pitch, out double z_start)
        {
            x_point_count = SfcCount[0]; y_point_count = SfcCount[1]; z_heigt_count = SfcCount[2];
            x_pitch = SfcPitch[0]; y_pitch = SfcPitch[1]; z_heigt_pitch = SfcPitch[2]; z_start = SfcPitch[3];
            return true;
        }
        public void SetTemperature(double temp) { Temperature = temp; }
        public bool GetTemperature(out double temp) { temp = Temperature; return true; }
        private static long SfcKey(int x, int y, int z) { return ((long)z << 32) | ((long)y << 16) | (uint)x; }
        public void SetSfcPoint(int x_point_no, int y_point_no, int sfc_no, double x_point_value, double y_point_value)
        {
            SfcPoints[SfcKey(x_point_no, y_point_no, sfc_no)] = new[] { x_point_value, y_point_value };
        }
        public bool GetSfcPoint(int x_point_no, int y_point_no, int sfc_no, out double x_point_value, out double y_point_value)
        {
            double[] v;
            bool ok = SfcPoints.TryGetValue(SfcKey(x_point_no, y_point_no, sfc_no), out v);
            x_point_value = ok ? v[0] : 0; y_point_value = ok ? v[1] : 0;
            return ok;
        }
        /// <summary>
        /// The table is valid when every point of the grid set by SetParameter is present.
        /// </summary>
        public bool CalcSfcLibStatus(out bool status)
        {
            int n = 0;
            for (int z = 0; z < SfcCount[2]; z++) for (int y = 0; y < SfcCount[1]; y++) for (int x = 0; x < SfcCount[0]; x++) if (SfcPoints.ContainsKey(SfcKey(x, y, z))) n++;
            status = n > 0 && n == SfcCount[0] * SfcCount[1] * SfcCount[2];
            return true;
        }
        public void SetSfcVerticality(double zx_value, double zy_value) { lock (sync) { Verticality[0] = zx_value; Verticality[1] = zy_value; Update(); } }
        public bool GetSfcVerticality(out double zx_value, out double zy_value) { zx_value = Verticality[0]; zy_value = Verticality[1]; return true; }
        public void Flush() { }
        #endregion

        #region ILaserCompensation: the laser reads the distance from Z's travel end
        public bool IsExst { get; set; } = true;
        public bool IsLaserAlwaysOpen { get; set; }
        public bool IsOpen { get; set; }
        public bool IsRaw { get; set; }
        public int FilterValue { get; set; }
        public double OffsetValue { get; set; }
        public SortedDictionary<int, double[]> CmpTable = new SortedDictionary<int, double[]>();
        private SortedDictionary<int, double[]> NewTable;
        public bool IsOver { get { return Math.Abs(LaserValue) > 10; } }
        public double LaserValue
        {
            get
            {
                if (!IsOpen) return 0;
                double v = (Max[2] - Pos[2]) / 10 - 5;
                var pts = new List<double[]>(CmpTable.Values);
                if (!IsRaw && pts.Count > 1)
                {
                    pts.Sort((p, q) => p[0].CompareTo(q[0]));
                    int k = 1;
                    while (k < pts.Count - 1 && v > pts[k][0]) k++;
                    double[] p0 = pts[k - 1], p1 = pts[k];
                    if (p1[0] != p0[0]) v = p0[1] + (v - p0[0]) * (p1[1] - p0[1]) / (p1[0] - p0[0]);
                }
                return v + OffsetValue;
            }
        }
        public void Init() { throw new NotImplementedException(); }
        public void StartCmpData() { NewTable = new SortedDictionary<int, double[]>(); }
        public void EndCmpData() { if (NewTable != null) CmpTable = NewTable; NewTable = null; }
        public void SetCmpData(int no, double laserValue, double zValue) { if (NewTable != null) NewTable[no] = new[] { laserValue, zValue }; }
        #endregion
    }
}
