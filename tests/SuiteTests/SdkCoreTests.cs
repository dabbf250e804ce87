/*
 * Tests of the controller SDK, each run through Ui.Run on the shared UI thread and each starting
 * from OpenDevice, which finds the controller, waits for it and then opens the SdkGUI singleton.
 * The tests then use device features: the found-device report, homing of four axes, pulse
 * computation written back to the board, and stopping a moving axis.
 */
using System;
using System.Threading;
using DalleVia_Interface.CLR;
using Xunit;

namespace SuiteTests
{
    public class SdkCoreTests
    {
        /// <summary>
        /// Attaches FindDone before Open so an event raised during Open is caught, and detaches it
        /// afterwards so the singleton stops calling it in later tests; ToolsTests uses this too.
        /// </summary>
        internal static ControlDevice OpenDevice()
        {
            ControlDevice device = ControlDevice.Instance;
            bool found = false;
            Action done = () => found = true;
            device.FindDone += done;
            device.Open();
            // WaitFor pumps messages, so FindDone can be raised on this same UI thread during the
            // 10 s wait.
            Assert.True(Ui.WaitFor(() => found, 10000));
            device.FindDone -= done;
            SdkGUI.Instance.Open();
            return device;
        }

        [Fact]
        public void S1_OpenReportsTheControllerFound()
        {
            Ui.Run(() =>
            {
                ControlDevice device = OpenDevice();
                string msg;
                Assert.True(SdkGUI.Instance.FindDeviceResult(out msg));
                Assert.Contains("S    1.0", msg);
            });
        }

        [Fact]
        public void S2_HomingFindsEveryReferenceMark()
        {
            Ui.Run(() =>
            {
                ControlDevice device = OpenDevice();
                device.g_LineScale.abandon_ref();
                bool done = false;
                RefHome.Instance.HomeDone += () => done = true;
                RefHome.Instance.Start(new int[] { 1, 1, 1, 1 });
                Assert.True(Ui.WaitFor(() => done, 120000));
                Assert.True(RefHome.Instance.IsFindRefOk);
                Assert.Equal(new[] { true, true, true, true }, RefHome.Instance.IsAxisFindOk);
                // 15 is binary 1111, four bits set, matching the four axes passed to Start.
                Assert.Equal(15u, device.RefFlag);
            });
        }

        [Fact]
        public void S3_PulseComputeMeasuresTheDrivesAndWritesPar()
        {
            Ui.Run(() =>
            {
                ControlDevice device = OpenDevice();
                ControlerPar par = MachinePar.Instance.par;
                // Starting values differ from the expected results (about 10000 and 2), so the
                // assertions show that the computation overwrote them.
                par.x_motor_pulse = 8000;
                par.i_motor_pulse = 5;
                bool done = false;
                PulseCompute.Instance.ComputeDone += () => done = true;
                PulseCompute.Instance.Start(new[] { true, false, false, true });
                Assert.True(Ui.WaitFor(() => done, 120000));
                Assert.True(PulseCompute.Instance.IsComputeOk);
                // The third argument is the decimal precision: x is compared at 0 decimals, i at
                // 1.
                Assert.Equal(10000, par.x_motor_pulse, 0);
                Assert.Equal(2, par.i_motor_pulse, 1);
                // A fresh ControlerPar filled through AccessParameters must match, so the new
                // value reached the device and not only MachinePar.
                ControlerPar board = new ControlerPar();
                device.AccessParameters(true, board);
                Assert.Equal(par.x_motor_pulse, board.x_motor_pulse);
            });
        }

        [Fact]
        public void S4_StopAllStopsMovingAxes()
        {
            Ui.Run(() =>
            {
                ControlDevice device = OpenDevice();
                device.g_Motor.Motor_Axis_VMove(1, -1, 20000);
                Thread.Sleep(200);
                // 0 from Check_Done while the axis moves, 1 once stopped.
                Assert.Equal(0, device.g_Motor.Motor_Axis_Check_Done(1));
                SdkGUI.Instance.motor_stop_all(1000);
                // The position is read just after motor_stop_all returns and must be the same 200
                // ms later.
                double y = device.real_data[1];
                Thread.Sleep(200);
                Assert.Equal(1, device.g_Motor.Motor_Axis_Check_Done(1));
                Assert.Equal(y, device.real_data[1]);
            });
        }
    }
}
