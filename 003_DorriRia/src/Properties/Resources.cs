/*
 * Supplies the screens' bitmaps as properties. Every read builds a new blank Bitmap of the listed
 * size, so each caller gets its own object to use and dispose.
 */
using System.Drawing;

namespace DorriRia.Properties
{
    /// <summary>
    /// The screens' pictures. The originals are not in the repository; these are blank placeholders of the same names.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Width and height are in pixels. Nothing is cached, so each call allocates a new bitmap.
        /// </summary>
        private static Bitmap Blank(int w, int h)
        {
            return new Bitmap(w, h);
        }

        /// <summary>
        /// Two reads of the same property give two distinct objects; the ico_ and arrow images
        /// below are 16 by 16.
        /// </summary>
        internal static Bitmap LaserClose { get { return Blank(32, 32); } }
        internal static Bitmap LaserOpen { get { return Blank(32, 32); } }
        internal static Bitmap LightAllMode { get { return Blank(32, 32); } }
        internal static Bitmap LightOffMode { get { return Blank(32, 32); } }
        internal static Bitmap LightRegionlMode { get { return Blank(32, 32); } }
        internal static Bitmap laserLight { get { return Blank(32, 32); } }
        internal static Bitmap ico_add { get { return Blank(16, 16); } }
        internal static Bitmap ico_sub { get { return Blank(16, 16); } }
        internal static Bitmap 箭头镂空_上 { get { return Blank(16, 16); } }
        internal static Bitmap 箭头镂空_下 { get { return Blank(16, 16); } }
    }
}
