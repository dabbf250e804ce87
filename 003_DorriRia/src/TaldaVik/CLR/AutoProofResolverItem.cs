namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// 一个镜头倍率位置的校正数据（AutoProofResolver 以 out 读入各字段）
    /// </summary>
    public class AutoProofResolverItem
    {
        public int index;
        public bool b_proof;
        public bool b_scale;
        public double x0_pos, y0_pos, x1_pos, y1_pos, x2_pos, y2_pos;
        public double lens_D1, lens_D2;
        public int light_down_value;
        public double lens_zeroX, lens_zeroY;
        public double scale_X, scale_Y, scale_R, scale_A;
    }

    /// <summary>
    /// 第 2 种镜头马达（PMS）的定位参数：12 个倍率位置及其间距
    /// </summary>
    public class PmsMotor
    {
        private static PmsMotor _Instance;
        public static PmsMotor Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new PmsMotor();
                }
                return _Instance;
            }
        }

        public double pms_motot_go_pitch;
        public double[] pms_motot_go_pos_list = new double[12];
    }
}
