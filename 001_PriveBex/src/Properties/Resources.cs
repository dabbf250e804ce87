using System.Drawing;

namespace PriveBex.Properties
{
    /// <summary>
    /// 程序图片。原图不在仓库中，这里是同名的空白占位图。
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Zalnotix2D
        {
            get { return new Bitmap(900, 600); }
        }
    }
}
