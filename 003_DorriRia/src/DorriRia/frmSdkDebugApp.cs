/*
 * Holds one debug main window whose menu items all share tsm_Click, which finds the clicked item
 * by reference and opens the matching screen. Constructing the window loads the laser tables and
 * the light values. Closing it saves them, closes the 16-region light and clears the singleton, so
 * the next Instance call builds and loads a fresh window.
 */
using System;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    /// <summary>
    /// SDK debug main window: its menu opens each debug screen.
    /// </summary>
    public partial class frmSdkDebugApp : Form
    {
        static frmSdkDebugApp _Instance = null;
        public static frmSdkDebugApp Instance
        {
            get
            {
                // Only null is checked here. After a close, FormClosed has already set the field
                // back to null, so a new window is built.
                if (_Instance == null)
                {
                    _Instance = new frmSdkDebugApp();
                }
                return _Instance;
            }
        }

        private frmSdkDebugApp()
        {
            InitializeComponent();
            // The host loads the laser tables and the 44-road light values; on close it saves
            // them and closes the 16-region light.
            LaserCmpData.Instance.Load();
            frm44LightGUI.LightValueSerialize(true);
        }

        /// <summary>
        /// The save happens before _Instance is cleared, so the next window's constructor loads the
        /// values just written.
        /// </summary>
        private void frmSdkDebugApp_FormClosed(object sender, FormClosedEventArgs e)
        {
            LaserCmpData.Instance.Save();
            frm44LightGUI.LightValueSerialize(false);
            Light16Region.Instance.Close();
            _Instance = null;
        }

        private void tsm_Click(object sender, EventArgs e)
        {
            SdkGUI gui = SdkGUI.Instance;
            // The language number is read again on every click, so screens opened later follow the
            // current setting.
            int LanguageID = MachinePar.Instance.LanguageID;
            // Each menu item is matched by reference in turn. A sender that matches no item does
            // nothing.
            if (sender == tsm机床控制) gui.ShowMachineControlGUI(true);
            else if (sender == tsm部件调试) gui.ShowControlCompGUI(true);
            else if (sender == tsm镜头马达) gui.ShowLensMotorGUI();
            else if (sender == tsm限位) gui.ShowLimtPos();
            else if (sender == tsm马达指令) frmMotorCmdTest.Instance.Show();
            else if (sender == tsm光栅尺指令) frmLineSaceCmdTest.Instance.Show();
            else if (sender == tsm探针测试) frmProbeTest.Instance.Show();
            else if (sender == tsm动态测试) frmDynamiMotorTest.Instance.Show();
            else if (sender == tsmZ激光) frmZLaserCmdTest.Instance.Show();
            else if (sender == tsm电子尺读数补偿测试) frm电子尺读数补偿测试.Instance.ShowGUI(LanguageID);
            else if (sender == tsm16区灯光)
            {
                // Open runs on every click before the screen is shown. The matching Close is done
                // only when this window closes.
                Light16Region.Instance.Open();
                Light16Region.Instance.ShowGUI(LanguageID);
            }
            else if (sender == tsm44路灯光) frm44LightGUI.Instance.Show();
            else if (sender == tsm激光补偿数据) LaserCmpData.Instance.ShowGUI();
            else if (sender == tsmASCII) frmASSCII.Instance.Show();
            else if (sender == tsm开启探针锁)
            {
                frmProbeUnlock.Instance.Show();
                // Language is called after Show on each click, so the unlock screen takes the
                // current language even when it is already open.
                frmProbeUnlock.Instance.Language();
            }
        }
    }
}
