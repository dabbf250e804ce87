namespace DorriRia
{
    /// <summary>
    /// 记录的一个位置：IsXYZ 时为机床 XYZ，否则为镜头位置 I
    /// </summary>
    public class MyPoint
    {
        public double X;
        public double Y;
        public double Z;
        public double I;
        public bool IsXYZ;
    }
}
