namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Travel limits per axis, with the positive bounds first and the negative bounds after. The i
    /// axis is the camera axis, and it has a second pair of limits used for homing and movement.
    /// The flags decide whether limits apply and how the camera's range is constrained.
    /// </summary>
    public class LimtPos
    {
        //+ limited position
        /// <summary>
        /// +x轴移动极限
        /// </summary>
        public double x_p_pos;
        /// <summary>
        /// +y轴移动极限
        /// </summary>
        public double y_p_pos;
        /// <summary>
        /// +z轴移动极限
        /// </summary>
        public double z_p_pos;
        /// <summary>
        /// +相机轴移动极限
        /// </summary>
        public double i_p_pos;
        /// <summary>
        /// +相机轴回位(兼移动)极限
        /// </summary>
        public double i_p_move_pos;
        //- limited position
        /// <summary>
        /// -x轴移动极限
        /// </summary>
        public double x_n_pos;
        /// <summary>
        /// -y轴移动极限
        /// </summary>
        public double y_n_pos;
        /// <summary>
        /// -z轴移动极限
        /// </summary>
        public double z_n_pos;
        /// <summary>
        /// -相机轴移动极限
        /// </summary>
        public double i_n_pos;
        /// <summary>
        /// -相机轴回位(兼移动)极限
        /// </summary>
        public double i_n_move_pos;
        /// <summary>
        /// 是否启用移动极限
        /// </summary>
        public bool IsLimtEnabled;
        /// <summary>
        /// 摄像头是否运行到中段位运行
        /// </summary>
        public bool IsGoMidPos;
        /// <summary>
        /// 摄像头转动范围是否限制在千分表之下
        /// </summary>
        public bool IsCameraMove;
        /// <summary>
        /// 摄像头转动范围是否限制开启
        /// </summary>
        public bool IsCameraMoveLimt;
        /// <summary>
        /// 工作台各轴运动范围的数据是否需要自动保存
        /// </summary>
        public bool IsAutoSave;

    }
}
