/*
 * Enables visual styles, then runs the single CyroLix window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace CyroLix
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(frmCyroLix.Instance);
        }
    }
}
