using System;
using System.Windows.Forms;
using JalroNex;

namespace JalroNexHost
{
    /// <summary>
    /// 示例宿主：显示相机属性窗口（参数为语言编号，默认 0），窗口关闭后释放相机并保存参数。
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            MvGige.Instance.ShowProperty(args.Length > 0 ? int.Parse(args[0]) : 0);
            Application.Run(new ApplicationContext(frmMvGige.Instance));
            MvGige.Instance.Close();
        }
    }
}
