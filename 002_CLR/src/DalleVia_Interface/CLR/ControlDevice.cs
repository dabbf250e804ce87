using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// 控制器（单例）。各 g_* 接口在创建时取得，之后不再改变；
    /// FindDone、LockDone、LockWarningDone 在创建本对象的 UI 线程上触发。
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
        /// 实时数据：[0..2] 补偿后 XYZ，[3] 镜头计数，[6..8] 原始 XYZ；设备原地更新同一数组
        /// </summary>
        public readonly double[] real_data = new double[10];

        public ControllerTypeVerInfo ControlTypeVerInfo = new ControllerTypeVerInfo();
        public ControllerTypeVerInfo JoystickTypeVerInfo = new ControllerTypeVerInfo();

        public event Action FindDone;
        public event Action LockDone;
        public event Action LockWarningDone;

        private readonly SimController g_Board;
        // 代替 Module.g_HideWnd 的隐藏窗口，事件经它回到 UI 线程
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
        /// 连接的通讯方式，与 MachinePar.Protocol 一致
        /// </summary>
        public CommunicationProtocol Protocol
        {
            get { return MachinePar.Instance.Protocol; }
        }

        public uint RefFlag { get { return g_Board.RefFlag; } }
        public uint RefLibFlag { get { return g_Board.RefLibFlag; } }

        /// <summary>
        /// 剩余授权时间（单位 5 分钟）
        /// </summary>
        public uint TotalTimeLock { get { return g_Board.TotalTimeLock; } }
        public bool IsPutLock { get { return g_Board.IsPutLock; } }

        /// <summary>
        /// 解锁挑战码
        /// </summary>
        public uint UnLockKey { get { return g_Board.LockCode; } }

        /// <summary>
        /// 提交密码：op 1 设锁，2 解锁，3 延时；由控制器判定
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
        /// 读（IsRead）或写控制器的参数块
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
        /// 立即返回；找到设备后在 UI 线程触发 FindDone，5 秒后按锁状态触发 LockDone（1）或 LockWarningDone（2）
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
