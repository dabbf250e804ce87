/*
 * Shows the order of calls a host needs. It locks the GUI object, opens the device, pumps messages
 * until FindDone, then opens the GUI object and prints the find result. Each command then waits on
 * the done event of its own operation the same way. The device is closed on every path, including
 * after the main window's message loop ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace SdkHost
{
    /// <summary>
    /// Example host: opens the controller, then runs home (homing), pulse (pulse factors) or stop (stop all) by its argument;
    /// with no argument it shows the SDK debug main window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ControlDevice device = ControlDevice.Instance;
            SdkGUI gui = SdkGUI.Instance;
            gui.Lock();
            bool IsFindDone = false;
            device.FindDone += () => IsFindDone = true;
            device.Open();
            // The flag is set by the FindDone handler. GUI Open and FindDeviceResult are called
            // only after the device search has finished.
            WaitFor(() => IsFindDone);
            gui.Open();

            string strMsg;
            Console.WriteLine("FindDeviceResult: " + gui.FindDeviceResult(out strMsg));
            Console.WriteLine(strMsg);

            // A missing argument, or any word other than home, pulse or stop, opens the main
            // window.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "home":
                    RefHome home = RefHome.Instance;
                    bool IsHomeDone = false;
                    home.HomeDone += () => IsHomeDone = true;
                    home.Start(new int[] { 1, 1, 1, 1 });
                    WaitFor(() => IsHomeDone);
                    Console.WriteLine("IsFindRefOk: " + home.IsFindRefOk + "  IsAxisFindOk: " + string.Join(",", home.IsAxisFindOk));
                    break;
                case "pulse":
                    PulseCompute pulse = PulseCompute.Instance;
                    bool IsComputeDone = false;
                    pulse.ComputeDone += () => IsComputeDone = true;
                    pulse.Start(new bool[] { true, true, true, true });
                    WaitFor(() => IsComputeDone);
                    ControlerPar par = MachinePar.Instance.par;
                    Console.WriteLine("IsComputeOk: " + pulse.IsComputeOk + "  pulses: " + par.x_motor_pulse + ", " + par.y_motor_pulse + ", " + par.z_motor_pulse + ", " + par.i_motor_pulse);
                    break;
                case "stop":
                    // Runs axis 0, which the output below calls X, forward at speed 20000. After
                    // 300 ms, motor_stop_all is called.
                    device.g_Motor.Motor_Axis_VMove(0, 1, 20000);
                    Thread.Sleep(300);
                    gui.motor_stop_all(1000);
                    // The X reading is taken right after the stop and again 300 ms later. The
                    // difference shows how far X still moved after the stop command.
                    double x = device.real_data[0];
                    Thread.Sleep(300);
                    Console.WriteLine("X stopped at " + x + ", now " + device.real_data[0] + ", done: " + device.g_Motor.Motor_Axis_Check_Done(0));
                    break;
                default:
                    Application.Run(gui.ShowMainGUI());
                    break;
            }
            device.Close();
        }

        /// <summary>
        /// Pumps messages every 10 ms until the predicate returns true. There is no timeout.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            while (!done())
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
