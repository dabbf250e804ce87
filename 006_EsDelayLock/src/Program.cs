/*
 * Enables visual styles, then runs the single EsDelayLock window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace EsDelayLock
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(frmEsDelayLock.Instance);
        }
    }
}
