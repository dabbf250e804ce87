/*
 * Exercises the PriveBex burner both as a separate process and in-process against the simulated
 * controller. The start test launches PriveBex.exe under mono and scans the X window tree for the
 * main window's title. The remaining tests build frmMain or the loaders directly and drive them
 * through private fields and handlers. The ECF tests load, burn, read back and reject inconsistent
 * tables, while the SFC tests fetch a table from a local pyftpdlib server, save, reload, burn,
 * read back and compare it. The database tests point EsDB first at a local server process seeded
 * with one row, then at no server, and check IsDbOk and getEcf.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using PriveBex;
using Xunit;

namespace SuiteTests
{
    public class PriveBexTests
    {
        /// <summary>
        /// Test data files are found in the Data folder next to the test assembly.
        /// </summary>
        private static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        /// <summary>
        /// Calls a handler by reflection, with the form as sender and EventArgs.Empty.
        /// </summary>
        private static void Click(Form frm, string handler)
        {
            Ui.Call(frm, handler, frm, EventArgs.Empty);
        }

        [Fact]
        public void P1_StartsThroughTheSplashToTheMainWindow()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var psi = new ProcessStartInfo("mono", "PriveBex.exe") { WorkingDirectory = dir, UseShellExecute = false };
            // MONO_IOMAP=all makes Mono map file paths case-insensitively and accept backslashes.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                bool shown = false;
                // Polls up to 100 times at 200 ms, about 20 s in all, and stops early once the
                // title shows or the process exits.
                for (int i = 0; i < 100 && !shown && !p.HasExited; i++)
                {
                    Thread.Sleep(200);
                    // xwininfo -root -tree lists every window with its name, so finding the main
                    // window's title in its output means that window is up.
                    var q = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
                    shown = q.StandardOutput.ReadToEnd().Contains("LinearScale Compensation library Burner 3.0");
                    q.WaitForExit();
                }
                // Liveness is read before the kill, so a process that showed the window and then
                // exited still fails the test.
                bool alive = !p.HasExited;
                if (alive) p.Kill();
                Assert.True(shown);
                Assert.True(alive);
            }
        }

        [Fact]
        public void P2_P3_P4_EcfLoadsBurnsAndVerifiesThroughTheMainWindow()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = new frmMain();
                frm.Show();
                var msg = Ui.GetField<RichTextBox>(frm, "rtxEcfMsg");
                // Index 1 selects the Y axis, as the load message confirms, and axis 1 is where
                // the burnt number is read back.
                Ui.GetField<ComboBox>(frm, "cmbAxis").SelectedIndex = 1;
                // Ui.ChooseFile answers the open-file dialog with axis.ecf for the duration of
                // this click.
                using (Ui.ChooseFile(Data("axis.ecf"))) Ui.GetField<Button>(frm, "btn载入ECF").PerformClick();
                Assert.Equal("Y 轴 ECF 已载入，电子尺编号 12345678", msg.Text);
                Ui.GetField<Button>(frm, "btn烧录ECF").PerformClick();
                // The burn is allowed up to 30 s, and the current message text becomes the
                // assertion message if it fails.
                Assert.True(Ui.WaitFor(() => msg.Text.EndsWith("烧录成功"), 30000), msg.Text);
                uint no;
                device.g_CmpLib.GetNo(1, out no);
                Assert.Equal(12345678u, no);

                // A point changed on the controller after the burn wrote it is reported by the read-back check.
                ICmpLib lib = device.g_CmpLib;
                // The thread spins while point 4 of axis 1 is readable, then until it is readable
                // again, and only then writes 0.05 into point 2. The change therefore lands during
                // the second burn, after that burn has passed point 4, and the burn's check
                // reports the difference.
                var change = new Thread(() =>
                {
                    double point;
                    while (lib.GetNoLineCmpPoint(1, 4, out point)) Thread.Sleep(1);
                    while (!lib.GetNoLineCmpPoint(1, 4, out point)) Thread.Sleep(1);
                    lib.SetNoLineCmpPoint(1, 2, 0.05);
                });
                change.Start();
                Ui.GetField<Button>(frm, "btn烧录ECF").PerformClick();
                Assert.True(Ui.WaitFor(() => msg.Text.EndsWith("烧录失败"), 30000), msg.Text);
                Assert.Contains("compensation point error", msg.Text);
                frm.Close();
            });
        }

        [Fact]
        public void EcfParsingRejectsInconsistentTables()
        {
            string[] good = File.ReadAllLines(Data("axis.ecf"));
            // L must equal S * P.
            Assert.False(new EcfBurner().LoadCodeFile(good.Select(l => l == "L, 100" ? "L, 120" : l).ToArray()));
            // D indices must run 0..S.
            Assert.False(new EcfBurner().LoadCodeFile(good.Where(l => l != "D, 3, 0.0030").ToArray()));
            // Renumbering D 3 as D 2 keeps the line count but duplicates index 2 and leaves 3
            // missing.
            Assert.False(new EcfBurner().LoadCodeFile(good.Select(l => l == "D, 3, 0.0030" ? "D, 2, 0.0030" : l).ToArray()));
            // I and J each need 0..M.
            Assert.False(new EcfBurner().LoadCodeFile(good.Where(l => l != "J, 1, 60.002").ToArray()));
        }

        [Fact]
        public void EcfAndSfcFilesKeepTheirDecimalPointUnderACommaCulture()
        {
            Ui.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // de-DE writes decimals with a comma, so culture-following parsing would not read
                // 0.0030 as 0.003.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                string saved = Path.GetTempFileName();
                try
                {
                    var ecf = new EcfBurner();
                    Assert.True(ecf.LoadCodeFile(File.ReadAllLines(Data("axis.ecf"))));
                    Assert.Equal(0.003, ecf.NoLinePoint[3].Pos, 6);

                    MultiLayerSfcCmp sfc = MultiLayerSfcCmp.Instance;
                    Assert.True(sfc.LoadFromTxt(Data("table.sfc")));
                    // Saving and reloading under the same culture shows the written file keeps the
                    // decimal point, not just that the reader copes with it.
                    Assert.True(sfc.SaveToTxt(saved));
                    Assert.True(sfc.LoadFromTxt(saved));
                    Assert.Equal(0.003, sfc.lib[0].tab[2, 1].X, 6);
                }
                finally
                {
                    // Restored in finally so later work on this thread runs under the original
                    // culture.
                    Thread.CurrentThread.CurrentCulture = culture;
                    File.Delete(saved);
                }
            });
        }

        [Fact]
        public void P5_SfcDownloadsByFtpAndLoads_P6_SavesAndReloads()
        {
            string root = Path.Combine(Path.GetTempPath(), "sfc-ftp-" + Guid.NewGuid().ToString("N"));
            // Copies table.sfc to files.sfc/m1.sfc under a fresh temporary root that the FTP
            // server will serve.
            Directory.CreateDirectory(Path.Combine(root, "files.sfc"));
            File.Copy(Data("table.sfc"), Path.Combine(root, "files.sfc", "m1.sfc"));
            var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2121 -d " + root) { UseShellExecute = false, RedirectStandardError = true });
            try
            {
                Thread.Sleep(1500);
                Ui.Run(() =>
                {
                    SdkCoreTests.OpenDevice();
                    var frm = new frmMain();
                    MultiLayerSfcCmp sfc = MultiLayerSfcCmp.Instance;
                    // MachineNo starts at 1, so reading 12345678 afterwards shows the downloaded
                    // file replaced it; EsNoDB.machine_no ends up with the same number.
                    sfc.MachineNo = 1;
                    Ui.GetField<TextBox>(frm, "txtSfcName").Text = "m1.sfc";
                    Click(frm, "btnFTP下载_Click");
                    Assert.StartsWith("SFC 已载入", Ui.GetField<RichTextBox>(frm, "rtxMsg").Text);
                    Assert.Equal(12345678u, sfc.MachineNo);
                    Assert.Equal(0.003, sfc.lib[0].tab[2, 1].X, 6);
                    Assert.Equal("12345678", EsNoDB.machine_no);

                    string saved = Path.Combine(root, "saved.sfc");
                    Assert.True(sfc.SaveToTxt(saved));
                    // Zeroing X before the reload shows the values come back from saved.sfc, with
                    // point (2,1) at X 0.003 and Y -0.004.
                    sfc.lib[0].tab[2, 1].X = 0;
                    Assert.True(sfc.LoadFromTxt(saved));
                    Assert.Equal(0.003, sfc.lib[0].tab[2, 1].X, 6);
                    Assert.Equal(-0.004, sfc.lib[0].tab[2, 1].Y, 6);
                    frm.Dispose();
                });
            }
            finally
            {
                // The server is killed and the root removed even when an assert fails.
                ftp.Kill();
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void P7_P8_P9_SfcBurnsReadsBackAndChecks()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = new frmMain();
                frm.Show();
                Assert.True(MultiLayerSfcCmp.Instance.LoadFromTxt(Data("table.sfc")));
                var rtx = Ui.GetField<RichTextBox>(frm, "rtxMsg");
                string noFile = Path.Combine(Application.StartupPath, "Machine", "EsNo.txt");
                // EsNo.txt is deleted so the record checked after the burn is the one this burn
                // wrote: it starts with the current year and holds the number between commas.
                if (File.Exists(noFile)) File.Delete(noFile);
                EsNoDB.machine_no = "12345678";

                Click(frm, "btn写入立体面补偿_Click");
                // The write button becomes enabled again once the background burn has finished,
                // polled for up to 30 s.
                Assert.True(Ui.WaitFor(() => Ui.GetField<Button>(frm, "btn写入立体面补偿").Enabled, 30000));
                Assert.Equal("21 ordor Volumtoin Compensation Success", rtx.Text);
                Assert.StartsWith(DateTime.Now.Year.ToString(), File.ReadAllText(noFile));
                Assert.Contains(",12345678,", File.ReadAllText(noFile));
                double x, y;
                // Point (2,1,0) read from the controller has X 0.003, the value loaded from
                // table.sfc.
                device.g_SfcCompensation.GetSfcPoint(2, 1, 0, out x, out y);
                Assert.Equal(0.003, x, 6);

                Click(frm, "btn读取立体面补偿_Click");
                // Waiting also for IsDoing to clear keeps the next click from overlapping the
                // read.
                Assert.True(Ui.WaitFor(() => Ui.GetField<Button>(frm, "btn读取立体面补偿").Enabled && !SfcCompBurner.Instance.IsDoing, 30000));
                Assert.Equal("已完成读取21项补偿数据", rtx.Text);
                Click(frm, "btn校正立体面补偿_Click");
                Assert.True(Ui.WaitFor(() => rtx.Text.StartsWith("已完成校正"), 30000));

                // A point that differs on the controller stops the check at that point.
                device.g_SfcCompensation.SetSfcPoint(2, 1, 0, 0.1, y);
                Click(frm, "btn读取立体面补偿_Click");
                Assert.True(Ui.WaitFor(() => rtx.Text == "已完成读取21项补偿数据" && !SfcCompBurner.Instance.IsDoing, 30000));
                Click(frm, "btn校正立体面补偿_Click");
                Assert.True(Ui.WaitFor(() => rtx.Text.StartsWith("点 X 0.1"), 30000));
                frm.Close();
            });
        }

        [Fact]
        public void P2_EcfByIdFromTheDatabaseStandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string db = Path.Combine(Path.GetTempPath(), "ecf-" + Guid.NewGuid().ToString("N") + ".db");
            // Starts SqlServerStandIn.exe on port 14330 with a fresh database file and the
            // comptable schema. ReadLine blocks until it prints its first line, and the test takes
            // that as the server having started.
            var server = Process.Start(new ProcessStartInfo("mono", "SqlServerStandIn.exe 14330 " + db + " Database/comptable.sql") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                server.StandardOutput.ReadLine();
                using (var conn = new System.Data.SqlClient.SqlConnection("User ID=ecf;pwd=ecf;server=127.0.0.1,14330;database=ZalnotixLinComp"))
                {
                    conn.Open();
                    var insert = new System.Data.SqlClient.SqlCommand("insert into comptable(filename, compdata, inxdata) values(@filename, @compdata, @inxdata)", conn);
                    insert.Parameters.AddWithValue("@filename", "12345678");
                    insert.Parameters.AddWithValue("@compdata", "N,12345678_nL,100_nS,4_nP,25_nM,1_nD,0,0_nD,1,0.001_nD,2,0_nD,3,0_nD,4,0");
                    insert.Parameters.AddWithValue("@inxdata", "I,0,10_nI,1,60_nJ,0,10_nJ,1,60");
                    Assert.Equal(1, insert.ExecuteNonQuery());
                }
                EsDB esdb = EsDB.Instance;
                string[] lines = null;
                Ui.Run(() =>
                {
                    // A failed open of the same connection string (P10) is otherwise remembered by the pool.
                    System.Data.SqlClient.SqlConnection.ClearAllPools();
                    esdb.InitDB();
                    esdb.CheckIDbIsOk();
                    Assert.True(esdb.IsDbOk);
                    lines = esdb.getEcf("12345678", true);
                });
                // The lines getEcf returned for the stored row pass EcfBurner's checks and give a
                // length of 100.
                var burner = new EcfBurner();
                Assert.True(burner.LoadCodeFile(lines));
                Assert.Equal(100, burner.Length);
                // An id with no row gives null.
                Assert.Null(esdb.getEcf("87654321", true));
            }
            finally
            {
                server.Kill();
                File.Delete(db);
            }
        }

        [Fact]
        public void P10_DatabaseUnreachableGivesIsDbOkFalseAndNoEcf()
        {
            Ui.Run(() =>
            {
                EsDB db = EsDB.Instance;
                // Clearing the pools drops any pooled connection left by earlier tests, so the
                // check opens a new one.
                System.Data.SqlClient.SqlConnection.ClearAllPools();
                db.InitDB();
                // With no server started by this test, CheckIDbIsOk leaves IsDbOk false and getEcf
                // returns null instead of throwing.
                db.CheckIDbIsOk();
                Assert.False(db.IsDbOk);
                Assert.Null(db.getEcf("12345678", true));
            });
        }
    }
}
