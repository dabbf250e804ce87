namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Automatic motion parameters for one run; the XY and Z maximum speeds are kept separately,
    /// with one shared acceleration and deceleration.
    /// </summary>
    public class MachineGoSpeedInfo
    {
        //设置自动运行参数
        /// <summary>
        /// 最大速度
        /// </summary>
        public int go_xy_speed;
        /// <summary>
        /// 最大速度
        /// </summary>
        public int go_z_speed;
        /// <summary>
        /// 加速度
        /// </summary>
        public int go_acc;
        /// <summary>
        /// 减速度
        /// </summary>
        public int go_dcc;
        /// <summary>
        /// 输出时间常数
        /// </summary>
        public int go_kp;
        /// <summary>
        /// PID调节时间常数
        /// </summary>
        public double go_td;
    };
}
