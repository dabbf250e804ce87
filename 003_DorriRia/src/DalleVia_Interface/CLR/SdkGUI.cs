/*
 * Acts as a singleton front end over a motion-control device. Open, Lock and FindDeviceResult copy
 * the device's scale, motor, lamp and settings objects from ControlDevice.Instance into fields
 * that later calls use. Lock attaches handlers to the device's lock events that show the lock
 * warning form. FindDeviceResult builds a localized report of controller and joystick type and
 * version for the active protocol. The Show methods hand out singleton forms, and motor_stop_all
 * chooses between a decelerating and an immediate stop from the cached protocol and controller
 * version.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorriRia;

namespace DalleVia_Interface.CLR
{
    /// <summary>
    /// Pairs a lamp on/off state with its numeric level; SdkGUI keeps one of these for the
    /// additional lamp.
    /// </summary>
    public class LampValue
    {
        /// <summary>
        /// 灯开关
        /// </summary>
        public bool IsOpen;
        /// <summary>
        /// 数值
        /// </summary>
        public int RealValue;
    }
   
    /// <summary>
    /// Lazily created singleton whose only action is passing a language ID on to Lang.
    /// </summary>
    public class Language
    {
        private static Language _Instance;
        public static Language Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new Language();
                }
                return _Instance;
            }
        }

        public void SetLanguage(int LanguageID)
        {
            // The ID is forwarded as given; no range check happens here.
            Lang.CreateLangIniFile(LanguageID);
        }

       
       
    }

    public class SdkGUI
    {
      

        LampValue[] LightVal;

        #region 单例
        private static SdkGUI _Instance;
        /// <summary>
        /// 单例
        /// </summary>
        public static SdkGUI Instance
        {
            // Created on first access through the private constructor, which sets nothing, so
            // every device field stays null until Open, Lock or FindDeviceResult fills it.
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SdkGUI();
                }
                return _Instance;
            }
        }
        #endregion

        /// <summary>
        /// These references are assigned by Open and Lock. FindDeviceResult fills only the scale,
        /// motor, motor line, settings and lamp references. The proof resolver, protocol and
        /// version info come only from Open or Lock.
        /// </summary>
        ControlDevice g_Device;
        ILineScale g_LineScale;
        IMotor g_Motor;
        IMotorLine g_MotorG01;
        MachinePar g_ConPar;
        ILamp g_Light;
        AutoProofResolver g_ProofResolver;
        /// <summary>
        /// 上灯亮度预计值比率
        /// </summary>
        private double UpLightValueScale;
        /// <summary>
        /// 下灯亮度预计值比率
        /// </summary>
        private double DownLightValueScale;
        private double AdditionalValueScale;
        /// <summary>
        /// 是否有第三灯
        /// </summary>
        private bool IsHaveAdditional;

        /// <summary>
        /// Lets other classes in the assembly raise LimtPosDone; the null check skips the call when
        /// nothing is subscribed.
        /// </summary>
        internal void OnLimtPosDone()
        {
            if (LimtPosDone != null)
            {
                LimtPosDone();
            }
        }

       

        /// <summary>
        /// 夹具回到原始位置触发事件
        /// </summary>
        public event Action LimtPosDone;

        /// <summary>
        /// 触发解锁失败事件
        /// </summary>
        public Action UnlockFailEvent;

        //夹具坐标
        internal Point Location = new Point(100, 100);

        private LampValue AdditionalVal = new LampValue();

        /// <summary>
        /// Rewritten by motor_stop_all_speed just before each stop, so it always reflects the
        /// protocol and version cached at that moment.
        /// </summary>
        private bool is_decl_stop;
        CommunicationProtocol g_CommunicationProtocol;
        ControllerTypeVerInfo g_ConTypeVerInfo;

        /// <summary>
        /// USB-HID设备名
        /// </summary>
        public static string USB_HID_NAME
        {
            get
            {
                return  "\\\\?\\hid#vid_0483&pid_5750#7&2f5b1ead&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";
            }
        }

        private SdkGUI()
        {
           
           
        }
        #region Public

        /// <summary>
        /// 打开设备
        /// </summary>
        public void Open()
        {

            // Only copies references from the singletons. Open or Lock must run before
            // motor_stop_all, which reads g_Motor and the cached protocol and version.
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_ProofResolver = AutoProofResolver.Instance;
            g_CommunicationProtocol = g_Device.Protocol;
            g_ConTypeVerInfo = g_Device.ControlTypeVerInfo;

        }
        /// <summary>
        /// 立即解锁
        /// </summary>
        public void UnlockNow()
        {
            frmLockWarning frmLock = frmLockWarning.Instance;
            // IsLockDone is static on the form type, so it is set before showing. False with
            // closing allowed differs from the LockWarningDone handler only by IsCloseEnabled.
            // ShowDialog blocks the caller until the form closes.
            frmLockWarning.IsLockDone = false;
            frmLock.IsCloseEnabled = true;
            frmLock.ShowDialog();
        }

        /// <summary>
        /// 锁机
        /// </summary>
        /// <param name="IsUnlockFailEvent">解锁失败是否发出通知并退出程序</param>
        public void Lock(bool IsUnlockFailEvent=false)
        {
            // Repeats the caching done by Open, so Lock works without a prior Open call.
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_ProofResolver = AutoProofResolver.Instance;
            g_CommunicationProtocol = g_Device.Protocol;
            g_ConTypeVerInfo = g_Device.ControlTypeVerInfo;

            // Each call to Lock adds another pair of handlers and none are removed here, so after
            // two calls one device event shows the modal form twice in turn. The completed-lock
            // handler sets IsLockDone to true, and the warning handler below sets it to false.
            g_Device.LockDone += () =>
            {
                frmLockWarning frmLock = frmLockWarning.Instance;
                frmLockWarning.IsLockDone = true;
                frmLock.ShowDialog();
            };

            g_Device.LockWarningDone += () =>
            {
                frmLockWarning frmLock = frmLockWarning.Instance;
                frmLockWarning.IsLockDone = false;
                frmLock.ShowDialog();
            };

            // Closing the main debug form is attached to UnlockFailEvent only when requested;
            // OnUnlockFail is what invokes it.
            if (IsUnlockFailEvent)
            {
                this.UnlockFailEvent += () =>
                {
                    frmSdkDebugApp.Instance.Close();
                };
            }
        }

        /// <summary>
        /// 锁机开始信息
        /// </summary>
        public void LockStartMsg()
        {
             g_Device = ControlDevice.Instance;
            g_ConPar = MachinePar.Instance;
            // TotalTimeLock is multiplied by 5 and split into whole blocks of 720, with the
            // remainder divided by 60. For example, TotalTimeLock 1200 gives 6000, which is 8
            // blocks of 720 (5760) with 240 left, and 240 / 60 = 4.
            uint LockTimeSecond = g_Device.TotalTimeLock * 5;
            uint icl_30m = 60 * 12;
            uint lock_timeM30 = LockTimeSecond / icl_30m;
            // The division is done on uint before conversion, so any fraction is dropped and the
            // double always holds a whole number.
            double cur_30m_50min = ((LockTimeSecond - lock_timeM30 * icl_30m) / 60);

            // Nothing is shown unless the device reports IsPutLock and more than 7 blocks remain.
            // For example, TotalTimeLock 1000 gives 5000 / 720 = 6 blocks and returns here.
            if (g_Device.IsPutLock == false || lock_timeM30 <= 7) return;

            string fmLockTime = string.Format(Lang.Load("STR_2164"), lock_timeM30, cur_30m_50min);
            string strLockTime = Lang.Load("STR_2165");
            strLockTime += Lang.Load("STR_2166") + " " + fmLockTime;

            // The text is built either way but appears only when IsEarlyLockPrompt is set.
            if (g_ConPar.IsEarlyLockPrompt)
            { MessageBox.Show(strLockTime); }
        }

        /// <summary>
        /// 解锁失败
        /// </summary>
        internal void OnUnlockFail()
        {
            // UnlockFailEvent is a public delegate field rather than an event, so outside code can
            // also replace or call it. The null check covers the case of no handler.
            if (UnlockFailEvent != null)
            {
                UnlockFailEvent();
            }
        }

        /// <summary>
        /// 关闭打开的窗口
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// 检查能否找到设备
        /// </summary>
        /// <returns></returns>
        public bool FindDeviceResult(out string strMsg)
        {

            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;

            strMsg = "";
            bool result = false;
            StringBuilder sb = new StringBuilder();
            ControllerTypeVerInfo ConTypeVerInfo = g_Device.ControlTypeVerInfo;
            ControllerTypeVerInfo JoystickVerInfo = g_Device.JoystickTypeVerInfo;




            // result starts false and is passed in unchanged, so a protocol matching no case
            // returns false with an empty message.
            result = FindDeviceResult(result, sb, ConTypeVerInfo, JoystickVerInfo);
            strMsg = sb.ToString();
            return result;
        }

       

        /// <summary>
        /// 检查能否找到设备
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="sb"></param>
        /// <param name="ConTypeVerInfo"></param>
        /// <param name="JoystickVerInfo"></param>
        /// <returns></returns>
        private  bool FindDeviceResult(bool flag, StringBuilder sb, ControllerTypeVerInfo ConTypeVerInfo, ControllerTypeVerInfo JoystickVerInfo)
        {
            switch (g_Device.Protocol)
            {
                case CommunicationProtocol.MultiFunc:
                    // IsReay decides found or not found for each protocol. Only the Simple
                    // protocol can still succeed when it is false.
                    if (ConTypeVerInfo.IsReay)
                    {

                        bool IsProbeBackLock = false;
                        bool IsProbeForwardLock = false;
                        string ProbeLockState = Lang.Load("STR_2168");
                        string ProbeUnlockState = Lang.Load("STR_2170");

                        // The probe texts switch from their defaults only when the scale reports
                        // that probe as set.
                        g_LineScale.GetLockProbeState(out IsProbeBackLock, out IsProbeForwardLock);
                        if (IsProbeBackLock) ProbeLockState = Lang.Load("STR_2167");
                        if (IsProbeForwardLock) ProbeUnlockState = Lang.Load("STR_2169");

                        sb.Append(Lang.Load("STR_2171"));
                        sb.AppendFormat("\n\n{0} {1} {2}", Lang.Load("STR_2172"), ProbeLockState, ProbeUnlockState);
                        // {2,1:F1} prints the version with one decimal in a field at least one
                        // character wide, so 5.1 prints as "5.1" and 10 as "10.0".
                        sb.AppendFormat("\n\n{0}{1}    {2,1:F1} ", Lang.Load("STR_2173"), ConTypeVerInfo.ControllerType, ConTypeVerInfo.ControllerVer);
                        sb.AppendFormat("\n\n{0}{1}    {2,1:F1} ", Lang.Load("STR_2174"), JoystickVerInfo.ControllerType, JoystickVerInfo.ControllerVer);

                        // Both branches return true. When par.IsEnable is false, a notice is
                        // appended and the whole report pops up in a message box before returning.
                        if (g_ConPar.par.IsEnable == true)
                        {
                            flag = true;
                        }
                        else
                        {
                            flag = true;
                            sb.Append("\n" + Lang.Load("STR_2175"));
                            MessageBox.Show(sb.ToString());
                        }


                    }
                    else
                    {
                        flag = false;
                        sb.Append(Lang.Load("STR_2176"));
                    }

                    break;
                case CommunicationProtocol.Simple:
                    if (ConTypeVerInfo.IsReay)
                    {
                        sb.Append(Lang.Load("STR_2177"));
                        sb.AppendFormat("\n\n{0}{1}    {2,1:F1} ", Lang.Load("STR_2178"), ConTypeVerInfo.CommunicationType, ConTypeVerInfo.CommunicationVer);
                        sb.AppendFormat("\n\n{0}{1}    {2,1:F1} ", Lang.Load("STR_2179"), ConTypeVerInfo.ControllerType, ConTypeVerInfo.ControllerVer);
                        sb.AppendFormat("\n\n{0}{1}    {2,1:F1} ", Lang.Load("STR_2174"), JoystickVerInfo.ControllerType, JoystickVerInfo.ControllerVer);
                        flag = true;
                    }
                    else
                    {
                        // A Simple controller that is not ready can still count as found, with no
                        // text added. This holds for communication type G or V, or for v with
                        // controller type H, g or v. Any other combination returns false with an
                        // error text.
                        switch (ConTypeVerInfo.CommunicationType)
                        {
                            case 'G':
                            case 'V':
                                flag = true;
                                break;
                            case 'v':
                                switch (ConTypeVerInfo.ControllerType)
                                {
                                    case 'H':
                                    case 'g':
                                    case 'v':
                                        flag = true;
                                        break;
                                    default:
                                        flag = false;
                                        sb.Append(Lang.Load("STR_2180"));
                                        break;
                                }
                                break;
                            default:
                                flag = false;
                                sb.Append(Lang.Load("STR_2181"));
                                break;
                        }
                    }
                    break;
                case CommunicationProtocol.Multi:
                    // Multi reports only the controller type and version, without joystick or
                    // probe details.
                    if (ConTypeVerInfo.IsReay)
                    {
                        sb.Append(Lang.Load("STR_2182"));
                        sb.AppendFormat("\n\n{0}{1}    {2,1:F1} ", Lang.Load("STR_2173"), ConTypeVerInfo.ControllerType, ConTypeVerInfo.ControllerVer);
                        flag = true;
                    }
                    else
                    {
                        sb.Append(Lang.Load("STR_2183"));
                        flag = false;
                    }
                    break;
            }
            return flag;
        }

        /// <summary>
        /// 显示检测机窗口
        /// </summary>
        /// <param name="IsShow">是否显示</param>
        /// <returns>没有显示的窗口</returns>
        public System.Windows.Forms.Form ShowMachineControlGUI(bool IsShow = false)
        {
            // The singleton form is returned whether or not it is shown. IsShow true shows it
            // non-modally and moves focus to it; the two methods below follow the same pattern.
            System.Windows.Forms.Form result = frmMachineControl.Instance;
            if (IsShow)
            {
                result.Show();
                result.Focus();
            }
            return result;
        }

        /// <summary>
        /// 显示主角框窗口
        /// </summary>
        /// <param name="IsShow">是否显示</param>
        /// <returns>没有显示的窗口</returns>
        public System.Windows.Forms.Form ShowMainGUI(bool IsShow = false)
        {
            System.Windows.Forms.Form result = frmSdkDebugApp.Instance;
            if (IsShow)
            {
                result.Show();

                result.Focus();
            }
            return result;
           
        }

        /// <summary>
        /// 显示部件调试窗口 
        /// </summary>
        /// <param name="IsShow">是否显示</param>
        /// <returns>没有显示的窗口</returns>
        public System.Windows.Forms.Form ShowControlCompGUI(bool IsShow = false)
        {
            System.Windows.Forms.Form result = frmControlComp.Instance;
            if (IsShow)
            {
                result.Show();

                result.Focus();
            }
            return result;
        }

        


        /// <summary>
        /// 显示镜头马达调试窗口
        /// </summary>
        public void ShowLensMotorGUI()
        {
            frmLensMotorTest lensMotorTest= frmLensMotorTest.Instance;
            lensMotorTest.Show();
            // Language is called after Show on every call, not only when the form is first
            // created.
            lensMotorTest.Language();
        }

        public void ShowLimtPos()
        {
            frmLimtPos.Instance.Show();
        }
        #region 停止轴运动
        /// <summary>
        /// 停止所有轴运动
        /// </summary>
        /// <param name="dcc"></param>
        public void motor_stop_all(int dcc)
        {

            // The homing stop flag is raised before any stop command goes to the motors.
            RefHome.Instance.home_stop = true;

            // Refreshes is_decl_stop from the protocol and version cached by Open or Lock.
            motor_stop_all_speed();

            if (is_decl_stop)
            {
                // The stop command is sent twice, 50 ms apart. dcc is passed on only along the
                // decelerating path; the immediate path ignores it.
                g_Motor.Motor_All_Decel_Stop(dcc);
                System.Threading.Thread.Sleep(50);
                g_Motor.Motor_All_Decel_Stop(dcc);
            }
            else
            {
                g_Motor.Motor_All_Stop();

                System.Threading.Thread.Sleep(50);

                g_Motor.Motor_All_Stop();
            }
        }
        #endregion

        /// <summary>
        /// 控制版本判断是否可用减速停止功能
        /// </summary>
        private void motor_stop_all_speed()
        {
            // For Simple, the stop decelerates only for controller g or v at version 10.0 or
            // higher, or G at 5.1 or higher. For example, G at 5.0, or H at any version, stops
            // immediately. Multi never decelerates, and any other protocol, MultiFunc included,
            // always does.
            switch (g_CommunicationProtocol)
            {
                case CommunicationProtocol.Simple:
                    if ((g_ConTypeVerInfo.ControllerType == 'g' && g_ConTypeVerInfo.ControllerVer >= 10.0) ||
                        ((g_ConTypeVerInfo.ControllerType == 'v') && g_ConTypeVerInfo.ControllerVer >= 10.0) ||
                        ((g_ConTypeVerInfo.ControllerType == 'G') && g_ConTypeVerInfo.ControllerVer >= 5.1))
                    {
                        is_decl_stop = true;
                    }
                    else
                    {
                        is_decl_stop = false;
                    }
                    break;
                case CommunicationProtocol.Multi:
                    is_decl_stop = false;
                    break;
                default:
                    is_decl_stop = true;
                    break;
            }
        }

        #endregion
       
    }
}
