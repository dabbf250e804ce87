/*
 * Opens the motion screens on the device from SdkCoreTests.OpenDevice and works each one by
 * calling its private handlers through the Ui reflection helpers. After each action the tests
 * check device.real_data, controller flags or MachinePar. The helpers F, Click, Idle and GoTo
 * handle field lookup, handler calls with empty EventArgs, waiting for all axes to stop, and a
 * closed-loop move followed by that wait. Settings changed on the device or in MachinePar outlive
 * a test, so several tests set them back before ending, in finally blocks where a failure must not
 * skip that.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using DorriRia;
using Xunit;

namespace SuiteTests
{
    public class MotionScreensTests
    {
        private static T F<T>(object frm, string name) { return Ui.GetField<T>(frm, name); }

        /// <summary>
        /// Handlers get the form itself as sender unless a control is given, plus EventArgs.Empty.
        /// </summary>
        private static void Click(object frm, string handler, object sender = null)
        {
            Ui.Call(frm, handler, sender ?? frm, EventArgs.Empty);
        }

        /// <summary>
        /// Polls until every axis reports done (1), for up to 30 seconds; the result is false if
        /// motion has not finished by then.
        /// </summary>
        private static bool Idle(ControlDevice device)
        {
            return Ui.WaitFor(() => device.g_Motor.Motor_All_Check_Done() == 1, 30000);
        }

        /// <summary>
        /// A closed-loop XYZ move that the test waits out, failing if the axes do not stop within
        /// Idle's 30 seconds.
        /// </summary>
        private static void GoTo(ControlDevice device, double x, double y, double z)
        {
            device.g_MotorLine.G01_Closed_Cycle(x, y, z, false, true);
            Assert.True(Idle(device));
        }

        [Fact]
        public void D1_MachineControlJogsGoesToTypedXyzAndLensPresets()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = frmMachineControl.Instance;
                frm.Show();
                // Every direct child control must end inside the client area, both right edge and
                // bottom edge.
                foreach (Control c in frm.Controls)
                    Assert.True(c.Right <= frm.ClientSize.Width && c.Bottom <= frm.ClientSize.Height, c.Name + " lies outside the window");
                F<CheckBox>(frm, "chb_X").Checked = true;
                F<CheckBox>(frm, "chb_Y").Checked = true;
                F<CheckBox>(frm, "chb_Z").Checked = true;
                F<TextBox>(frm, "txt_x_go").Text = "150";
                F<TextBox>(frm, "txt_y_go").Text = "120.5";
                F<TextBox>(frm, "txt_z_go").Text = "60";
                // With all three axes ticked, Go moves to the typed point; positions are compared
                // after rounding to 3 decimals.
                Click(frm, "btnGo_Click");
                Assert.True(Idle(device));
                Assert.Equal(new[] { 150, 120.5, 60 }, new[] { Math.Round(device.real_data[0], 3), Math.Round(device.real_data[1], 3), Math.Round(device.real_data[2], 3) });

                // Holding a jog button moves X; the speed slider scales how far it gets.
                Func<int, double> jog = scale =>
                {
                    // Setting Value in code does not raise TrackBar.Scroll, so the Scroll handler
                    // is called directly to pass the scale on.
                    var trb = F<TrackBar>(frm, "trackBarScale");
                    trb.Value = scale;
                    Click(frm, "trackBarScale_Scroll");
                    double x0 = device.real_data[0];
                    // The jog button is pressed, held for 400 ms (the WaitFor condition never
                    // holds, so it just waits) and released; the lambda returns how far X moved.
                    Ui.Call(frm, "btn_move_MouseDownUp", F<Button>(frm, "btn_x_n_move"), true);
                    Ui.WaitFor(() => false, 400);
                    Ui.Call(frm, "btn_move_MouseDownUp", F<Button>(frm, "btn_x_n_move"), false);
                    Assert.True(Idle(device));
                    return device.real_data[0] - x0;
                };
                // Scales 100 and 20 differ fivefold; the check only asks for more than three times
                // the travel, and the last scale set, 20, must be stored in MachinePar.
                double full = jog(100), slow = jog(20);
                Assert.Equal(20, MachinePar.Instance.move_xyz_speed_scale);
                Assert.True(slow > 0 && full > 3 * slow, full + " / " + slow);

                // Run to switch: Z rises until its deceleration switch stops it.
                Ui.Call(frm, "btn_move_MouseUpToMove", F<Button>(frm, "btn_z_p_up_move"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(Idle(device));
                Assert.Equal(1, device.g_Motor.Motor_Axis_Check_Decl_Switch(2));

                // Stop stops a jog.
                Ui.Call(frm, "btn_move_MouseDownUp", F<Button>(frm, "btn_y_n_move"), true);
                // Stop is pressed while the Y jog is still held down, and axis 1 must report done
                // at once, before the button is released.
                Click(frm, "btnStop_Click");
                Assert.Equal(1, device.g_Motor.Motor_Axis_Check_Done(1));
                Ui.Call(frm, "btn_move_MouseDownUp", F<Button>(frm, "btn_y_n_move"), false);

                var cbx = F<ComboBox>(frm, "cbxSelectGoPos");
                // SelectionChangeCommitted does not fire for a SelectedIndex set in code; preset 5
                // moves axis 3 to camera_pos_list[5], compared to 0 decimals.
                cbx.SelectedIndex = 5;
                Click(frm, "cbxSelectGoPos_SelectionChangeCommitted");
                Assert.True(Idle(device));
                Assert.Equal(AutoProofResolver.Instance.camera_pos_list[5], device.real_data[3], 0);
                frm.Close();
                // Closing the form must leave xyc_1.ini in the Machine folder.
                Assert.True(File.Exists(Application.StartupPath + "/Machine/xyc_1.ini"));
            });
        }

        [Fact]
        public void D2_ControlCompComputesCoefficientsAndKeepsVerticality()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = frmControlComp.Instance;
                frm.Show();
                F<TextBox>(frm, "txtXLineComp标准值").Text = "100";
                F<TextBox>(frm, "txtXLineComp测量值").Text = "99.5";
                // The coefficient is standard over measured, 100 / 99.5 = 1.0050251256 to the ten
                // decimals the box shows.
                Click(frm, "btnLineComp计算_Click");
                Assert.Equal((100 / 99.5).ToString("F10"), F<TextBox>(frm, "txtXLineComp补偿系数").Text);

                F<TextBox>(frm, "txtVertCompZX").Text = "0.0012";
                F<TextBox>(frm, "txtVertCompZY").Text = "-0.0007";
                Click(frm, "btnVertCompWrite_Click");
                // The box is cleared before Read, so the values checked next must come back from
                // the device, not from the text left behind.
                F<TextBox>(frm, "txtVertCompZX").Text = "";
                Click(frm, "btnVertCompRead_Click");
                Assert.Equal(0.0012, double.Parse(F<TextBox>(frm, "txtVertCompZX").Text), 10);
                Assert.Equal(-0.0007, double.Parse(F<TextBox>(frm, "txtVertCompZY").Text), 10);

                F<TextBox>(frm, "txt_45_XY线性垂直度").Text = "0.003";
                F<TextBox>(frm, "txt_135_XY线性垂直度").Text = "0.004";
                Click(frm, "btnXY_Line_VertComp设置_Click");
                Assert.Equal(0.004, XY_Line_Vert.Instance.MeasVa135);
                // Verticality is set back to zero so later tests do not run with the skew written
                // above.
                device.g_SfcCompensation.SetSfcVerticality(0, 0);
                frm.Close();
            });
        }

        [Fact]
        public void D3_LensMotorGoesRefsAndCalibratesTheBoard()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = frmLensMotorTest.Instance;
                frm.Show();
                F<TextBox>(frm, "txt_pos").Text = "3000";
                // Axis 3 is the lens; Go to 3000 must land on 3000 to 0 decimals.
                Click(frm, "BtnGo_Click");
                Assert.True(Idle(device));
                Assert.Equal(3000, device.real_data[3], 0);

                // After the reference is dropped, the Ref button must set bit value 8 in RefFlag
                // again.
                device.g_LineScale.abandon_ref();
                Click(frm, "btnRef_Click");
                Assert.True(Idle(device));
                Assert.Equal(8u, device.RefFlag & 8u);

                Click(frm, "btn复位_Click");
                // Travel ends are taken from the lens count by double-click.
                device.g_MotorLine.G01_Closed_Cycle(-900);
                Assert.True(Idle(device));
                // Double-clicking takes the current lens count into the negative end box (here
                // −900), and later into the positive one (18000).
                Click(frm, "txt负向原始位置_DoubleClick");
                device.g_MotorLine.G01_Closed_Cycle(18000);
                Assert.True(Idle(device));
                Click(frm, "txt正向原始位置_DoubleClick");
                F<TextBox>(frm, "txt负向收缩距离").Text = "100";
                F<TextBox>(frm, "txt正向收缩距离").Text = "500";
                // Total travel is positive end minus negative end minus both shrink distances:
                // 18000 − (−900) − 100 − 500 = 18300.
                Click(frm, "btn计算_Click");
                Assert.Equal("18300", F<TextBox>(frm, "txt总行程").Text);
                Click(frm, "btn写入_Click");
                // LensRange is zeroed before Read, so 18300 must come back from what Write stored.
                device.g_LensMotor.LensRange = 0;
                Click(frm, "btn读取_Click");
                Assert.Equal(18300, device.g_LensMotor.LensRange);
                Assert.Equal("800", F<TextBox>(frm, "txt尺中位置").Text);
                frm.Close();
                // Later tests in the same process see these fixed values, not what this run left
                // in limt_pos.
                MachinePar.Instance.limt_pos.i_p_pos = 19000;
                MachinePar.Instance.limt_pos.i_n_pos = 500;
            });
        }

        [Fact]
        public void D4_LimtPosKeepsLimitsFindsTravelEndsAndWritesLogicLimits()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                // The limits, the done flag and the LimtPosDone subscription are restored or
                // removed in finally, even when an assertion fails.
                LimtPos saved = MachinePar.Instance.limt_pos;
                bool done = false;
                Action onDone = () => done = true;
                SdkGUI.Instance.LimtPosDone += onDone;
                try
                {
                    GoTo(device, 77, 66, 55);
                    var frm = frmLimtPos.Instance;
                    frm.Show();
                    // With btnX1 as sender, Import takes the current X, 77, as the positive X
                    // limit.
                    Click(frm, "btnInport_Click", F<Button>(frm, "btnX1"));
                    F<TextBox>(frm, "txt_y_n_limt_pos").Text = "12.5";
                    // OK must raise LimtPosDone and store both the imported X and the typed Y
                    // limit of 12.5.
                    Click(frm, "btnOk_Click");
                    Assert.True(done);
                    Assert.Equal(77, MachinePar.Instance.limt_pos.x_p_pos, 3);
                    Assert.Equal(12.5, MachinePar.Instance.limt_pos.y_n_pos);

                    // The form is fetched again from Instance after OK before it is used.
                    frm = frmLimtPos.Instance;
                    frm.Show();
                    // For this block the confirmation is answered Yes; the wait ends when the
                    // search re-enables OK or the form is disposed, up to 60 seconds.
                    using (Ui.Answer(DialogResult.Yes)) Click(frm, "btnAutoImport_Click");
                    Assert.True(Ui.WaitFor(() => frm.IsDisposed || F<Button>(frm, "btnOk").Enabled, 60000));
                    // The distance between the found X ends must equal the simulator's X range,
                    // Max[0] − Min[0], to 3 decimals.
                    Assert.Equal(SimController.Max[0] - SimController.Min[0], double.Parse(F<TextBox>(frm, "txt_x_p_limt_pos").Text) - double.Parse(F<TextBox>(frm, "txt_x_n_limt_pos").Text), 3);

                    F<TextBox>(frm, "txt_z_p_limt_pos").Text = "150";
                    F<CheckBox>(frm, "chbLimtEable").Checked = true;
                    Click(frm, "btn写入_Click");
                    // The fields are cleared before Read, so the 150 and the ticked box must come
                    // back from the device.
                    F<TextBox>(frm, "txt_z_p_limt_pos").Text = "";
                    F<CheckBox>(frm, "chbLimtEable").Checked = false;
                    Click(frm, "btn读取_Click");
                    Assert.Equal(150, double.Parse(F<TextBox>(frm, "txt_z_p_limt_pos").Text));
                    Assert.True(F<CheckBox>(frm, "chbLimtEable").Checked);
                    bool off = false;
                    device.g_Motor.LogicLimit(ref off, true);

                    // Stop during the run leaves the controls usable.
                    using (Ui.Answer(DialogResult.Yes)) Click(frm, "btnAutoImport_Click");
                    // Stop is pressed 300 ms into the search, and the Auto Import button must be
                    // usable again half a second later.
                    Ui.WaitFor(() => false, 300);
                    Click(frm, "btnStop_Click");
                    Ui.WaitFor(() => false, 500);
                    Assert.True(F<Button>(frm, "btnAutoImport").Enabled);
                    frm.Close();
                }
                finally
                {
                    SdkGUI.Instance.LimtPosDone -= onDone;
                    MachinePar.Instance.limt_pos = saved;
                }
            });
        }

        [Fact]
        public void D5_MotorCmdMovesStopsAndRunsArcs()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                GoTo(device, 100, 100, 100);
                var frm = frmMotorCmdTest.Instance;
                frm.Show();
                // Axis 2 (Z) moves in direction −1 at 4000; after 300 ms it must still be moving,
                // and after Stop it must be done at once and below 100.
                F<TextBox>(frm, "txt_move_axis").Text = "2";
                F<TextBox>(frm, "txt_move_dir").Text = "-1";
                F<TextBox>(frm, "txt_move_speed").Text = "4000";
                Click(frm, "btnImdMove_Click");
                Ui.WaitFor(() => false, 300);
                Assert.Equal(0, device.g_Motor.Motor_Axis_Check_Done(2));
                Click(frm, "btnImdStop_Click");
                Assert.Equal(1, device.g_Motor.Motor_Axis_Check_Done(2));
                Assert.True(device.real_data[2] < 100);

                // X resting on its travel end does not hold up a G01 that leaves X where it is.
                F<TextBox>(frm, "txt_move_axis").Text = "0";
                // The same axis box now says 0, so X runs in direction −1 at 20000 until Idle,
                // ending at its travel end.
                F<TextBox>(frm, "txt_move_speed").Text = "20000";
                Click(frm, "btnImdMove_Click");
                Assert.True(Idle(device));
                // The "R" format round-trips the double, so the G01 X target equals the current X
                // exactly and X does not move.
                double y = device.real_data[1] + 15, z = device.real_data[2] + 10;
                F<TextBox>(frm, "txt_x_g01").Text = device.real_data[0].ToString("R");
                F<TextBox>(frm, "txt_y_g01").Text = y.ToString("R");
                F<TextBox>(frm, "txt_z_g01").Text = z.ToString("R");
                Click(frm, "btn_xyz_imd_close_go_Click");
                Assert.True(Idle(device));
                Assert.Equal(y, device.real_data[1], 3);
                Assert.Equal(z, device.real_data[2], 3);

                // G02 by R from (100,100) to (106,100): the form shows R, centre and angle.
                GoTo(device, 100, 100, 100);
                F<TextBox>(frm, "txt_x_g01").Text = "100";
                F<TextBox>(frm, "txt_y_g01").Text = "100";
                F<TextBox>(frm, "txt_z_g01").Text = "100";
                F<TextBox>(frm, "txt_control_plane").Text = "1";
                F<TextBox>(frm, "txt_x_end_point").Text = "106";
                F<TextBox>(frm, "txt_y_end_point").Text = "100";
                F<TextBox>(frm, "txt_z_end_point").Text = "100";
                F<TextBox>(frm, "txt_R").Text = "5";
                Click(frm, "btn_G02_R_Click");
                Assert.Equal(103, double.Parse(F<TextBox>(frm, "txt_x_center_point").Text), 6);
                Assert.Equal("3.00000", F<TextBox>(frm, "txt_I_center_point").Text);
                Assert.True(Idle(device));
                Assert.Equal(106, device.real_data[0], 3);

                // The centre row's Go takes the typed absolute centre back from (106,100) to (100,100).
                F<TextBox>(frm, "txt_x_g01").Text = "106";
                F<TextBox>(frm, "txt_x_end_point").Text = "100";
                F<TextBox>(frm, "txt_x_center_point").Text = "103";
                F<TextBox>(frm, "txt_y_center_point").Text = "96";
                F<TextBox>(frm, "txt_z_center_point").Text = "100";
                // From start (106,100) and centre (103,96), R is √(3² + 4²) = 5, which the form
                // must show as "5".
                Click(frm, "btn_G02_GO_Click");
                Assert.Equal("5", F<TextBox>(frm, "txt_R").Text);
                Assert.True(Idle(device));
                Assert.Equal(100, device.real_data[0], 3);
                frm.Close();
            });
        }

        [Fact]
        public void D6_LineScaleZeroingAndReferenceSearchChangeTheReadouts()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                GoTo(device, 100, 100, 100);
                var frm = frmLineSaceCmdTest.Instance;
                frm.Show();
                // Zeroing X makes its reading 0 to 6 decimals; the later reference search must
                // clear bit 1 of RefFlag until the mark is crossed.
                Click(frm, "ZeroFindRef", F<Button>(frm, "btnZeroX"));
                Assert.Equal(0, device.real_data[0], 6);
                Click(frm, "ZeroFindRef", F<Button>(frm, "btnFindRefX"));
                Assert.Equal(0u, device.RefFlag & 1u);
                // Axis 0 runs in direction −1 at 20000 until the mark sets bit 1, for up to 20
                // seconds.
                device.g_Motor.Motor_Axis_AMove(0, -1, 20000, 20000);
                Assert.True(Ui.WaitFor(() => (device.RefFlag & 1u) == 1u, 20000));
                // Past the mark the reading counts from it.
                Ui.WaitFor(() => false, 100);
                device.g_Motor.Motor_All_Stop();
                Assert.True(device.real_data[0] < 0);

                // Each click on the box (shown ticked) tells the controller: the second one sets rebound again.
                var chb = F<CheckBox>(frm, "chbProbeRebound");
                // OnClick is called instead of setting Checked so the box's own click path runs,
                // toggling its state and raising Click each time.
                Ui.Call(chb, "OnClick", EventArgs.Empty);
                Ui.Call(chb, "OnClick", EventArgs.Empty);
                // The assertion reads the setting from the simulated controller, which g_Motor
                // must be for the cast to succeed.
                Assert.True(((SimController)device.g_Motor).IsProbeRebound);
                frm.Close();
            });
        }

        [Fact]
        public void D7_ProbeTestStrikesRepeatedlyAndStops()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                GoTo(device, 100, 100, 100);
                var frm = frmProbeTest.Instance;
                frm.Show();
                F<TextBox>(frm, "txtSpeed").Text = "4000";
                // Only X is ticked, so Three Axis Go must reach X 110 within 20 seconds; End must
                // then bring all axes to rest.
                F<CheckBox>(frm, "chb_x_go").Checked = true;
                F<CheckBox>(frm, "chb_y_go").Checked = false;
                F<CheckBox>(frm, "chb_z_go").Checked = false;
                F<TextBox>(frm, "txt_x_go_pos").Text = "110";
                Click(frm, "btn_Click", F<Button>(frm, "btnThreeAxisGo"));
                Assert.True(Ui.WaitFor(() => device.real_data[0] > 109.999, 20000));
                Click(frm, "btn_Click", F<Button>(frm, "btnEnd"));
                Assert.True(Idle(device));
                frm.Close();
            });
        }

        [Fact]
        public void D8_DynamicTestRecordsSavesLoadsPlaysBackAndRunsTheOpenLoopTest()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = frmDynamiMotorTest.Instance;
                frm.Show();
                // Recording starts, positions (60,60,60) and (90,80,70) are stored, and the
                // machine is sent to (10,10,10); one playback must end at the last stored point.
                Click(frm, "btnGo_Click", F<Button>(frm, "btn录制"));
                GoTo(device, 60, 60, 60);
                Click(frm, "btnGo_Click", F<Button>(frm, "btn记录机床位置"));
                GoTo(device, 90, 80, 70);
                Click(frm, "btnGo_Click", F<Button>(frm, "btn记录机床位置"));
                GoTo(device, 10, 10, 10);
                F<TextBox>(frm, "txtPlayTimes").Text = "1";
                F<TextBox>(frm, "txt_x_error").Text = "0.002";
                Click(frm, "btnGo_Click", F<Button>(frm, "btn播放"));
                Assert.True(Ui.WaitFor(() => !frmDynamiMotorTest.IsRuning, 30000));
                Assert.Equal(90, device.real_data[0], 3);
                Assert.Equal(70, device.real_data[2], 3);

                // Saved and loaded again; a point past the X travel end fails the tolerance check.
                string file = Path.Combine(Path.GetTempPath(), "go-" + Guid.NewGuid().ToString("N") + ".txt");
                // The file goes under a random name in the temp folder; the text edit turns X 90
                // of the second point into 450, past the X travel end.
                Ui.Call(frm, "SaveGoPosFile", file, Ui.Invoke(frm, "ToList"));
                File.WriteAllText(file, File.ReadAllText(file).Replace("90.00000", "450.00000"));
                F<System.Collections.Generic.List<MyPoint>>(frm, "go_ls").Clear();
                Assert.True((bool)Ui.Invoke(frm, "LoadGoPosFile", file));
                File.Delete(file);
                Assert.Equal(450, F<System.Collections.Generic.List<MyPoint>>(frm, "go_ls")[1].X);
                // OK answers the message boxes in this block; playback must raise one within 30
                // seconds before it is stopped.
                using (Ui.Answer(DialogResult.OK))
                {
                    Click(frm, "btnGo_Click", F<Button>(frm, "btn播放"));
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0, 30000));
                    Click(frm, "btnGo_Click", F<Button>(frm, "btn终止"));
                    Assert.True(Ui.WaitFor(() => !frmDynamiMotorTest.IsRuning, 10000));
                }
                // The first message must name X and say it did not reach the target position.
                Assert.Matches("^X.*没有定到目标位置$", Ui.Messages[0]);

                // The open-loop test writes its records into frmOpenLoopRecord.
                GoTo(device, 100, 100, 100);
                F<CheckBox>(frm, "cbXOpenLoop").Checked = true;
                // X only, no delay, one run; the record grid must then hold at least two rows,
                // with "X" in column 1 of the first.
                F<TextBox>(frm, "tbDelay").Text = "0";
                F<TextBox>(frm, "tbTimes").Text = "1";
                Click(frm, "btnRun_Click");
                Assert.True(Ui.WaitFor(() => !frmDynamiMotorTest.IsRuning, 60000));
                var rows = F<DataGridView>(frmOpenLoopRecord.Instance, "dgv").Rows;
                Assert.True(rows.Count >= 2);
                Assert.Equal("X", rows[0].Cells[1].Value);
                frmOpenLoopRecord.Instance.Close();
                frm.Close();
            });
        }

        [Fact]
        public void D9_ZLaserFollowsZAndItsTable()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                GoTo(device, 100, 100, 100);
                var frm = frmZLaserCmdTest.Instance;
                frm.Show();
                // The Click handlers toggle, so each is called only when the setting is still off.
                if (!device.g_LaserCompensation.IsOpen) Click(frm, "chbOpen_Click");
                if (!device.g_LaserCompensation.IsRaw) Click(frm, "chb原始值_Click");
                Ui.WaitFor(() => false, 100);
                double raw = double.Parse(F<TextBox>(frm, "txt激光读数").Text);
                // Lowering Z by 10 must raise the raw laser reading by 1.
                GoTo(device, 100, 100, 90);
                Ui.WaitFor(() => false, 100);
                Assert.Equal(raw + 1, double.Parse(F<TextBox>(frm, "txt激光读数").Text), 3);

                Click(frm, "btn开始补偿_Click");
                // Eleven table rows, 0 to 10, pair laser value i − 5 with Z value 2(i − 5); row 7,
                // for example, maps 2 to 4.
                for (int i = 0; i <= 10; i++)
                {
                    F<TextBox>(frm, "txt编号").Text = i.ToString();
                    F<TextBox>(frm, "txt激光补偿值").Text = (i - 5).ToString();
                    F<TextBox>(frm, "txtZ轴补偿值").Text = (2 * (i - 5)).ToString();
                    Click(frm, "btn补偿数据_Click");
                }
                Click(frm, "btn结束补偿_Click");
                // This toggles raw off, so the reading is now mapped through the table, which
                // doubles it: 2 × (raw + 1).
                Click(frm, "chb原始值_Click");
                Ui.WaitFor(() => false, 100);
                Assert.Equal(2 * (raw + 1), double.Parse(F<TextBox>(frm, "txt激光读数").Text), 3);
                frm.Close();
            });
        }

        [Fact]
        public void D10_ReadingsDifferOnceCompensationIsOnAndCoordinateModeIsSaved()
        {
            Ui.Run(() =>
            {
                ControlDevice device = SdkCoreTests.OpenDevice();
                var frm = frm电子尺读数补偿测试.Instance;
                frm.ShowGUI(0);
                try
                {
                    // Setting Checked does not raise Click, so the handler is called after it to
                    // switch compensation on.
                    device.g_SfcCompensation.SetSfcVerticality(0.01, 0);
                    F<CheckBox>(frm, "chcSfc").Checked = true;
                    Click(frm, "chb_Click", F<CheckBox>(frm, "chcSfc"));
                    GoTo(device, 50, 50, 100);
                    Ui.WaitFor(() => false, 100);
                    var after = F<Label[]>(frm, "Real补偿后");
                    var before = F<Label[]>(frm, "Real补偿前");
                    // Compensated X is raw X plus 0.01 times raw Z, to 4 decimals; at raw (50, 50,
                    // 100) that gives 50 + 0.01 × 100 = 51.
                    Assert.Equal(double.Parse(before[0].Text) + 0.01 * double.Parse(before[2].Text), double.Parse(after[0].Text), 4);

                    // With the Z box still empty, as the screen opens, Go moves nothing.
                    var target = F<TextBox[]>(frm, "Pos目标");
                    target[0].Text = "80"; target[1].Text = "70";
                    double x = device.real_data[0];
                    Click(frm, "btnGo_Click");
                    Ui.WaitFor(() => false, 300);
                    Assert.Equal(x, device.real_data[0], 4);
                    // With Z filled in, Go reaches (80, 70, 60) and Query shows X with five
                    // decimals.
                    target[2].Text = "60";
                    Click(frm, "btnGo_Click");
                    Assert.True(Idle(device));
                    Click(frm, "btnQuer_Click");
                    Assert.Equal("80.00000", F<Label[]>(frm, "Pos结果")[0].Text);

                    // Unticking coordinate mode must write False to MachinePar.ini; it is ticked
                    // again afterwards.
                    F<CheckBox>(frm, "chb坐标模式").Checked = false;
                    Click(frm, "chb_Click", F<CheckBox>(frm, "chb坐标模式"));
                    Assert.Equal("False", IniFile.GetValue("MachinePar", "IsCoordinateMode", null, Application.StartupPath + "\\Machine\\MachinePar.ini"));
                    F<CheckBox>(frm, "chb坐标模式").Checked = true;
                    Click(frm, "chb_Click", F<CheckBox>(frm, "chb坐标模式"));
                }
                finally
                {
                    // Compensation is switched off and verticality set to zero even when an
                    // assertion fails.
                    device.g_SfcCompensation.SetSwitch(false);
                    device.g_SfcCompensation.SetSfcVerticality(0, 0);
                    frm.Close();
                }
            });
        }
    }
}
