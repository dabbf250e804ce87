namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Full hardware setup for the controller: worktable model, scales, motors, probe, joystick,
    /// lighting and motion tuning. Each per-axis field comes in x, y, z and i order, where i is the
    /// camera axis.
    /// </summary>
    public class ControlerPar
    {
        //控制器参数===================================================
        /// <summary>
        /// 控制器激活
        /// </summary>
        public bool IsEnable;
        /// <summary>
        /// 灯光类型 LED/Fluorescent
        /// </summary>
        public int light_type;
        /// <summary>
        /// 附加灯光是否开启
        /// </summary>
        public bool IsAdditionalLight;
        /// <summary>
        /// 工作台的机械模式
        /// 0.单工作台-光学尺模式，单Z臂
        /// 1.双工作台-光学尺模式，单Z臂
        /// 2.单工作台-光学尺模式，双Z臂
        /// 3.单工作台-编码器模式，单Z臂
        /// 4.双工作台-编码器模式，单Z臂
        /// 5.单工作台-编码器模式，双Z臂
        /// </summary>
        public int m_worktable_model;
        /// <summary>
        /// 摄像头的驱动马达类型
        /// 0：无角度装置
        /// 1：直流伺服电机
        /// 2：步进电机
        /// 3：舵机
        /// 4：圆光栅
        /// </summary>
        public int m_camera_motor_type;
        //是否开启工件坐标补偿
        public bool x_abs_flag;
        /// <summary>
        /// Like x_abs_flag, these switch workpiece coordinate compensation per axis.
        /// </summary>
        public bool y_abs_flag;
        /// <summary>
        /// Keep the per-axis sets complete whenever an axis field is added or removed. The related
        /// fields are the abs flags, ref and read directions, the LineScaleExit, MotorEnabled,
        /// MotorExist and MotorDeclSwiitch flags, screw pitch, and motor pulse.
        /// </summary>
        public bool z_abs_flag;
        /// <summary>
        /// The i entries here and in the other per-axis groups belong to the camera axis. That axis
        /// only matters when m_camera_motor_type is nonzero, because type 0 means no angle device
        /// is fitted. The i encoder uses its own resolution index, which lists units of um and
        /// urad. The xyz scales use the other index, which lists um and uinch. The Go speed,
        /// accuracy and tuning fields below mirror those in MachineGoSpeedInfo and
        /// PositioningAccuracyInfo, except that here they are split into xyz and i groups. The
        /// ref_dir fields carry -1 or 1 only, and a value of 0 matches neither direction. Both
        /// resolution index fields pick an entry from the fixed lists in their summaries, so
        /// reordering those lists changes the meaning of values already stored. The joystick
        /// offsets apply only to analog communication mode, and that mode is masked by default. The
        /// joystick direction fields are ints, not bools.
        /// </summary>
        public bool i_abs_flag;
        /// <summary>
        ///  -1:X轴参考方向取负 ，1:X轴参考方向取正
        /// </summary>
        public int x_ref_dir;
        /// <summary>
        ///  -1:Y轴参考方向取负 ，1:Y轴参考方向取正
        /// </summary>
        public int y_ref_dir;
        /// <summary>
        ///  -1:Z轴参考方向取负 ，1:Z轴参考方向取正
        /// </summary>
        public int z_ref_dir;
        /// <summary>
        ///  -1:相机轴参考方向取负 ，1:相机轴参考方向取正
        /// </summary>
        public int i_ref_dir;
        /// <summary>
        ///  计数方向以参考点方向为原点 ，直线度软件要用
        /// </summary>
        public bool x_read_dir;
        /// <summary>
        ///  计数方向以参考点方向为原点 ，直线度软件要用
        /// </summary>
        public bool y_read_dir;
        /// <summary>
        ///  计数方向以参考点方向为原点 ，直线度软件要用
        /// </summary>
        public bool z_read_dir;
        /// <summary>
        ///  计数方向以参考点方向为原点 ，直线度软件要用
        /// </summary>
        public bool i_read_dir;
        //=============================
        /// <summary>
        /// 光栅分辨率（0.1um，0.2um，0.1uinch，0.2uinch）
        /// </summary>
        public int xyz_linescale_resolution_index;
        /// <summary>
        /// 光栅分辨率（0.5um，1um，2.5urad，5urad,10urad,20urad）
        /// </summary>
        public int i_encoder_resolution_index;
        /// <summary>
        /// 光栅分辨率
        /// </summary>
        public double xyz_linescale_resolution;
        /// <summary>
        /// X轴是否存在
        /// </summary>
        public bool x_LineScaleExit;
        /// <summary>
        /// Y轴是否存在
        /// </summary>
        public bool y_LineScaleExit;
        /// <summary>
        /// Z轴是否存在
        /// </summary>
        public bool z_LineScaleExit;
        /// <summary>
        /// 相机轴是否存在
        /// </summary>
        public bool i_LineScaleExit;
        /// <summary>
        /// 测头是否存在
        /// </summary>
        public bool IsProbeExist;
        /// <summary>
        /// X轴设定的测头回退时间
        /// </summary>
        public double x_probe_back_time;
        /// <summary>
        /// Y轴设定的测头回退时间
        /// </summary>
        public double y_probe_back_time;
        /// <summary>
        /// Z轴设定的测头回退时间
        /// </summary>
        public double z_probe_back_time;
        /// <summary>
        /// XYZ轴设定的测头回退距离
        /// </summary>
        public double xyz_probe_back_distance;
        /// <summary>
        /// XYZ轴设定的测头回退速度
        /// </summary>
        public int xyz_probe_back_speed;
        /// <summary>
        /// 测头屏蔽时间
        /// </summary>
        public double probe_mask_time;
        /// <summary>
        /// Joystick类型
        /// 0:VC070868单模拟通讯
        /// 1:VC100100摇杆
        /// </summary>
        public int joystick_type;
        /// <summary>
        /// Joystick通讯COM口
        /// </summary>
        public int com_joystick;
        /// <summary>
        /// Joystick是否使用高速模式
        /// </summary>
        public bool is_high_baud_rate;
        /// <summary>
        /// Joystick快速移动模式XY最大速度
        /// </summary>
        public int joystick_xy_fast_speed;
        /// <summary>
        /// Joystick快速移动模式Z最大速度
        /// </summary>
        public int joystick_z_fast_speed;
        /// <summary>
        /// Joystick中速和慢速移动模式XY最大速度
        /// </summary>
        public int joystick_xy_slow_speed;
        /// <summary>
        /// Joystick中速和慢速移动模式Z最大速度
        /// </summary>
        public int joystick_z_slow_speed;
        /// <summary>
        /// Joystick手柄XY加速度
        /// </summary>
        public int joystick_xy_acc;
        /// <summary>
        /// Joystick手柄Z加速度
        /// </summary>
        public int joystick_z_acc;
        /// <summary>
        /// Joystick手柄XY减速度
        /// </summary>
        public int joystick_xy_dcc;
        /// <summary>
        /// Joystick手柄Z轴减速度
        /// </summary>
        public int joystick_z_dcc;
        /// <summary>
        /// Joystick模拟通讯模式X原点偏移值
        /// 现阶段模拟通讯模式会默认屏蔽下，不建议用户自己设置，就一开始修正好。
        /// </summary>
        public int joystick_x_offset;
        /// <summary>
        /// Joystick模拟通讯模式Y原点偏移值
        /// 现阶段模拟通讯模式会默认屏蔽下，不建议用户自己设置，就一开始修正好。
        /// </summary>
        public int joystick_y_offset;
        /// <summary>
        /// Joystick模拟通讯模式Z原点偏移值
        /// 现阶段模拟通讯模式会默认屏蔽下，不建议用户自己设置，就一开始修正好。
        /// </summary>
        public int joystick_z_offset;
        /// <summary>
        /// Joystick模拟通讯模式X方向是否反转
        /// </summary>
        public int joystick_x_dir;
        /// <summary>
        /// Joystick模拟通讯模式Y方向是否反转
        /// </summary>
        public int joystick_y_dir;
        /// <summary>
        /// Joystick模拟通讯模式Z方向是否反转
        /// </summary>
        public int joystick_z_dir;
        /// <summary>
        /// X轴电机是否使能
        /// </summary>
        public bool x_MotorEnabled;
        /// <summary>
        /// Y轴电机是否使能
        /// </summary>
        public bool y_MotorEnabled;
        /// <summary>
        /// Z轴电机是否使能
        /// </summary>
        public bool z_MotorEnabled;
        /// <summary>
        /// 相机轴电机是否使能
        /// </summary>
        public bool i_MotorEnabled;
        /// <summary>
        /// X轴电机是否存在
        /// </summary>
        public bool x_MotorExist;
        /// <summary>
        /// Y轴电机是否存在
        /// </summary>
        public bool y_MotorExist;
        /// <summary>
        /// Z轴电机是否存在
        /// </summary>
        public bool z_MotorExist;
        /// <summary>
        /// 相机轴电机是否存在
        /// </summary>
        public bool i_MotorExist;
        /// <summary>
        /// X轴电机减速传动开关是否存在
        /// </summary>
        public bool x_MotorDeclSwiitch;
        /// <summary>
        /// Y轴电机减速传动开关是否存在
        /// </summary>
        public bool y_MotorDeclSwiitch;
        /// <summary>
        /// Z轴电机减速传动开关是否存在
        /// </summary>
        public bool z_MotorDeclSwiitch;
        /// <summary>
        /// 相机轴电机减速传动开关是否存在
        /// </summary>
        public bool i_MotorDeclSwiitch;
        /// <summary>
        /// x轴电机丝杆螺距
        /// </summary>
        public double x_screw_pitch;
        /// <summary>
        /// y轴电机丝杆螺距
        /// </summary>
        public double y_screw_pitch;
        /// <summary>
        /// z轴电机丝杆螺距
        /// </summary>
        public double z_screw_pitch;
        /// <summary>
        /// i轴电机丝杆螺距
        /// </summary>
        public double i_screw_pitch;
        /// <summary>
        /// x轴电机分辨率
        /// </summary>
        public double x_motor_pulse;
        /// <summary>
        /// y轴电机分辨率
        /// </summary>
        public double y_motor_pulse;
        /// <summary>
        /// z轴电机分辨率
        /// </summary>
        public double z_motor_pulse;
        /// <summary>
        /// I轴电机分辨率
        /// </summary>
        public double i_motor_pulse;
        /// <summary>
        /// XY正常运行时的速度
        /// </summary>
        public int xy_go_speed;
        /// <summary>
        /// XYZ正常运行时的加速度
        /// </summary>
        public int xyz_go_acc;
        /// <summary>
        /// XYZ正常运行时的减速度
        /// </summary>
        public int xyz_go_dcc;
        /// <summary>
        /// I轴运行时的速度
        /// </summary>
        public int i_go_speed;
        /// <summary>
        /// I轴运行时的加速度
        /// </summary>
        public int i_go_acc;
        /// <summary>
        /// I轴运行时的减速度
        /// </summary>
        public int i_go_dcc;
        /// <summary>
        /// X轴运行时的误差
        /// </summary>
        public int x_go_error;
        /// <summary>
        /// Y轴运行时的误差
        /// </summary>
        public int y_go_error;
        /// <summary>
        /// Z轴运行时的误差
        /// </summary>
        public int z_go_error;
        /// <summary>
        /// 运行停止后等待稳定的时间
        /// </summary>
        public double go_stop_time;
        /// <summary>
        /// 速度误差
        /// </summary>
        public int v_go_error;
        /// <summary>
        /// Z轴运行最大速度
        /// </summary>
        public int z_go_speed;
        /// <summary>
        /// xyz轴运行输出常数
        /// </summary>
        public int xyz_go_kp;
        /// <summary>
        /// I轴运行输出常数
        /// </summary>
        public int i_go_kp;
        /// <summary>
        /// xyz轴运行PID调节时间常数
        /// </summary>
        public double xyz_go_td;
        /// <summary>
        /// I轴运行PID调节时间常数
        /// </summary>
        public double i_go_td;
        /// <summary>
        /// 速度模式
        /// </summary>
        public bool IsSpeedMode;
        /// <summary>
        /// 伺服模式
        /// </summary>
        public bool IsSevro;
    }
}
