namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Calibration of one lens zoom position (AutoProofResolver reads each field through out).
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
    /// Positioning parameters of the second lens motor type (PMS): 12 zoom positions and their spacing.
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
