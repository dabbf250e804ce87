using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// The controller (single instance). Each g_* interface is taken when it is created and does not change;
    /// FindDone, LockDone and LockWarningDone are raised on the UI thread that created it.
    /// </summary>
    public class ControlDevice
    {
        private static ControlDevice _Instance;
        public static ControlDevice Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ControlDevice();
                }
                return _Instance;
            }
        }

        public readonly IMotor g_Motor;
        public readonly IMotorLine g_MotorLine;
        public readonly IMotorCircle g_MotorCircle;
        public readonly ILineScale g_LineScale;
        public readonly ILensMotor g_LensMotor;
        public readonly ILamp g_Lamp;
        public readonly ICmpLib g_CmpLib;
        public readonly ISfcCompensation g_SfcCompensation;
        public readonly ILaserCompensation g_LaserCompensation;

        /// <summary>
        /// Live data: [0..2] compensated XYZ, [3] lens count, [6..8] raw XYZ; the device updates this one array in place.
        /// </summary>
        public readonly double[] real_data = new double[10];

        public ControllerTypeVerInfo ControlTypeVerInfo = new ControllerTypeVerInfo();
        public ControllerTypeVerInfo JoystickTypeVerInfo = new ControllerTypeVerInfo();

        public event Action FindDone;
        public event Action LockDone;
        public event Action LockWarningDone;

        private readonly SimController g_Board;
        // Hidden window in place of Module.g_HideWnd; events reach the UI thread through it.
        private readonly Control g_HideWnd = new Control();
        private bool IsCRC = true;

        private ControlDevice()
        {
            g_HideWnd.CreateControl();
            g_Board = new SimController(real_data);
            g_Motor = g_Board;
            g_MotorLine = g_Board;
            g_MotorCircle = g_Board;
            g_LineScale = g_Board;
            g_LensMotor = g_Board;
            g_Lamp = g_Board;
            g_CmpLib = g_Board;
            g_SfcCompensation = g_Board;
            g_LaserCompensation = g_Board;
        }

        /// <summary>
        /// How the controller is connected, the same as MachinePar.Protocol.
        /// </summary>
        public CommunicationProtocol Protocol
        {
            get { return MachinePar.Instance.Protocol; }
        }

        public uint RefFlag { get { return g_Board.RefFlag; } }
        public uint RefLibFlag { get { return g_Board.RefLibFlag; } }

        /// <summary>
        /// Authorized time left (in units of 5 minutes).
        /// </summary>
        public uint TotalTimeLock { get { return g_Board.TotalTimeLock; } }
        public bool IsPutLock { get { return g_Board.IsPutLock; } }

        /// <summary>
        /// Unlock challenge code.
        /// </summary>
        public uint UnLockKey { get { return g_Board.LockCode; } }

        /// <summary>
        /// Sends a password: op 1 sets the lock, 2 unlocks, 3 extends; the controller decides.
        /// </summary>
        public void UnlockKey(int op, uint key, uint time, out bool ok)
        {
            ok = g_Board.UnlockKey(op, key, time);
        }

        public void SetCRC(bool flag)
        {
            IsCRC = flag;
        }

        /// <summary>
        /// Reads (IsRead) or writes the controller's parameter block.
        /// </summary>
        public void AccessParameters(bool IsRead, ControlerPar par)
        {
            foreach (FieldInfo f in typeof(ControlerPar).GetFields())
            {
                if (IsRead) f.SetValue(par, f.GetValue(g_Board.Par));
                else f.SetValue(g_Board.Par, f.GetValue(par));
            }
        }

        /// <summary>
        /// Returns at once; raises FindDone on the UI thread when the controller is found, and 5 s later LockDone (1) or LockWarningDone (2) by the lock state.
        /// </summary>
        public void Open()
        {
            new Thread(() =>
            {
                g_Board.Open(ControlTypeVerInfo, JoystickTypeVerInfo);
                Post(FindDone);
                Thread.Sleep(5000);
                int LocckTypeMsg = g_Board.LockType;
                if (LocckTypeMsg == 1) Post(LockDone);
                else if (LocckTypeMsg == 2) Post(LockWarningDone);
            }) { IsBackground = true }.Start();
        }

        public void Close()
        {
            g_Board.Close();
        }

        private void Post(Action done)
        {
            if (done != null && g_HideWnd.IsHandleCreated) g_HideWnd.BeginInvoke(done);
        }
    }
}
