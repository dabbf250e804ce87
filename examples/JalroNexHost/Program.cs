using System;
using System.Windows.Forms;
using JalroNex;

namespace JalroNexHost
{
    /// <summary>
    /// Example host: shows the camera property window (argument: language number, default 0); once it closes, releases the camera and saves the settings.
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
