namespace DorriRia
{
    /// <summary>
    /// One recorded position: the machine XYZ when IsXYZ, else the lens position I.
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
