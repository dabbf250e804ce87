/*
 * Declares the contract between managed code and a motion-and-measurement controller as eight
 * separate interfaces: straight-line moves and their speed settings, circular arcs, linear-scale
 * reading and reference search, per-axis motor control with joystick setup, the lens motor with an
 * ultrasonic switch, per-axis compensation tables, machine-wide compensation, and lamp control.
 * None of the types holds state or logic; every member is a signature that an implementation must
 * supply. Many bool parameters and returns carry MarshalAs(UnmanagedType.U1), so each crosses to
 * unmanaged code as one byte rather than the four-byte default BOOL. No interface inherits from or
 * refers to another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Straight-line motion calls: speed and accuracy setters, open-loop moves by distance,
    /// closed-loop moves to an int position or to double end coordinates, a probe retreat, and a
    /// multi-point run that returns an int. The overloads differ only in their parameter lists, so
    /// the argument types pick the variant.
    /// </summary>
    public interface IMotorLine
    {

        /// <summary>
        /// Takes any number of MachineGoSpeedInfo entries in one call, whereas the overload below
        /// passes a single set of values as scalars. What happens with an empty or null list is
        /// left to the implementation.
        /// </summary>
        void Machine_Go_Speed(List<MachineGoSpeedInfo> ls);

        /// <summary>
        /// 直线运动
        /// 直线插补速度
        /// </summary>
        /// <param name="go_xy_speed"></param>
        /// <param name="go_z_speed"></param>
        /// <param name="go_acc"></param>
        /// <param name="go_dcc"></param>
        /// <param name="go_kp"></param>
        /// <param name="go_td"></param>
        void Machine_Go_Speed (int go_xy_speed, int go_z_speed, int go_acc, int go_dcc, 
                                        int go_kp, double go_td);

        /// <summary>
        /// 矢量运动速度
        /// </summary>
        /// <param name="IsEnable"></param>
        /// <param name="vpp_short_speed"></param>
        /// <param name="vpp_long_speed"></param>
        /// <param name="vpp_acc"></param>
        /// <param name="vpp_dcc"></param>
        /// <param name="vpp_stop_distance"></param>
        /// <param name="vpp_stop_timer"></param>
        void Machine_Vpp_Speed(int IsEnable,
                                        int vpp_short_speed ,
                                       int vpp_long_speed,
                                       int vpp_acc,
                                       int vpp_dcc,
                                       int vpp_stop_distance,
                                       int vpp_stop_timer);
        /// <summary>
        /// 点位精度
        /// </summary>
        /// <param name="ls"></param>
        void Machine_Go_PosAccuracy_List(List<PositioningAccuracyInfo> ls);


        /// <summary>
        /// 相机升降马达速度
        /// </summary>
        /// <param name="go_speed"></param>
        /// <param name="go_acc"></param>
        /// <param name="go_dcc"></param>
        void Set_Camera_Go_Speed(
                                int go_speed,
                                int go_acc,
                                int go_dcc);



        /// <summary>
        /// 变焦马达跑速度
        /// </summary>
        /// <param name="go_speed"></param>
        /// <param name="go_acc"></param>
        /// <param name="go_dcc"></param>
        /// <param name="go_kp"></param>
        /// <param name="go_td"></param>
        void Camera_Lens_Go_Speed(int go_speed,
                           int go_acc,
                           int go_dcc,
                           int go_kp,
                           double go_td);

        /// <summary>
        /// 开环运动
        /// 单轴PTP
        /// 针对短距离设置（量测速度参数）
        /// 跑开环，速度可调
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="i_distance"></param>
        void G01_Open_Cycle(int speed, int i_distance);
        /// <summary>
        /// PTP
        /// 长距离
        /// 开环
        /// 速度可调
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="x_distance"></param>
        /// <param name="y_distance"></param>
        /// <param name="z_distance"></param>
        void G01_Open_Cycle(int speed,
                            int x_distance,
                            int y_distance,
                            int z_distance);


        /// <summary>
        /// 机台走到目标点
        /// </summary>
        /// <param name="pos">目标点</param>
        /// <param name="IsGoBack">是否需要退让求取清光</param>
        void G01_Closed_Cycle(int pos, [MarshalAs(UnmanagedType.U1)] bool IsGoBack);

        /// <summary>
        /// 运动至目标对位点
        /// </summary>
        /// <param name="pos"></param>
        void G01_Closed_Cycle(int pos);

        /// <summary>
        /// Moves to x, y and z end coordinates given as doubles, unlike the int pos overloads
        /// above, which take one target value. Both flags cross as single bytes, and
        /// IsCoordinateMode is the same parameter name used by ILineScale.axis_query.
        /// </summary>
        void G01_Closed_Cycle(
                                double x_end,
                                double y_end,
                                double z_end,
                                [MarshalAs(UnmanagedType.U1)] bool IsPrecisionMode,
                                [MarshalAs(UnmanagedType.U1)] bool IsCoordinateMode);
        /// <summary>
        /// Same end coordinates and precision flag as the five-argument form but without
        /// IsCoordinateMode, so the implementation decides which coordinate mode applies.
        /// </summary>
        void G01_Closed_Cycle(
                                double x_end,
                                double y_end,
                                double z_end,
                                [MarshalAs(UnmanagedType.U1)] bool IsPrecisionMode);  //开关80um过度



        /// <summary>
        /// 闭环
        /// 长距离
        /// 仅XY两轴
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="x_end"></param>
        /// <param name="y_end"></param>
        /// <param name="z_end"></param>
        void G01_Closed_Cycle(
                                 int speed,
                                double x_end,
                                            double y_end, double z_end);


        /// <summary>
        /// 跑探针完全回退
        /// Z不涉及
        /// </summary>
        /// <param name="x_end"></param>
        /// <param name="y_end"></param>
        /// <param name="z_end"></param>
        void G01_Probe_Back(double x_end,
                                            double y_end, double z_end);

        /// <summary>
        /// 多点位运动
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        int GoMulLine(MulLinePoint p);
    }

    /// <summary>
    /// Circular interpolation in G02 style, with three ways to describe an arc: centre offsets I J
    /// K, a radius, or an angle with a circle point. Each variant returns a single-byte bool, and
    /// the read-only OA, R, Ox, Oy and Oz doubles sit beside them.
    /// </summary>
    public interface IMotorCircle
    {

        /// <summary>
        /// These five doubles have getters only, so callers can read them but never set them
        /// through this interface.
        /// </summary>
        double OA { get; }
        double R { get; }
        double Ox { get; }
        double Oy { get; }
        double Oz { get; }
        /// <summary>
        /// control_plane is an int and sr_nr_flag a bool, and both are repeated across all three
        /// arc variants. In G-code terms X Y Z is the end point and I J K the centre offset from
        /// the start.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool G02_IJK([MarshalAs(UnmanagedType.U1)] bool IsPrecisionMode,
                                    int control_plane,
                                    [MarshalAs(UnmanagedType.U1)] bool sr_nr_flag,
                                    double X,
                                    double Y,
                                    double Z,
                                    double I,
                                    double J,
                                    double K);

        /// <summary>
        /// Radius form of the arc, with r plus endX, endY and endZ in place of the centre offsets
        /// used by G02_IJK.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool G02_R([MarshalAs(UnmanagedType.U1)] bool IsPrecisionMode,
                       int control_plane,
                       [MarshalAs(UnmanagedType.U1)] bool sr_nr_flag,
                       double r,
                       double endX,
                       double endY,
                       double endZ);


        /// <summary>
        /// Angle form, with A plus a point x_cir, y_cir, z_cir. Unlike the other two variants, it
        /// passes no end point.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool G02_A([MarshalAs(UnmanagedType.U1)] bool IsPrecisionMode,
                        int control_plane,
                        [MarshalAs(UnmanagedType.U1)] bool sr_nr_flag,
                        double A,
                        double x_cir,
                        double y_cir,
                        double z_cir);
    }
    /// <summary>
    /// Linear-scale reading and referencing for x, y, z and an i axis: a position query, zeroing
    /// and reference search per axis or in groups, direction, resolution and scale-type settings,
    /// plus probe enabling and the probe lock and unlock calls.
    /// </summary>
    public interface ILineScale
    {
        /// <summary>
        /// 查询外部TP探针是否连接
        /// </summary>
        /// <param name="IsEnabled"></param>
        void EnabledProbe([MarshalAs(UnmanagedType.U1)] bool IsEnabled);
        /// <summary>
        /// This UpdateRefFlag returns void, while ICmpLib declares one of the same name that
        /// returns a bool.
        /// </summary>
        void UpdateRefFlag();
        /// <summary>
        /// Returns the three positions through out parameters, so an implementation written in C#
        /// must assign all of them before returning. There is no i-axis output here, although the
        /// zero and find calls below cover i.
        /// </summary>
        void axis_query(out double x_pos, out double y_pos,
                                          out double z_pos,
                                          [MarshalAs(UnmanagedType.U1)] bool IsCoordinateMode);
        void start_probe();
        /// <summary>
        /// The zero calls come one per axis plus the xyz and xyzi groups.
        /// </summary>
        void zero_x_axis();
        void zero_y_axis();
        void zero_z_axis();
        void zero_i_axis();
        void zero_xyz_axis();
        void zero_xyzi_axis();
        /// <summary>
        /// The find_*_ref calls match the zero calls axis by axis, and find_xy_ref adds an xy pair
        /// that has no zero counterpart. abandon_ref takes no axis at all.
        /// </summary>
        void find_x_ref();
        void find_y_ref();
        void find_z_ref();
        void find_i_ref();
        void find_xy_ref();
        void find_xyz_ref();
        void find_xyzi_ref();
        void abandon_ref();
        /// <summary>
        /// Four ints, one per axis in x, y, z, i order. real_dir_resolution and SetLineScaleType
        /// use the same order.
        /// </summary>
        void ref_dir(int x_ref_dir, int y_ref_dir, int z_ref_dir, int i_ref_dir);
        /// <summary>
        /// Direction flags are given per axis, but the resolution is one index shared by x, y and
        /// z, with a separate index for i.
        /// </summary>
        void real_dir_resolution([MarshalAs(UnmanagedType.U1)] bool x_read_dir, [MarshalAs(UnmanagedType.U1)] bool y_read_dir,
                                                   [MarshalAs(UnmanagedType.U1)] bool z_read_dir, [MarshalAs(UnmanagedType.U1)] bool i_read_dir,
                                                   int xyz_resolution_index, int i_resolution_index);
        void SetLineScaleType([MarshalAs(UnmanagedType.U1)] bool x_IsAbs, [MarshalAs(UnmanagedType.U1)] bool y_IsAbs,
                                                    [MarshalAs(UnmanagedType.U1)] bool z_IsAbs, [MarshalAs(UnmanagedType.U1)] bool i_IsAbs);
        void BulkTransfer([MarshalAs(UnmanagedType.U1)] bool flag);

        /// <summary>
        /// 获取探针解决安全码
        /// </summary>
        /// <param name="MachineNo"></param>
        /// <param name="ModelNo"></param>
        /// <param name="ModelSize"></param>
        /// <param name="PcbNo"></param>
        /// <param name="LockCode"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetProbeUnlockCode(out UInt32 MachineNo, out UInt32 ModelNo, out UInt32 ModelSize, out UInt32 PcbNo,out UInt32 LockCode);
        /// <summary>
        /// 解锁探针
        /// </summary>
        /// <param name="UnLockCode"></param>
        /// <param name="IsOk"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool UnLockProbe(UInt32 UnLockCode,out bool IsOk);

        /// <summary>
        /// 获取探针解锁状态
        /// </summary>
        /// <param name="locck_exist"></param>
        /// <param name="lock_open"></param>
        void GetLockProbeState(out bool locck_exist, out bool lock_open);
    }

    /// <summary>
    /// Per-axis motor control, with the axis chosen by an int number, plus whole-machine stops,
    /// status checks that return int codes, drive configuration arrays, probe retreat settings,
    /// joystick limits and the logic-limit switches.
    /// </summary>
    public interface IMotor
    {
        /// <summary>
        /// Changes the speed and acceleration of one axis. Unlike Motor_Axis_AMove, it takes no
        /// direction.
        /// </summary>
        void Motor_Axis_Change_Speed(int axis, int speed, int acc);

        /// <summary>
        /// 单轴移动
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="dir"></param>
        /// <param name="speed"></param>
        /// <param name="acc"></param>
        void Motor_Axis_AMove(int axis, int dir, int speed, int acc);


        /// <summary>
        /// 运动发送命令
        /// 持续运动
        /// </summary>
        /// <param name="dir"></param>
        void Motor_Axis_VMove(int dir);



        /// <summary>
        /// 运动发送命令
        /// 连续运动
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="dir"></param>
        /// <param name="speed"></param>
        void Motor_Axis_VMove(int axis, int dir, int speed);



        /// <summary>
        /// 马达减速停止
        /// </summary>
        /// <param name="axis"></param>
        void Motor_Axis_Stop(int axis);

        /// <summary>
        /// 轴减速停止（用于单轴紧急停机
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="dcc"></param>
        void Motor_Axis_Decel_Stop(int axis, int dcc);


        /// <summary>
        /// Moves toward the i-axis reference given only a direction, with no speed or acceleration
        /// argument.
        /// </summary>
        void Move_i_Ref(int dir);



        /// <summary>
        /// 所有马达紧急停止
        /// </summary>
        void Motor_All_Stop();

        /// <summary>
        /// 所有轴减速停止，用于整机紧急停机
        /// </summary>
        /// <param name="dcc"></param>
        void Motor_All_Decel_Stop(int dcc);

        /// <summary>
        /// One byte-sized flag opens or closes the brake, and there is no per-axis form.
        /// </summary>
        void Motor_Brake(
                        [MarshalAs(UnmanagedType.U1)] bool break_open_flag);


        /// <summary>
        /// The limit, done, deceleration-switch and alarm checks all return int rather than bool,
        /// so callers receive a status code rather than a true/false answer.
        /// </summary>
        int Motor_Axis_Check_Limit(int axis);

        int Motor_Axis_Check_Done(int axis);
        /// <summary>
        /// Whole-machine counterpart of Motor_Axis_Check_Done, with no axis argument.
        /// </summary>
        int Motor_All_Check_Done();  //跑图 是否完成


        int Motor_Axis_Check_Decl_Switch(int axis);
        /// <summary>
        /// 查询报警
        /// </summary>
        /// <param name="axis"></param>
        /// <returns></returns>
        int Motor_Axis_Check_Alarm(int axis);


        /// <summary>
        /// Two bool arrays passed together. Arrays are reference types, so the signature allows the
        /// implementation either to read them or to fill them in, and it fixes no length.
        /// </summary>
        void EnabledAndExist(bool[] Enabled, bool[] Exist);
        void DeclSwitch(bool[] Enabled);




        /// <summary>
        /// One ControlMode flag and one IsServo flag for the whole machine, with screw pitch and
        /// motor pulse values passed as two double arrays whose length the signature leaves open.
        /// </summary>
        void ControlMode([MarshalAs(UnmanagedType.U1)] bool ControlMode,
                            [MarshalAs(UnmanagedType.U1)] bool IsServo,
                            double[] screw_pitch,
                            double[] motor_pulse);


        /// <summary>
        /// back_time is an array, while back_distance and back_speed are single values.
        /// </summary>
        void ProbeBackTimeDistanceSpeed(double[] back_time, double back_distance, int back_speed);

        /// <summary>
        /// 探针回弹
        /// </summary>
        /// <param name="IsRebound"></param>
        void ProbeRebound([MarshalAs(UnmanagedType.U1)] bool IsRebound);

        /// <summary>
        /// 马达震动
        /// </summary>
        /// <param name="x_error"></param>
        /// <param name="y_error"></param>
        /// <param name="z_error"></param>
        /// <param name="v_error"></param>
        /// <param name="stop_time"></param>
        void Motor_Go_Error(int x_error, int y_error, int z_error, int v_error, double stop_time);

        /// <summary>
        /// One int override value for the whole machine, with no axis named.
        /// </summary>
        void SetOverride(int over_ride);       //降审定限速



        /// <summary>
        /// There are three joystick_enable variants: this one takes a flag, while the parameterless
        /// overload and joystick_enable_Enforce take none.
        /// </summary>
        void joystick_enable([MarshalAs(UnmanagedType.U1)] bool IsEnable);

        /// <summary>
        /// 摇手轮上报
        /// </summary>
        void joystick_enable();

        /// <summary>
        /// 强制摇手轮上报
        /// </summary>
        void joystick_enable_Enforce();

        /// <summary>
        /// Separate maximum and minimum speeds for the XY pair and for Z, so X and Y share one
        /// limit.
        /// </summary>
        void joystick_speed(
                     int xy_max_speed,
                     int z_max_speed,
                     int xy_min_speed,
                     int z_min_speed);

        /// <summary>
        /// Acceleration and deceleration follow the same XY/Z split as the speeds.
        /// </summary>
        void joystick_acc_dcc(            int xy_acc,
                                    int z_acc,
                                    int xy_dcc,
                                    int z_dcc);

        /// <summary>
        /// Zero and direction values for x, y and z only; the i axis has no joystick settings here.
        /// </summary>
        void joystick_zero_dir(int x_zero, int y_zero, int z_zero,
                                   int x_dir, int y_dir, int z_dir);


        /// <summary>
        /// Because Enabled is passed by ref, the implementation can both read the value and write
        /// it back to the caller. The array overload below uses the same IsSetting flag name.
        /// </summary>
        void LogicLimit(ref bool Enabled, [MarshalAs(UnmanagedType.U1)] bool IsSetting);

        /// <summary>
        /// 禁止探针区域
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="IsSetting"></param>
        void LogicLimit(double[] pos, [MarshalAs(UnmanagedType.U1)] bool IsSetting);
    }


    /// <summary>
    /// Lens motor contract: reference, range, overtravel and approach values as read-write Int32
    /// properties, reference and go-to-position moves, a manual direction move, an init-status
    /// query that returns a cause string, an ultrasonic switch, and reading or saving parameters.
    /// </summary>
    public interface ILensMotor
    {
        
        /// <summary>
        /// 镜头马达码值
        /// </summary>
        Int32 RefPos { get; set; }
        /// <summary>
        /// 镜头马达码值
        /// </summary>
        Int32 LensRange { get; set; }
        /// <summary>
        /// 镜头马达正超程
        /// </summary>
        Int32 PosOverTanvel { get; set; }
        /// <summary>
        /// 镜头马达负超程
        /// </summary>
        Int32 RefOverTanvel { get; set; }
        /// <summary>
        /// 接近位置
        /// </summary>
        Int32 ClosePosDlt { get; set; }

        /// <summary>
        /// 自动伸缩
        /// </summary>
        Boolean IsLenAutoStep { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }


        /// <summary>
        /// Ref takes no argument, while Go below takes one int position, the same type as RefPos
        /// and LensRange.
        /// </summary>
        void Ref();

        void Go(int pos);




        /// <summary>
        /// 移动电机 外部手动掌控
        /// 变焦不可有自动跑动功能
        /// </summary>
        /// <param name="dir">1正向， -1反向</param>
        void Move(int dir);

        /// <summary>
        /// 是否初始化镜头马达完成
        /// </summary>
        /// <param name="strCause">失败的原因</param>
        /// <returns></returns>
        int IsLensInitOk(out string strCause);



        /// <summary>
        /// 开关超声
        /// </summary>
        void SetUltrasonic([MarshalAs(UnmanagedType.U1)] bool flag);


        /// <summary>
        /// 超声状态
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetUltrasonic();



        /// <summary>
        /// 读取参数
        /// 或者保存参数
        /// </summary>
        /// <param name="IsRead"></param>
        void AccessParPcb([MarshalAs(UnmanagedType.U1)] bool IsRead);
    }


    /// <summary>
    /// Per-axis compensation tables: every Set call has a Get partner that takes the same axis,
    /// returns a single-byte bool and hands the value back through out. Compensation points and
    /// reference points are addressed by an index no, and each kind has a per-axis Clear call.
    /// </summary>
    public interface ICmpLib
    {
        /// <summary>
        /// Getter only; ISfcCompensation declares a property of the same name and shape.
        /// </summary>
        string strMsg { get; }
        /// <summary>
        /// The Get partner names its out parameter nono, and the pair exchanges one UInt32 per
        /// axis.
        /// </summary>
        void SetNo(int axis, UInt32 no);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetNo(int axis, out UInt32 nono);

        void SetCmpLength(int axis, double length);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetCmpLength(int axis, out double length);

        void SetNoLinePitch(int axis, double pitch);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetNoLinePitch(int axis, out double pitch);


        void SetNoLineStep(int axis, int step);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetNoLineStep(int axis, out int step);


        void SetNoLineBackSpace(int axis, double BackSpace);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetNoLineBackSpace(int axis, out double BackSpace);


        /// <summary>
        /// no indexes one compensation point on an axis, and GetNoLineCmpPoint takes the same axis
        /// and no to read that point back.
        /// </summary>
        void SetNoLineCmpPoint(int axis, int no, double CmpPoint);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetNoLineCmpPoint(int axis, int no, out double CmpPoint);
        void ClearNoLineCmpPoint(int axis);


        void SetRefStep(int axis, int step);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetRefStep(int axis, out int step);


        /// <summary>
        /// Reference points carry a dir as well as an index, so a point is addressed by axis, no
        /// and dir together.
        /// </summary>
        void SetRefPoint(int axis, int no, int dir, double RefPoint);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetRefPoint(int axis, int no, int dir, out double RefPoint);
        void ClearRefPoint(int axis);
        /// <summary>
        /// This UpdateRefFlag returns a single-byte bool, unlike the void one on ILineScale.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean UpdateRefFlag();


        void SetAbsZero(int axis, double AbsLength);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetAbsZero(int axis, out double AbsLength);

        /// <summary>
        /// state is an int rather than a bool, although the member is named a switch.
        /// </summary>
        void SetErrorSwitch(int axis, int no, int state);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetErrorSwitch(int axis, int no, out int state);
    }

    /// <summary>
    /// Machine-wide compensation settings: machine identity, an on/off switch and a status, grid
    /// size and pitch, temperature, grid point values, a library calculation, verticality, and
    /// Flush. Each getter returns a single-byte bool and passes its values out.
    /// </summary>
    public interface ISfcCompensation
    {
        string strMsg { get; }
        /// <summary>
        /// The setter takes three numbers, but GetMachineNo hands back four by adding PcbNo, which
        /// has no setter here. The same four names lead the outputs of
        /// ILineScale.GetProbeUnlockCode.
        /// </summary>
        void SetMachineNo(UInt32 MachineNo, UInt32 ModelNo, UInt32 ModelSize);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetMachineNo(out UInt32 MachineNo, out UInt32 ModelNo, out UInt32 ModelSize, out UInt32 PcbNo);


        /// <summary>
        /// SetSwitch pairs with GetSwitch, while GetSfcStatus below has no setter in this
        /// interface.
        /// </summary>
        void SetSwitch([MarshalAs(UnmanagedType.U1)] bool status);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetSwitch(out bool status);       //p114用

        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetSfcStatus(out bool status);    //生技提供状态


        /// <summary>
        /// Describes the grid: point counts along x and y and a height count along z, each with its
        /// pitch, plus a z start value. GetParameter returns the same seven values in the same
        /// order.
        /// </summary>
        void SetParameter(int x_point_count, int y_point_count, int z_heigt_count,
                            double x_pitch, double y_pitch, double z_heigt_pitch, double z_start);

        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetParameter(out int x_point_count, out int y_point_count, out int z_heigt_count,
                            out double x_pitch, out double y_pitch, out double z_heigt_pitch, out double z_start);


        /// <summary>
        /// 热补
        /// </summary>
        /// <param name="temp">当前温度</param>
        void SetTemperature(double temp);


        /// <summary>
        /// Read-back partner of SetTemperature above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetTemperature(out double temp);


        /// <summary>
        /// x轴加工场点数
        /// </summary>
        void SetSfcPoint(int x_point_no , int y_point_no,int sfc_no,double x_point_value,double y_point_value);

        /// <summary>
        /// A grid point is addressed by an x index, a y index and sfc_no, and it carries one x
        /// value and one y value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetSfcPoint(int x_point_no, int y_point_no, int sfc_no, out double x_point_value, out double y_point_value);


        /// <summary>
        /// 计算生技补偿库文件
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean CalcSfcLibStatus(out bool status);


        /// <summary>
        /// 补垂直度
        /// </summary>
        /// <param name="zx_value"></param>
        /// <param name="zy_value"></param>
        void SetSfcVerticality(double zx_value,double zy_value);
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean GetSfcVerticality(out double zx_value, out double zy_value);


        /// <summary>
        /// 刷新 上面内存数据
        /// </summary>
        void Flush();
    }
    /// <summary>
    /// Lighting contract: single lamps by index, all-at-once setters, up and down coaxial light,
    /// RGB colours for four lamps, roads, regions and rings, and a query for the maximum levels.
    /// The array forms pass no length argument.
    /// </summary>
    public interface ILamp
    {
        void LightType(int light_type);
        void Set_PWM_Scale(double sacle);
        /// <summary>
        /// Sets one lamp chosen by no, with an on/off flag and an int level.
        /// </summary>
        void LightValue(int no, [MarshalAs(UnmanagedType.U1)] Boolean IsOpen, int lightVale);
        /// <summary>
        /// Sets four lamps A to D plus a down lamp, each with a flag and a value, and a laser flag
        /// that has no value.
        /// </summary>
        void LightAll([MarshalAs(UnmanagedType.U1)] bool A_Flag, [MarshalAs(UnmanagedType.U1)] bool B_Flag, [MarshalAs(UnmanagedType.U1)] bool C_Flag, [MarshalAs(UnmanagedType.U1)] bool D_Flag, [MarshalAs(UnmanagedType.U1)] bool Down_Falg, [MarshalAs(UnmanagedType.U1)] bool Laser_Flag,
                    int A_Value, int B_Value, int C_Value, int D_Value, int Down_Value);

        /// <summary>
        /// The up and down coaxial setters each take a flag and a level, and Coaxial_LightSetAll
        /// sets both in one call.
        /// </summary>
        void Coaxial_LightUpValue([MarshalAs(UnmanagedType.U1)] bool IsOpen, int lightValue);

        void Coaxial_LightDownValue([MarshalAs(UnmanagedType.U1)] bool IsOpen, int lightValue);

        void Coaxial_LightSetAll([MarshalAs(UnmanagedType.U1)] bool Up_Flag, [MarshalAs(UnmanagedType.U1)] bool Down_Flag, int Up_Value, int Down_Vlaue);



        /// <summary>
        /// Per-channel form, with red, green and blue bytes for each of four lamps a to d and an
        /// enable flag for each. The overload below passes each lamp's colour as a single UInt32
        /// instead.
        /// </summary>
        void RainbowLight(Byte a_reg, Byte a_green, Byte a_blue,
                            Byte b_reg, Byte b_green, Byte b_blue,
                            Byte c_reg, Byte c_green, Byte c_blue,
                            Byte d_reg, Byte d_green, Byte d_blue,
                             [MarshalAs(UnmanagedType.U1)] bool a_flag, [MarshalAs(UnmanagedType.U1)] bool b_flag, [MarshalAs(UnmanagedType.U1)] bool c_flag, [MarshalAs(UnmanagedType.U1)] bool d_flag);

        void RainbowLight(UInt32 a_rgb,
                            UInt32 b_rgb,
                            UInt32 c_rgb,
                            UInt32 d_rgb,
                               [MarshalAs(UnmanagedType.U1)] bool a_flag, [MarshalAs(UnmanagedType.U1)] bool b_flag, [MarshalAs(UnmanagedType.U1)] bool c_flag, [MarshalAs(UnmanagedType.U1)] bool d_flag);




        void SetColorType(Int32 color_type);


        /// <summary>
        /// SetRoad, SetInsideRegion and SetRing share one shape: an index, a flag and a level.
        /// </summary>
        void SetRoad(Int32 no, [MarshalAs(UnmanagedType.U1)] Boolean flag, Int32 light);

        void SetInsideRegion(Int32 no, [MarshalAs(UnmanagedType.U1)] Boolean flag, Int32 light);
        void SetRing(Int32 no, [MarshalAs(UnmanagedType.U1)] Boolean flag, Int32 light);




        /// <summary>
        /// Array forms of the inside region and ring setters, with the flag and light arrays passed
        /// side by side.
        /// </summary>
        void SetInsideAllRegion(Boolean[] flag, Int32[] light);
        void SetInsideAllRing(Boolean []flag, Int32 []light);



        /// <summary>
        /// Seven arrays: outer and inner upper groups and a lower group, each as a flag array plus
        /// a level array, and a laser array with no levels.
        /// </summary>
        void SetAllRingEx(
                    Boolean[] up_out_flag,
                    Int32[] up_out_light,
                    Boolean[] up_in_flag,
                    Int32[] up_in_light,
                    Boolean[] down_flag,
                    Int32[] down_light,
                    Boolean[] Laser
            );


        /// <summary>
        /// This region overload takes only the inner upper arrays, single down and laser flags, and
        /// a coaxial flag and level as Int32. The overload below takes the same seven-array list as
        /// SetAllRingEx.
        /// </summary>
        void SetAllRegionEx(
                    Boolean[] up_in_flag,
                    Int32[] up_in_light,
                    [MarshalAs(UnmanagedType.U1)] Boolean down_flag, Int32 down_light,
                    [MarshalAs(UnmanagedType.U1)] Boolean Laser,
                    Int32 coaxial_flag, Int32 coaxial_light);

        void SetAllRegionEx(
                    Boolean[] up_out_flag,
                    Int32[] up_out_light,
                    Boolean[] up_in_flag,
                    Int32[] up_in_light,
                    Boolean[] down_flag,
                    Int32[] down_light,
                    Boolean[] Laser
            );
        /// <summary>
        /// Same parameter list as SetAllRingEx and the second SetAllRegionEx.
        /// </summary>
        void SetAllRoadEx(
                    Boolean[] up_out_flag,
                    Int32[] up_out_light,
                    Boolean[] up_in_flag,
                    Int32[] up_in_light,
                    Boolean[] down_flag,
                    Int32[] down_light,
                    Boolean[] Laser
            );

        void SetUp([MarshalAs(UnmanagedType.U1)] Boolean flag, Int32 light);
        void SetDown([MarshalAs(UnmanagedType.U1)] Boolean flag, Int32 light);


        /// <summary>
        /// The two SetAllEx overloads differ only by the trailing coaxial flag and level, which the
        /// shorter one omits.
        /// </summary>
        void SetAllEx(
             [MarshalAs(UnmanagedType.U1)]Boolean up_flag, Int32 up_light,
             [MarshalAs(UnmanagedType.U1)]Boolean down_flag, Int32 down_light,
             [MarshalAs(UnmanagedType.U1)]Boolean laser,
             Int32 coaxial_flag, Int32 coaxial_light);


        void SetAllEx(
             [MarshalAs(UnmanagedType.U1)]Boolean up_flag, Int32 up_light,
             [MarshalAs(UnmanagedType.U1)]Boolean down_flag, Int32 down_light,
             [MarshalAs(UnmanagedType.U1)]Boolean laser);

        void SetAllRing(Boolean[] flag, Int32[] light);


        void SetAllRegion(Boolean[] flag, Int32[] light);

        void SetAllRoad(Boolean[] flag, Int32[] light);

        /// <summary>
        /// Takes open flags and values as two arrays; Set_All_LightEx below adds an op_type int.
        /// </summary>
        void Set_All_Light(Boolean[] IsOpen, Int32[] val);

        /// <summary>
        /// The inner and outer groups each get a flag array and a value array.
        /// </summary>
        void Set_All_8Region(Boolean[] IsInOpen, Int32[] InVal,
                     Boolean[] IsOutOpen, Int32[] OutVal);


        void Set_All_LightEx(
                Boolean[] IsOpen,
                Int32[] val,
                Int32 op_type
            );


        /// <summary>
        /// Returns three Int32 values through out parameters, named as the maximums for the up,
        /// down and coaxial lights.
        /// </summary>
        void Get_Light_Range(out Int32 up_max_val, out Int32 down_max_val, out Int32 coaxail_max_val);
        /// <summary>
        /// Camera lamp, with one flag and one level and no index.
        /// </summary>
        void Camera_LightValue([MarshalAs(UnmanagedType.U1)] Boolean IsOpen, Int32 lightValue);
    }
}
