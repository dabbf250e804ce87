namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// 多点连线参数
    /// </summary>
    public class MulLinePoint
    {
        //代表指令插补类型
        public int go_type;
        //控制平面
        public int control_plane;
        //坐标值
        public double x, y, z;
        /// <summary>
        /// Name and OA have no comment of their own; they are stored alongside the point's
        /// coordinates, speed and accuracy indexes.
        /// </summary>
        public string Name;
        public double OA;
        //速度下标
        public int speed_index;
        //精度下标
        public int accuracy_index;
        //精密模式
        public bool IsPrecisionMode;
    }
}
