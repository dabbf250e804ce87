namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// 定位精度参数
    /// </summary>
    public class PositioningAccuracyInfo
    {
        /// <summary>
        /// X轴定位精度
        /// </summary>
        public int x_error;
        /// <summary>
        /// Y轴定位精度
        /// </summary>
        public int y_error;
        /// <summary>
        /// Z轴定位精度
        /// </summary>
        public int z_error;
        /// <summary>
        /// 速度进入误差范围
        /// </summary>
        public int v_error;
        /// <summary>
        /// 定位稳定时间
        /// </summary>
        public double stop_time;
    }
}
