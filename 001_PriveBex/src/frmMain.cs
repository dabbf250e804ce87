/*
 * Drives per-axis ECF burning and SFC surface compensation from one form. For ECF, the selected
 * axis's lines come from EsDB and are parsed by a new EcfBurner, which is stored in a three-slot
 * array. A burn runs that burner's Burner method on a worker thread, and a 200 ms timer polls its
 * message fields and re-enables the buttons when the thread ends. For SFC, a file chosen in a
 * dialog or downloaded by FTP is loaded into the shared MultiLayerSfcCmp. Write, read and check go
 * to the SfcCompBurner singleton, which the constructor hands this form's message box, buttons and
 * timer. Loaded scale and machine numbers are copied into EsNoDB's static fields.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PriveBex
{
    /// <summary>
    /// Main window: per axis, loads and burns the ECF (linear-scale compensation library); loads, downloads, saves, burns, reads back and checks the multi-layer surface compensation (SFC).
    /// </summary>
    public partial class frmMain : Form
    {
        public static frmMain Instance;

        /// <summary>
        /// Indexed by axis 0 = X, 1 = Y, 2 = Z, the same order as the cmbAxis items and the "XYZ"
        /// lookups. A slot is filled only after its file parsed.
        /// </summary>
        private EcfBurner[] g_EcfBurner = new EcfBurner[3];
        private bool[] IsEcfLoaded = new bool[3];
        private EcfBurner g_CurBurner;
        private Thread g_EcfThread;
        private SfcCompBurner g_SfcCompBurner;
        private MultiLayerSfcCmp g_MultiLayerSfcCmp;

        public frmMain()
        {
            InitializeComponent();
            Instance = this;
            // Selecting X up front keeps SelectedIndex within 0..2 in the drop-down list, so the
            // axis can index the three-slot arrays and "XYZ" directly.
            cmbAxis.SelectedIndex = 0;

            g_MultiLayerSfcCmp = MultiLayerSfcCmp.Instance;
            g_SfcCompBurner = SfcCompBurner.Instance;
            g_SfcCompBurner.rtxMsg = rtxMsg;
            g_SfcCompBurner.btn写入立体面补偿 = btn写入立体面补偿;
            g_SfcCompBurner.btn读取立体面补偿 = btn读取立体面补偿;
            g_SfcCompBurner.btn校正立体面补偿 = btn校正立体面补偿;
            g_SfcCompBurner.timeSfcMsg = timeSfcMsg;
            // The SFC timer ticks straight into the burner's handler; this form only subscribes it
            // and never enables it.
            timeSfcMsg.Tick += new EventHandler(g_SfcCompBurner.timeSfcMsg_Tick);
            g_SfcCompBurner.Init();
        }

        public string[] LoadEcfFile(string path)
        {
            return File.ReadAllLines(path);
        }

        #region ECF
        private void btn载入ECF_Click(object sender, EventArgs e)
        {
            int axis = cmbAxis.SelectedIndex;
            string[] lines = EsDB.Instance.getEcf(txtEcfID.Text.Trim(), chbEcfDb.Checked);
            if (lines == null)
            {
                rtxEcfMsg.Text = "XYZ"[axis] + " 轴 ECF 未载入";
                return;
            }
            EcfBurner burner = new EcfBurner();
            burner.Init(axis);
            // A failed parse still clears IsEcfLoaded for that axis. A burner loaded earlier for
            // it stays in g_EcfBurner but can no longer be burned.
            IsEcfLoaded[axis] = burner.LoadCodeFile(lines);
            if (!IsEcfLoaded[axis])
            {
                rtxEcfMsg.Text = "XYZ"[axis] + " 轴 ECF 格式错误";
                return;
            }
            g_EcfBurner[axis] = burner;
            string no = burner.LinearScaleNo.ToString();
            if (axis == 0) EsNoDB.x_linescale_no = no;
            if (axis == 1) EsNoDB.y_linescale_no = no;
            if (axis == 2) EsNoDB.z_linescale_no = no;
            rtxEcfMsg.Text = "XYZ"[axis] + " 轴 ECF 已载入，电子尺编号 " + no;
        }

        private void btn烧录ECF_Click(object sender, EventArgs e)
        {
            int axis = cmbAxis.SelectedIndex;
            if (!IsEcfLoaded[axis])
            {
                rtxEcfMsg.Text = "XYZ"[axis] + " 轴 ECF 未载入";
                return;
            }
            g_CurBurner = g_EcfBurner[axis];
            g_CurBurner.strCheckMsg = "";
            // Both ECF buttons stay disabled until the timer sees the thread finish, so this form
            // starts only one burn thread at a time.
            btn烧录ECF.Enabled = false;
            btn载入ECF.Enabled = false;
            g_EcfThread = new Thread(g_CurBurner.Burner);
            g_EcfThread.Start();
            timeEcfMsg.Enabled = true;
        }

        private void timeEcfMsg_Tick(object sender, EventArgs e)
        {
            // Rebuilt on every tick from the burner's current, progress and check messages. The
            // success or failure line is appended once, after the thread has ended.
            rtxEcfMsg.Text = g_CurBurner.strCurMsg + g_CurBurner.strMsg + "\n" + g_CurBurner.strCheckMsg;
            if (g_EcfThread.IsAlive)
            {
                return;
            }
            timeEcfMsg.Enabled = false;
            btn烧录ECF.Enabled = true;
            btn载入ECF.Enabled = true;
            rtxEcfMsg.Text += "\n" + (g_CurBurner.IsBurnerOk ? "烧录成功" : "烧录失败");
        }
        #endregion

        #region SFC
        private void btn载入SFC_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "sfc files (*.sfc)|*.sfc|All files (*.*)|*.*";
            if (ofd.ShowDialog() != DialogResult.OK) return;
            LoadSfc(ofd.FileName);
        }

        private void btnFTP下载_Click(object sender, EventArgs e)
        {
            string name = txtSfcName.Text.Trim();
            if (!EsDB.Instance.SFC_Download(Application.StartupPath, name))
            {
                rtxMsg.Text = "FTP 下载失败: " + name;
                return;
            }
            LoadSfc(Application.StartupPath + "\\" + name);
        }

        private void LoadSfc(string path)
        {
            bool ok = false;
            try
            {
                ok = g_MultiLayerSfcCmp.LoadFromTxt(path);
            }
            catch (FormatException)
            {
            }
            if (ok)
            {
                // machine_no changes only on a successful load, so a bad file leaves the previous
                // number in place.
                EsNoDB.machine_no = g_MultiLayerSfcCmp.MachineNo.ToString();
            }
            // A FormatException thrown while parsing is reported the same way as LoadFromTxt
            // returning false.
            rtxMsg.Text = (ok ? "SFC 已载入: " : "SFC 格式错误: ") + path;
        }

        private void btn保存SFC_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "sfc files (*.sfc)|*.sfc";
            if (sfd.ShowDialog() != DialogResult.OK) return;
            rtxMsg.Text = (g_MultiLayerSfcCmp.SaveToTxt(sfd.FileName) ? "SFC 已保存: " : "SFC 保存失败: ") + sfd.FileName;
        }

        private void btn写入立体面补偿_Click(object sender, EventArgs e)
        {
            // This form does not enable these buttons again; SfcCompBurner was given references to
            // them in the constructor.
            btn写入立体面补偿.Enabled = false;
            g_SfcCompBurner.Burner();
        }

        private void btn读取立体面补偿_Click(object sender, EventArgs e)
        {
            btn读取立体面补偿.Enabled = false;
            g_SfcCompBurner.Viewer();
        }

        private void btn校正立体面补偿_Click(object sender, EventArgs e)
        {
            g_SfcCompBurner.Checker();
        }
        #endregion
    }
}
