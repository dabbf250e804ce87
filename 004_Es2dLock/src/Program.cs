/*
 * Opens the controller, waits until its search for the device reports done, then runs the
 * authorization window as the main form, and closes the controller when that window exits.
 */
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
            // Opens the controller and shows the authorization window once it is found.
            ControlDevice g_Device = ControlDevice.Instance;
            bool IsFindDone = false;
            // The handler only sets a flag; the loop below polls that flag.
            g_Device.FindDone += () => IsFindDone = true;
            g_Device.Open();
            // DoEvents keeps messages flowing while the program waits, and the sleep keeps the
            // loop from spinning. There is no timeout, so the program waits until FindDone is
            // raised.
            while (!IsFindDone)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.Run(frmEs2dLock.Instance);
            // This runs only after the main window has closed and Run has returned.
            g_Device.Close();
        }
    }
}
