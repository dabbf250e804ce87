/*
 * Holds a two-dimensional grid of SfcPoint values in one public array.
 */
namespace PriveBex
{
    public class OneleLayerSurfaceComp
    {
        public SfcPoint[,] tab;
    }
}
