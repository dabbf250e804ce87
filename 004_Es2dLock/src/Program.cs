using System;
using System.Threading;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace Es2dLock
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 打开控制器，等找到设备后再显示授权窗口
            ControlDevice g_Device = ControlDevice.Instance;
            bool IsFindDone = false;
            g_Device.FindDone += () => IsFindDone = true;
            g_Device.Open();
            while (!IsFindDone)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.Run(frmEs2dLock.Instance);
            g_Device.Close();
        }
    }
}
