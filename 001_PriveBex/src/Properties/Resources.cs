using System.Drawing;

namespace PriveBex.Properties
{
    /// <summary>
    /// The program's pictures. The originals are not in the repository; these are blank placeholders of the same names.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Zalnotix2D
        {
            get { return new Bitmap(900, 600); }
        }
    }
}
