/*
 * Drives the light, laser-compensation, number-conversion and lock windows through their private
 * fields and event handlers, while a simulated controller behind ControlDevice records what each
 * window sends. Each test runs inside Ui.Run and opens the device through SdkCoreTests.OpenDevice.
 * It then changes controls the way a user would and checks one of three things: the arguments the
 * simulator last recorded (through Sent), the in-memory settings singleton, or the file the window
 * persists to. Windows and settings are singletons shared across tests, so the tests reset or
 * clean up what they change: the Lock static field, the LaserDataCmp folder and the board's lock
 * state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using DorriRia;
using Xunit;

namespace SuiteTests
{
    public class LightLockScreensTests
    {
        /// <summary>
        /// Reads a private control or value from a form by field name, so tests can reach designer
        /// controls that are not public.
        /// </summary>
        private static T F<T>(object frm, string name) { return Ui.GetField<T>(frm, name); }

        /// <summary>
        /// Invokes a named event handler by reflection with EventArgs.Empty. The sender defaults to
        /// the form, but handlers shared by several buttons, such as btnSelectMode_Click and the
        /// conversion handlers, act differently per button, so the specific button must be passed.
        /// </summary>
        private static void Click(object frm, string handler, object sender = null)
        {
            Ui.Call(frm, handler, sender ?? frm, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the argument array the simulated board last recorded for a command name, or null
        /// if that command was never sent. The lock is taken on the Lamp dictionary itself, so the
        /// read is excluded from any writer that locks it the same way while WaitFor polls.
        /// </summary>
        private static object[] Sent(ControlDevice device, string name)
        {
            var lamp = ((SimController)device.g_Motor).Lamp;
            lock (lamp) return lamp.ContainsKey(name) ? lamp[name] : null;
        }

        [Fact]
        public void D11_Region16KeepsSavedZonesAndSendsTypedValues()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                Light16Region light = Light16Region.Instance;
                // Seeds zone n with In 100+n and Out 200+n (zone 3 In is 103, zone 7 Out is 207)
                // and saves it. The asserts after Open and ShowGUI then show the window starts
                // from the saved file rather than from defaults.
                for (int i = 1; i <= 8; i++) { light.InVal[i] = 100 + i; light.OutVal[i] = 200 + i; }
                light.SaveXML();
                light.Open();
                light.ShowGUI(0);
                frm16Region frm = frm16Region.Instance;
                Assert.Equal(103, light.InVal[3]);
                Assert.Equal(207, light.OutVal[7]);

                F<TextBox>(frm, "tb内分区A").Text = "300";
                // Typing 300 sets In zone 1, and the whole in-zone array goes out as the second
                // argument of Set_All_8Region. The send is polled for up to 5 s until element 1
                // reads 300; element 4 still holding 104 shows the other zones were sent
                // unchanged.
                Assert.True(Ui.WaitFor(() => Sent(device, "Set_All_8Region") != null && ((int[])Sent(device, "Set_All_8Region")[1])[1] == 300, 5000));
                Assert.Equal(104, ((int[])Sent(device, "Set_All_8Region")[1])[4]);

                // A typed value outside the sliders' 0..1023 is clamped to it.
                F<TextBox>(frm, "tb外分区All").Text = "-5";
                // The All box drives zone 8 among others, and -5 ends up as 0 there.
                Assert.Equal(0, light.OutVal[8]);
                F<TextBox>(frm, "tb上光源").Text = "1024";
                Assert.Equal(1023, light.UpVal);
                F<TextBox>(frm, "tb内分区A").Text = "2000";
                // Besides clamping the stored value, the box text itself is rewritten, so 2000
                // becomes 1023.
                Assert.Equal("1023", F<TextBox>(frm, "tb内分区A").Text);
                // Put back to 300 so that this value is the one checked after the reload.
                F<TextBox>(frm, "tb内分区A").Text = "300";
                frm.Close();

                // By the close, 300 has reached Light16Region.xml: zeroing the field and reloading
                // gives it back, which shows the value came from the file rather than from memory.
                light.InVal[1] = 0;
                light.LoadXML();
                Assert.Equal(300, light.InVal[1]);
                string xml = Application.StartupPath + "/Machine/Light16Region.xml";
                Assert.True(File.Exists(xml));

                // A file with fewer rows than the 44 saved, as an older version left it, gives the defaults.
                File.WriteAllText(xml, "<Light16Region><Setting><Name>x_frm_pos</Name><Value>100</Value></Setting></Light16Region>");
                light.LoadXML();
                Assert.Equal(512, light.InVal[1]);
            });
        }

        [Fact]
        public void D12_Light44SendsEachModeAndTheDebugWindowKeepsItsValues()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                // The light window is reached the way a user reaches it, through the main window's
                // menu item, which leaves frm44LightGUI.Instance pointing at the open window.
                Form main = SdkGUI.Instance.ShowMainGUI(true);
                F<ToolStripMenuItem>(main, "tsm44路灯光").PerformClick();
                frm44LightGUI frm = frm44LightGUI.Instance;
                Click(frm, "btnSelectMode_Click", F<Button>(frm, "btnOffMode"));
                // Off mode sends Set_All_LightEx with a seven-element bool array, all false.
                Assert.Equal(new bool[7], (bool[])Sent(device, "Set_All_LightEx")[0]);

                Click(frm, "btnSelectMode_Click", F<Button>(frm, "btnLaser"));
                // Laser mode sends SetRoad44 with true and 0.
                Assert.Equal(new object[] { true, 0 }, Sent(device, "SetRoad44"));

                // All mode: a click on the centre selects the down light, the slider sets it.
                Click(frm, "btnSelectMode_Click", F<Button>(frm, "btnAllMode"));
                var pic = F<PictureBox>(frm, "picLight");
                // A left-button, single-click MouseDown at the picture's exact centre is the hit
                // that selects the down light.
                Ui.Call(frm, "picLight_MouseDown", pic, new MouseEventArgs(MouseButtons.Left, 1, pic.Width / 2, pic.Height / 2, 0));
                F<TrackBar>(frm, "trbValue").Value = 700;
                // Setting TrackBar.Value does not raise Scroll, so the handler is called directly
                // to send SetDown, and the send is polled for up to 5 s.
                Click(frm, "trbValue_Scroll");
                Assert.True(Ui.WaitFor(() => Sent(device, "SetDown") != null && (int)Sent(device, "SetDown")[1] == 700, 5000));

                // Closing the debug window saves the values; a new one loads them (here as an earlier run left them).
                frm.Close();
                main.Close();
                string ini = Application.StartupPath + "\\machine\\Light45Value.INI";
                // INI keys are read as stored: TrbRealVale holds the slider's 700, and
                // LaserRoadFlag is 1 after the laser mode was chosen earlier.
                Assert.Equal("700", IniFile.GetValue("LightValue", "TrbRealVale", null, ini));
                Assert.Equal("1", IniFile.GetValue("LightValue", "LaserRoadFlag", null, ini));
                // Writing 600 into the file while no window is open, then reopening, shows the
                // trackbar takes its value from the INI file.
                IniFile.SetValue("LightValue", "TrbRealVale", "600", ini);
                main = SdkGUI.Instance.ShowMainGUI(true);
                F<ToolStripMenuItem>(main, "tsm44路灯光").PerformClick();
                Assert.Equal(600, F<TrackBar>(frm44LightGUI.Instance, "trbValue").Value);
                frm44LightGUI.Instance.Close();
                main.Close();
            });
        }

        [Fact]
        public void D13_LaserTablesAreAddedEditedSavedReloadedAndBurnt()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                LaserCmpData data = LaserCmpData.Instance;
                data.Load();
                data.ShowGUI();
                frmLaserCmpData frm = frmLaserCmpData.Instance;
                // Ui.OnForm answers the file-name dialog that the add button opens, naming the new
                // table mirror; the using scope keeps that answer to this one click.
                using (Ui.OnForm("frmLaserDataCmpFileName", f =>
                {
                    F<TextBox>(f, "txtFileName").Text = "mirror";
                    Click(f, "btn确定_Click");
                }))
                {
                    Click(frm, "btn增加_Click");
                }
                // Eleven rows, i = 0..10, get L = 100*i and Z = 0.5*i + 1, so row 10 holds L 1000
                // and Z 6, and L rises strictly.
                for (int i = 0; i <= 10; i++)
                {
                    F<TextBox>(frm, "txtLaserRawVlue" + i).Text = (100 * i).ToString();
                    F<TextBox>(frm, "txtZValue" + i).Text = (0.5 * i + 1).ToString();
                }
                Click(frm, "btn保存_Click");
                Click(frm, "btn写入_Click");
                var board = (SimController)device.g_Motor;
                // The write to the board is polled for up to 20 s until all 11 rows have arrived
                // with row 10 at L 1000. The board holds 5 as row 10's second value while the
                // table keeps Z 6, and the asserts pin both.
                Assert.True(Ui.WaitFor(() => board.CmpTable.Count == 11 && board.CmpTable[10][0] == 1000, 20000));
                Assert.Equal(5, board.CmpTable[10][1], 6);

                // Save, clearing the in-memory library, and Load together round-trip the table
                // through its file.
                data.Save();
                data.lib.Clear();
                data.Load();
                Assert.Equal("mirror", data.CurrentLibItem.FileName);
                Assert.Equal(1000, data.CurrentLibItem.CmpData[10].L);
                Assert.Equal(6, data.CurrentLibItem.CmpData[10].Z, 6);
                // Return in a Z box commits that row.
                F<TextBox>(frm, "txtZValue0").Text = "2.5";
                // The raw-value KeyUp handler also serves the Z boxes; the sender passed tells it
                // which row to commit.
                Ui.Call(frm, "txtLaserRawVlue_KeyUp", F<TextBox>(frm, "txtZValue0"), new KeyEventArgs(Keys.Return));
                Assert.Equal(2.5, data.CurrentLibItem.CmpData[0].Z, 6);

                // A table whose L values do not rise is refused before anything is sent.
                F<TextBox>(frm, "txtLaserRawVlue5").Text = "50";
                // Ui.Answer closes the error message box with OK, and Ui.Messages keeps its text.
                using (Ui.Answer(DialogResult.OK)) Click(frm, "btn写入_Click");
                Assert.Equal("当前材质表面补偿表数据错误!", Ui.Messages[0]);
                frm.Close();
                // Removes the saved tables, so a later run does not find a mirror table already on
                // disk.
                Directory.Delete(Application.StartupPath + "/Machine/LaserDataCmp", true);
            });
        }

        [Fact]
        public void D14_AsciiScreenConvertsNumbersAndBytes()
        {
            Ui.Run(() =>
            {
                frmASSCII frm = frmASSCII.Instance;
                frm.Show();
                F<TextBox>(frm, "txt十进制").Text = "300";
                // 300 decimal is 0x12C, and 0x12C is 1 0010 1100 in binary, which is what the next
                // button produces from the hex box.
                Click(frm, "btn数制转换_Click", F<Button>(frm, "btn十进制转十六进制"));
                Assert.Equal("12C", F<TextBox>(frm, "txt十六进制").Text);
                Click(frm, "btn数制转换_Click", F<Button>(frm, "btn十六进制转二进制"));
                Assert.Equal("100101100", F<TextBox>(frm, "txt二进制").Text);
                F<TextBox>(frm, "txt二进制").Text = "1011";
                // 1011 in binary is 8 + 2 + 1 = 11.
                Click(frm, "btn数制转换_Click", F<Button>(frm, "btn二进制转十进制"));
                Assert.Equal("11", F<TextBox>(frm, "txt十进制").Text);
                // Bad hex leaves the fields as they were.
                F<TextBox>(frm, "txt十六进制").Text = "XYZ";
                Click(frm, "btn数制转换_Click", F<Button>(frm, "btn十六进制转十进制"));
                Assert.Equal("11", F<TextBox>(frm, "txt十进制").Text);

                F<TextBox>(frm, "txtVal").Text = "258";
                // 258 is 0x00000102, split least-significant byte first into txtB0..txtB3 as 0x2,
                // 0x1, 0x0, 0x0. Clearing txtVal and converting back shows the bytes alone rebuild
                // 258.
                Click(frm, "btn数值与字节转换_Click", F<Button>(frm, "btnInt32ToByte"));
                Assert.Equal(new[] { "0x2", "0x1", "0x0", "0x0" }, new[] { F<TextBox>(frm, "txtB0").Text, F<TextBox>(frm, "txtB1").Text, F<TextBox>(frm, "txtB2").Text, F<TextBox>(frm, "txtB3").Text });
                F<TextBox>(frm, "txtVal").Text = "";
                Click(frm, "btn数值与字节转换_Click", F<Button>(frm, "btnBytesToInt32"));
                Assert.Equal("258", F<TextBox>(frm, "txtVal").Text);
                // The ASCII grid has rows by the time the form is shown.
                Assert.True(F<DataGridView>(frm, "dgvASCII").Rows.Count > 0);
                frm.Close();
            });
        }

        [Fact]
        public void D15_ProbeUnlockShowsTheControllersCodeAndStopsAtTheLicenceGate()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                // The process starts with no Lock helper; a tool's passing call in this test run may have made one.
                typeof(Lock).GetField("_Instance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
                // Machine number 7654321 is set on the simulated controller so the form can read
                // it back into txt机床编号.
                device.g_SfcCompensation.SetMachineNo(7654321, 1, 2);
                frmProbeUnlock frm = frmProbeUnlock.Instance;
                frm.Show();
                frm.Language();
                // The unlock button is polled for up to 5 s until it is enabled. Its Bottom lying
                // within ClientSize checks that it is laid out inside the visible area.
                Assert.True(Ui.WaitFor(() => F<Button>(frm, "btn开锁").Enabled, 5000));
                Assert.True(F<Button>(frm, "btn开锁").Bottom <= frm.ClientSize.Height);
                // The form shows the 32-bit lock code as two four-digit hex halves; for example
                // 0x12345678 shows as 1234 and 5678.
                uint code = ((SimController)device.g_Motor).ProbeLockCode;
                Assert.Equal((code >> 16).ToString("X4"), F<Control>(frm, "lab开锁密匙高4位").Text);
                Assert.Equal((code & 0xFFFF).ToString("X4"), F<Control>(frm, "lab开锁密匙低4位").Text);
                Assert.Equal("7654321", F<Control>(frm, "txt机床编号").Text);

                // The key check needs the Lock helper, which the GUID gate withholds.
                F<TextBox>(frm, "txt开锁密码Key高四位").Text = "1234";
                F<TextBox>(frm, "txt开锁密码Key低四位").Text = "5678";
                // Ui.Call invokes the handler by reflection, so its exception arrives as a
                // TargetInvocationException with the NullReferenceException inside. The lock code
                // staying unchanged shows nothing reached the controller.
                var e = Assert.Throws<System.Reflection.TargetInvocationException>(() => Click(frm, "btn开锁_Click"));
                Assert.IsType<NullReferenceException>(e.InnerException);
                Assert.Equal(code, ((SimController)device.g_Motor).ProbeLockCode);
                frm.Close();
            });
        }

        [Fact]
        public void S5_ControllerLockOpensTheLockWindowWhichStopsAtTheGate()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                SimController board = (SimController)device.g_Motor;
                // The process starts with no Lock helper; a tool's passing call in this test run may have made one.
                typeof(Lock).GetField("_Instance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
                // Turns on the GUI's lock handling; each device.Open below then brings up
                // frmLockWarning.
                SdkGUI.Instance.Lock(true);
                var errors = new System.Collections.Generic.List<Exception>();
                // Exceptions thrown on the UI thread by the warning's Load go to
                // Application.ThreadException rather than to the test, so they are collected here
                // and counted after the loop.
                System.Threading.ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += onError;
                try
                {
                    // Locked (no time left), then warned (time left): the window opens at each case's height.
                    foreach (int[] c in new[] { new[] { 0, 658 }, new[] { 100, 735 } })
                    {
                        int height = 0;
                        // The hook records the height and closes the window before the next case;
                        // a height still at 0 means the window has not appeared yet.
                        using (Ui.OnForm("frmLockWarning", f => { height = f.ClientSize.Height; f.Close(); }))
                        {
                            board.SetLockState(true, (uint)c[0]);
                            device.Open();
                            Assert.True(Ui.WaitFor(() => height != 0, 10000));
                        }
                        Assert.Equal(c[1], height);
                    }
                    // Each time Load stopped where it needs the Lock helper, which the GUID gate withholds.
                    Assert.Equal(2, errors.Count);
                    Assert.All(errors, x => Assert.Contains("frmLockWarning_Load", x.StackTrace));
                    Assert.All(errors, x => Assert.IsType<NullReferenceException>(x));
                }
                finally
                {
                    Application.ThreadException -= onError;
                    // Unhooking the handler and unlocking the board in finally means a failing
                    // assert cannot leave later tests with a locked controller or a stray handler.
                    board.SetLockState(false, 0);
                }
            });
        }
    }
}
