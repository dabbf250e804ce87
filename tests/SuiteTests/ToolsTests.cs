/*
 * UI tests of three tool forms, run through Ui.Run. They set private controls and call private
 * handlers by reflection through Ui, and they check results on the board, in captured message-box
 * texts or in a saved image. Ui.Answer closes message boxes, and Ui.ChooseFile fills the save
 * dialog. The lock test changes the simulated board's lock state and resets it in finally so later
 * tests find it unlocked.
 */
using System;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using Xunit;

namespace SuiteTests
{
    public class ToolsTests
    {
        [Fact]
        public void T1_Es2dLockShowsTheTimeLeftAndSetsProbeAuthorization()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                // In the tests, g_Motor is a SimController, so the lock state can be set directly.
                SimController board = (SimController)device.g_Motor;
                board.SetLockState(true, 300);
                try
                {
                    var frm = Es2dLock.frmEs2dLock.Instance;
                    frm.Show();
                    // 300 units of 5 minutes = 1500 minutes = 2 working days of 12 h and 1 hour.
                    Assert.Contains("Surplus:2Weekdays 1Working hours", Ui.GetField<RichTextBox>(frm, "rtxMsg").Text);
                    // The button must be disabled while the lock shows time left.
                    Assert.False(Ui.GetField<Button>(frm, "btn授权").Enabled);

                    // A seven-digit number with model index 1 and size index 2, confirmed with
                    // Yes, is read back from the board via GetMachineNo; the pcb value is not
                    // checked.
                    Ui.GetField<TextBox>(frm, "txt机床编号").Text = "7654321";
                    Ui.GetField<ComboBox>(frm, "cmb机床型号").SelectedIndex = 1;
                    Ui.GetField<ComboBox>(frm, "cmb机床尺寸").SelectedIndex = 2;
                    using (Ui.Answer(DialogResult.Yes)) Ui.Call(frm, "btn探针授权_Click", frm, EventArgs.Empty);
                    uint no, model, size, pcb;
                    device.g_SfcCompensation.GetMachineNo(out no, out model, out size, out pcb);
                    Assert.Equal(new uint[] { 7654321, 1, 2 }, new[] { no, model, size });

                    // A six-digit number is refused. Answer clears Messages when created, so
                    // Messages[0] is the box raised by this call.
                    Ui.GetField<TextBox>(frm, "txt机床编号").Text = "123456";
                    using (Ui.Answer(DialogResult.OK)) Ui.Call(frm, "btn探针授权_Click", frm, EventArgs.Empty);
                    Assert.Equal("机床编号输入错误!", Ui.Messages[0]);
                    frm.Close();
                }
                finally { board.SetLockState(false, 0); }
            });
        }

        [Fact]
        public void T2_CyroLixStartsAndItsLicenceGateRefuses()
        {
            Ui.Run(() =>
            {
                // The assembly is loaded by name at run time and its form reached through its
                // static Instance property.
                var type = System.Reflection.Assembly.Load("CyroLix").GetType("CyroLix.frmCyroLix");
                var frm = (Form)type.GetProperty("Instance").GetValue(null);
                // MethodInfo.Invoke wraps the handler's exception in TargetInvocationException, so
                // the FormatException from the licence gate is checked as the inner exception.
                var e = Assert.Throws<System.Reflection.TargetInvocationException>(() => Ui.Call(frm, "frmCyroLix_Load", frm, EventArgs.Empty));
                Assert.IsType<FormatException>(e.InnerException);
                // The form was never shown, so it is disposed rather than closed.
                frm.Dispose();
            });
        }

        [Fact]
        public void T3_EsDelayLockGeneratesADelayPasswordPerPeriodAndRefusesBadKeys()
        {
            Ui.Run(() =>
            {
                var frm = EsDelayLock.frmEsDelayLock.Instance;
                frm.Show();
                // The key halves mix lower and upper case.
                Ui.GetField<TextBox>(frm, "txt开锁密匙高四位").Text = "12ab";
                Ui.GetField<TextBox>(frm, "txt开锁密匙低四位").Text = "34CD";
                Ui.GetField<RadioButton>(frm, "rad7个工作日").Checked = true;
                Ui.Call(frm, "btn生成_Click", frm, EventArgs.Empty);
                string key = Ui.GetField<TextBox>(frm, "txt开锁密码Key高四位").Text + Ui.GetField<TextBox>(frm, "txt开锁密码Key低四位").Text;
                string time7 = Ui.GetField<TextBox>(frm, "txt开锁密码time高四位").Text + Ui.GetField<TextBox>(frm, "txt开锁密码time低四位").Text;
                // The key is the two four-character halves joined, so eight characters.
                Assert.Equal(8, key.Length);
                // Switching from 7 working days to 2 months must leave the key part unchanged and
                // change only the time part.
                Ui.GetField<RadioButton>(frm, "rad2个月").Checked = true;
                Ui.Call(frm, "btn生成_Click", frm, EventArgs.Empty);
                Assert.Equal(key, Ui.GetField<TextBox>(frm, "txt开锁密码Key高四位").Text + Ui.GetField<TextBox>(frm, "txt开锁密码Key低四位").Text);
                Assert.NotEqual(time7, Ui.GetField<TextBox>(frm, "txt开锁密码time高四位").Text + Ui.GetField<TextBox>(frm, "txt开锁密码time低四位").Text);
                // Save as JPG keeps the strip at y 260-310 of the window: each password box shows in it with its blue text.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "delay-" + Guid.NewGuid().ToString("N") + ".jpg");
                using (Ui.ChooseFile(file)) Ui.Call(frm, "btn保存为JPG_Click", frm, EventArgs.Empty);
                using (var picture = new System.Drawing.Bitmap(file))
                    foreach (string name in new[] { "txt开锁密码Key高四位", "txt开锁密码Key低四位", "txt开锁密码time高四位", "txt开锁密码time低四位" })
                    {
                        var box = Ui.GetField<TextBox>(frm, name);
                        // The box's rectangle in form client coordinates; subtracting 260 below
                        // maps it onto rows of the saved strip.
                        var r = frm.RectangleToClient(box.RectangleToScreen(box.ClientRectangle));
                        bool blue = false;
                        for (int x = Math.Max(r.Left, 0); x < Math.Min(r.Right, picture.Width); x++)
                            for (int y = Math.Max(r.Top - 260, 0); y < Math.Min(r.Bottom - 260, picture.Height); y++)
                            {
                                var c = picture.GetPixel(x, y);
                                // A pixel counts as blue when blue exceeds 180 and red and green
                                // are below 80.
                                blue |= c.B > 180 && c.R < 80 && c.G < 80;
                            }
                        Assert.True(blue, name);
                    }
                System.IO.File.Delete(file);

                // "34G" is refused: it has three characters and contains G.
                Ui.GetField<TextBox>(frm, "txt开锁密匙低四位").Text = "34G";
                using (Ui.Answer(DialogResult.OK)) Ui.Call(frm, "btn生成_Click", frm, EventArgs.Empty);
                Assert.Equal("Unlock key input error!", Ui.Messages[0]);
                frm.Close();
            });
        }
    }
}
