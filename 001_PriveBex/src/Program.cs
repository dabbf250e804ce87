/*
 * Starts a Windows Forms program that creates shared single instances for the database, control
 * device, motor, line scale, splash form, machine parameters and SDK GUI. While the device is
 * being opened, a splash dialog is shown. The device's FindDone event closes that dialog, letting
 * Main go on to open the SDK GUI, set up the database and run the main form. When the main form
 * closes, the SDK GUI and then the device are closed.
 */
using System.Threading;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using System;
using System.Drawing;
using DorriRia;
using PriveBex.Properties;

namespace PriveBex
{
    internal static class Program
    {
        static private bool IsReady;
        private static ControlDevice g_Device;
        static private IMotor g_Motor;
        static private ILineScale g_LineScale;
        static private frmWelcome frm;
        static private MachinePar g_ConPar;
        static private SdkGUI g_SdkGUI;
        static private EsDB g_EsDB;

        

        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            g_EsDB = EsDB.Instance;
            g_Device = ControlDevice.Instance;
            g_Motor = g_Device.g_Motor;
            g_LineScale = g_Device.g_LineScale;

            frm = frmWelcome.Instance;
            g_ConPar = MachinePar.Instance;
            g_SdkGUI  = SdkGUI.Instance;

            frm.Init(new PaintEventHandler(PaintWelcome), Resources.Zalnotix2D);
            // Attached before Open, so the handler is already in place whenever the device search
            // finishes.
            g_Device.FindDone += new Action(FindDone);
            g_SdkGUI.Lock(true);
            g_Device.Open();
            // ShowDialog blocks until FindDone or the user closes the splash, so the steps below
            // wait for the device search.
            frm.ShowDialog();
            g_SdkGUI.Open();
            g_EsDB.InitDB();

            ThreadStart q = () =>
            {
                g_EsDB.CheckIDbIsOk();
            };
            // The database check runs on its own unjoined thread so the main form can appear
            // without waiting for it.
            new Thread(q).Start();
            Application.Run(new frmMain());
            g_SdkGUI.Close();
            g_Device.Close();
        }

        private static void FindDone()
        {
            IsReady = g_Device.ControlTypeVerInfo.IsReay;
            frm.Close();
            
        }

        private static void PaintWelcome(object sender, PaintEventArgs e)
        {
            
            const string strWelcome1 = "Copyright Example Instruments Co. 2003-2026";
            const string strWelcome2 = "2026.5.8";
            const string strTitle = "LinearScale Compensation library Burner 3.0";
          

            Graphics graphics = e.Graphics;
            Font fontTitle = new Font(FontFamily.GenericSansSerif, 15, FontStyle.Regular);
            Font fontNormal = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Regular);
            Brush brush1 = new SolidBrush(Color.FromArgb(60, 60, 255));
            Brush brush2 = new SolidBrush(Color.FromArgb(0, 114, 194));
            graphics.DrawString(strTitle, fontTitle, brush1, 380, 5);
            graphics.DrawString(strWelcome2, fontNormal, brush2, 700, 38);
            graphics.DrawString(strWelcome1, fontTitle, brush1, 150, 550);

        }

        static bool ExitApp()
        {
            // The returned value is true only when the user answers Yes.
            bool bRet = false;
            string strMessage = "";
            // Setting LanguageID to 1 makes GetLanguageStr return its second argument.
            g_ConPar.LanguageID = 1;
            g_SdkGUI.FindDeviceResult(out strMessage);
            strMessage += "\n\n\n";
            strMessage += GetLanguageStr("Do you exit the system?", "是否退出系統？", "是否退出系統？");
            if (DialogResult.Yes == MessageBox.Show(null, strMessage, "", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1))
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// LanguageID 1 selects the second argument and 2 selects the third; any other value,
        /// including 0, falls back to the first.
        /// </summary>
        static private string GetLanguageStr(string strEn, string strChs, string strCht)
        {
            switch (g_ConPar.LanguageID)
            {
                case 1:
                    return strChs;
                case 2:
                    return strCht;
                default:
                    return strEn;
            }
        }
    }
}
