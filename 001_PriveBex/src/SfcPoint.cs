/*
 * A mutable pair of double coordinates.
 */
namespace PriveBex
{
    public class SfcPoint
    {
        public double X;
        public double Y;
    }
}
