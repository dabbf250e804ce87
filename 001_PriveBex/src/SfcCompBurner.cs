/*
 * Burns a multi-layer surface compensation table into the controller, reads it back, and verifies
 * it against the reference table in MultiLayerSfcCmp. Burner, Viewer and Checker each start a
 * background thread that turns CRC off on the device, runs Write, Read or Check, and turns CRC
 * back on. Write and Read wrap their device traffic in BulkTransfer(true) and BulkTransfer(false)
 * and pause between calls. Read fills this class's own copies of the device values, which Check
 * then compares with the reference. Progress reaches the form either through the timer tick, which
 * polls step and strMsg, or through Invoke calls from the worker thread.
 */
using DalleVia_Interface.CLR;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PriveBex
{
    public class SfcCompBurner
    {
        /// <summary>
        /// Busy flag that Burner, Checker and Viewer test so they refuse a new run while one is
        /// going. Write and Read set it when they start, and Write, Read and Check clear it when
        /// they end.
        /// </summary>
        public bool IsDoing = false;
        private ControlDevice g_Device;
        private ILineScale g_LineScale;
        private IMotor g_Motor;
        private IMotorLine g_MotorG01;
        private MachinePar g_ConPar;
        private ILamp g_Light;
        private SdkGUI g_SdkGUI;
        private RefHome g_RefHome;
        private PulseCompute g_PulseCompute;
        private ISfcCompensation g_SfcCompensation;
        private MultiLayerSfcCmp g_MultiLayerSfcCmp;

        //SFC
        private bool IsWriteOk = false;
        private bool IsReadOk = false;
        private bool IsCheckOk = false;
        /// <summary>
        /// Device-side values that Read loads through the out parameters of the compensation
        /// interface. Until a Read completes they keep these initial values, and Check compares
        /// whatever they hold against the reference.
        /// </summary>
        private uint MachineNo = 12345678;
        private uint ModelMo = 0;
        private uint ModelSize = 0;
        private uint PcbNo = 0;
        private int x_point_count = 3;
        private int y_point_count = 3;
        private int z_heigt_count = 3;
        private double x_pitch = 10;
        private double y_pitch = 10;
        private double z_heigt_pitch = 10;
        private double z_start = -10;
        public double temperature;
        /// <summary>
        /// Point table read back from the device, one entry per Z layer. Check indexes it with the
        /// same x, y and z as the reference table, so Read must fill it first.
        /// </summary>
        private OneleLayerSurfaceComp[] lib;
        private static SfcCompBurner _Instance;
        /// <summary>
        /// These form controls and the timer are public and are never assigned here, so the owning
        /// form must set them before Burner, Checker or Viewer runs.
        /// </summary>
        public RichTextBox rtxMsg;
        public Button btn写入立体面补偿;
        public Button btn读取立体面补偿;
        public Button btn校正立体面补偿;
        public System.Windows.Forms.Timer timeSfcMsg;
        /// <summary>
        /// Cycling counter from 0 to 8 that the tick handler appends to the progress text. It is
        /// reset to 0 at each new burn phase.
        /// </summary>
        int time_step = 0;
        /// <summary>
        /// LanguageGUI fills only indices 0 to 4: three phase captions, then the success message
        /// and the failure message.
        /// </summary>
        private string[] strMsgList = new string[100];
        private string strMsg = "";
        /// <summary>
        /// Burn phase shared between the worker thread in Burner and the UI timer. A value of -1
        /// means idle, 1 to 3 show animated progress, and 4 or 5 finish the run.
        /// </summary>
        int step = -1;

        /// <summary>
        /// The constructor is private, so the single instance comes only from Instance.
        /// </summary>
        private SfcCompBurner()
        {
        }
   
        /// <summary>
        /// Creates the instance on first access. Init must still be called to bind the device
        /// interfaces before any operation runs.
        /// </summary>
        public static SfcCompBurner Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new SfcCompBurner();
                }

                return _Instance;
            }
        }

        /// <summary>
        /// Caches the device sub-interfaces and the other singletons. Every later method
        /// dereferences these fields, so call this once after the device is ready.
        /// </summary>
        public void Init()
        {
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_SdkGUI = SdkGUI.Instance;
            g_RefHome = RefHome.Instance;
            g_PulseCompute = PulseCompute.Instance;
            g_SfcCompensation = g_Device.g_SfcCompensation;
            g_MultiLayerSfcCmp = MultiLayerSfcCmp.Instance;
        }

        private void LanguageGUI()
        {
            // LanguageID 1 selects simplified Chinese and 2 selects traditional Chinese. A value
            // of 0, or any other value, falls through to English.
            switch (g_ConPar.LanguageID)
            {
                case 0: //英文
                default:
                    strMsgList[0] = "Download XYZ nolinear error Compensation";
                    strMsgList[1] = "Download XTZ straghtuess Compensation";
                    strMsgList[2] = "Download XYZ roll/titch/yaw Compensation";
                    strMsgList[3] = "21 ordor Volumtoin Compensation Success";
                    strMsgList[4] = "21 ordor Volumtoin Compensation Failure";
                    break;
                case 1: //中文
                    strMsgList[0] = "下载XYZ非线线形误差";
                    strMsgList[1] = "下载XYZ直线度误差";
                    strMsgList[2] = "下载XYZ滚杨摆误差";
                    strMsgList[3] = "21项补偿烧录成功";
                    strMsgList[4] = "21项补偿烧录失败";
                    break;
                case 2: //繁体
                    strMsgList[0] = "下載XYZ非線線形誤差";
                    strMsgList[1] = "下載XYZ直線度誤差";
                    strMsgList[2] = "下載XYZ滾楊擺誤差";
                    strMsgList[3] = "21項補償燒錄成功";
                    strMsgList[4] = "21項補償燒錄失敗";
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread. During steps 1 to 3 each tick shows the current caption followed
        /// by the counter, so after the text reaches "... 8" the next tick shows "... 0" again.
        /// When step reaches 4 or 5, the handler sets step back to -1, stops the timer, shows the
        /// final message and re-enables the write button.
        /// </summary>
        public void timeSfcMsg_Tick(object sender, EventArgs e)
        {
            switch (step)
            {
                case 1:
                case 2:
                case 3:
            rtxMsg.Text = strMsg + "... " + time_step;
            time_step++;
            if (time_step >= 9)
            {
                time_step = 0;
            }
                    break;
                case 4:
                case 5:
                    step = -1;

                    timeSfcMsg.Enabled = false;
                    rtxMsg.Text = strMsg;
                    btn写入立体面补偿.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns at once, because the burn runs on a new thread. That thread reports through step
        /// and strMsg, which the tick handler picks up, so the timer is enabled here before the
        /// thread starts.
        /// </summary>
        public void Burner()
        {
            if (IsDoing)
            {
                return;
            }

            LanguageGUI();

            timeSfcMsg.Enabled = true;
            new Thread(() =>
            {
                // 设置通信方式
                g_Device.SetCRC(false);

                // Phase 1 shows the first caption. time_step restarts so the animation counter
                // begins at 0.
                step = 1;
                strMsg = strMsgList[0];
                time_step = 0;
                Write();
                // On a failed write the thread publishes the failure text and step 5 so the timer
                // ends the run. It also restores CRC before returning, because this path skips the
                // end of the thread.
                if (!IsWriteOk)
                {
                    strMsg = strMsgList[4];
                    step = 5;
                    g_Device.SetCRC(true);
                    return;
                }
                step = 2;
                strMsg = strMsgList[1];
                time_step = 0;

                // Serial numbers are stored only after Write has succeeded.
                string[] no = new string[4];

                no[0] = EsNoDB.machine_no;
                no[1] = EsNoDB.x_linescale_no;
                no[2] = EsNoDB.y_linescale_no;
                no[3] = EsNoDB.z_linescale_no;
                EsNoDB.Instance.SetNo(no);

                // Step 5 makes the next tick stop the timer, show strMsg and re-enable the write
                // button.
                step = 5;
                strMsg = IsWriteOk ? strMsgList[3] : strMsgList[4];
                g_Device.SetCRC(true);

            }).Start();
        }

        /// <summary>
        /// Runs Check on a background thread with CRC off. Unlike Burner and Viewer it does not
        /// enable the timer, so progress appears only through Check's own Invoke calls.
        /// </summary>
        public void Checker()
        {
            if (IsDoing)
            {
                return;
            }


            LanguageGUI();
            new Thread(() =>
            {
                // 设置通信方式
                g_Device.SetCRC(false);
                Check();
                g_Device.SetCRC(true);
            }).Start();
        }

        /// <summary>
        /// Reads the device's table on a background thread with CRC off. Read itself posts progress
        /// through Invoke and re-enables the read button.
        /// </summary>
        public void Viewer()
        {
            if (IsDoing)
            {
                return;
            }

            LanguageGUI();
            timeSfcMsg.Enabled = true;
            new Thread(() =>
            {
                // 设置通信方式
                g_Device.SetCRC(false);
                Read();
                g_Device.SetCRC(true);
            }).Start();
        }

        /// <summary>
        /// Pushes the reference from g_MultiLayerSfcCmp in this order: identification, grid
        /// parameters, temperature, every point, then Flush. Finally it asks the device for a
        /// status, which it stores in IsWriteOk. Each device call is followed by a 50 ms pause.
        /// </summary>
        private void Write()
        {
            IsWriteOk = false;
            IsDoing = true;

            g_LineScale.BulkTransfer(true);
            Thread.Sleep(50);

            g_SfcCompensation.SetMachineNo(g_MultiLayerSfcCmp.MachineNo, g_MultiLayerSfcCmp.ModelNo, g_MultiLayerSfcCmp.ModelSize);
            Thread.Sleep(50);
            g_SfcCompensation.SetParameter(g_MultiLayerSfcCmp.x_point_count, g_MultiLayerSfcCmp.y_point_count, g_MultiLayerSfcCmp.z_heigt_count, g_MultiLayerSfcCmp.x_pitch, g_MultiLayerSfcCmp.y_pitch, g_MultiLayerSfcCmp.z_heigt_pitch, g_MultiLayerSfcCmp.z_start);
            Thread.Sleep(50);

            g_SfcCompensation.SetTemperature(g_MultiLayerSfcCmp.temperature);


            // Points go layer by layer and row by row, with X changing fastest. With 3 points in X
            // and Y and 3 layers, that is 27 SetSfcPoint calls and about 1.35 s of pauses. The
            // reference lib must hold at least z_heigt_count layers, each covering x_point_count
            // by y_point_count entries.
            for (int z = 0; z < g_MultiLayerSfcCmp.z_heigt_count; z++)
            {
                for (int y = 0; y < g_MultiLayerSfcCmp.y_point_count; y++)
                {
                    for (int x = 0; x < g_MultiLayerSfcCmp.x_point_count; x++)
                    {
                        g_SfcCompensation.SetSfcPoint(x, y, z, g_MultiLayerSfcCmp.lib[z].tab[x, y].X, g_MultiLayerSfcCmp.lib[z].tab[x, y].Y);
                        Thread.Sleep(50);
                    }
                }
            }

            g_SfcCompensation.Flush();
            Thread.Sleep(50);

            // Only this status call sets IsWriteOk, and Burner tests it right after Write returns.
            g_SfcCompensation.CalcSfcLibStatus(out IsWriteOk);

            Thread.Sleep(50);
            g_LineScale.BulkTransfer(false);
            IsDoing = false;
        }

        /// <summary>
        /// Fetches identification, grid parameters, temperature and every point from the device
        /// into this instance's fields, with 200 ms pauses. Each point is logged to output.txt in
        /// the current working directory, and the file is overwritten on every run.
        /// </summary>
        private void Read()
        {
            IsReadOk = true;
            IsDoing = true;

            g_LineScale.BulkTransfer(true);
            Thread.Sleep(200);

            g_SfcCompensation.GetMachineNo(out MachineNo, out ModelMo, out ModelSize, out PcbNo);
            Thread.Sleep(200);

            g_SfcCompensation.GetParameter(out x_point_count, out y_point_count, out z_heigt_count, out x_pitch, out y_pitch, out z_heigt_pitch, out z_start);
            Thread.Sleep(200);

            g_SfcCompensation.GetTemperature(out temperature);

            using (StreamWriter writer = new StreamWriter("output.txt"))
            {
                // The grid is accepted only with at least 3 points in X and Y, at least one layer,
                // and pitches above 0.005. Otherwise IsReadOk is cleared and no points are read,
                // although output.txt is still created empty.
                if(x_point_count <= 2 || y_point_count <= 2 || z_heigt_count <=0 || x_pitch <=0.005 || y_pitch <=0.005 || z_heigt_pitch <=0.005)
                {
                    IsReadOk = false;
                }
                else
                {
                    // Each layer table is square, sized to the larger point count plus 2. For
                    // example, 5 by 3 points gives a 7 by 7 table, so only part of each table is
                    // read.
                    int size = x_point_count > y_point_count ? x_point_count : y_point_count;
                    size += 2;
                    lib = new OneleLayerSurfaceComp[z_heigt_count];
                    for (int i = 0; i < z_heigt_count; ++i)
                    {
                        lib[i] = new OneleLayerSurfaceComp();
                        lib[i].tab = new SfcPoint[size, size];
                        for (int j = 0; j < size; ++j)
                        {
                            for (int k = 0; k < size; ++k)
                            {
                                lib[i].tab[k, j] = new SfcPoint();
                            }
                        }
                    }

                    int colCount = 0;
                    for (int z = 0; z < z_heigt_count; ++z)
                    {
                        for (int y = 0; y < y_point_count; ++y)
                        {
                            for (int x = 0; x < x_point_count; ++x)
                            {
                                // This runs on the worker thread, so text updates go through
                                // Invoke. Invoke waits for the UI thread, so colCount is shown
                                // before it is incremented, which numbers the points from 0.
                                g_SfcCompensation.GetSfcPoint(x, y, z, out lib[z].tab[x, y].X, out lib[z].tab[x, y].Y);
                                Thread.Sleep(20);
                                writer.WriteLine($"z={z}, x={x}, y={y}, X={lib[z].tab[x, y].X}, Y={lib[z].tab[x, y].Y}");
                                rtxMsg.Invoke((MethodInvoker)delegate {
                                    rtxMsg.Text = "正在读取" + colCount.ToString() + "点";
                                });
                                colCount++;
                            }
                        }
                    }
                }
            }

            // The completion message and the button re-enable run even when validation failed and
            // no points were read.
            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "已完成读取21项补偿数据";
            });

            btn读取立体面补偿.Invoke((MethodInvoker)delegate
            {
                btn读取立体面补偿.Enabled = true;
            });
            IsDoing = false;

            g_LineScale.BulkTransfer(false);
        }

        /// <summary>
        /// Verifies the values from the last Read against the reference and stops at the first
        /// mismatch, leaving IsCheckOk false. Each header mismatch pauses 300 ms and returns, so
        /// the progress text left on screen names the field that failed.
        /// </summary>
        private void Check()
        {
            // The tolerance is five line-scale resolution steps; for example, a resolution of
            // 0.0005 mm allows 0.0025 mm. It applies to the pitches, temperature and point values,
            // while z_start uses a fixed 0.001.
            double ERR_VAL = 5 * MachinePar.Instance.par.xyz_linescale_resolution;

            IsCheckOk = false;

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查机械编号...";
            });
            // Integer fields must match exactly. These values come from the last Read, so without
            // one they are still the initial field values.
            if (MachineNo != g_MultiLayerSfcCmp.MachineNo)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查X点数...";
            });
            if (x_point_count != g_MultiLayerSfcCmp.x_point_count)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查Y点数...";
            });
            if (y_point_count != g_MultiLayerSfcCmp.y_point_count)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查Z轴高度...";
            });
            if (z_heigt_count != g_MultiLayerSfcCmp.z_heigt_count)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查X轴间隔...";
            });
            if (Math.Abs(x_pitch - g_MultiLayerSfcCmp.x_pitch) > ERR_VAL)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查Y轴间隔...";
            });
            if (Math.Abs(y_pitch - g_MultiLayerSfcCmp.y_pitch) > ERR_VAL)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查Z轴间隔...";
            });
            if (Math.Abs(z_heigt_pitch - g_MultiLayerSfcCmp.z_heigt_pitch) > ERR_VAL)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查Z轴起始...";
            });
            if (Math.Abs(z_start - g_MultiLayerSfcCmp.z_start) > 0.001)
            {
                Thread.Sleep(300);
                return;
            }

            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "正在检查温度设定...";
            });
            if (Math.Abs(temperature - g_MultiLayerSfcCmp.temperature) > ERR_VAL)
            {
                Thread.Sleep(300);
                return;
            }

            Thread.Sleep(300);
            int colCount = 0;
            double MaxXError = 0;
            double MaxYError = 0;
            // The point loop needs lib from a successful Read. The count checks above make the
            // loop bounds equal the reference's counts.
            for (int z = 0; z < z_heigt_count; ++z)
            {
                for (int y = 0; y < y_point_count; ++y)
                {
                    for (int x = 0; x < x_point_count; ++x)
                    {
                        // The first point whose X or Y deviates by more than ERR_VAL shows the
                        // device value and the reference value, and the check ends there.
                        if (Math.Abs(lib[z].tab[x, y].X - g_MultiLayerSfcCmp.lib[z].tab[x, y].X) > ERR_VAL)
                        {
                            rtxMsg.Invoke((MethodInvoker)delegate {
                                rtxMsg.Text = "点 X " + lib[z].tab[x, y].X.ToString() + " 标准 X " + g_MultiLayerSfcCmp.lib[z].tab[x, y].X.ToString();
                            });
                            return;
                        }
                        if (Math.Abs(lib[z].tab[x, y].Y - g_MultiLayerSfcCmp.lib[z].tab[x, y].Y) > ERR_VAL)
                        {
                            rtxMsg.Invoke((MethodInvoker)delegate {
                                rtxMsg.Text = "点 Y " + lib[z].tab[x, y].Y.ToString() + " 标准 Y " + g_MultiLayerSfcCmp.lib[z].tab[x, y].Y.ToString();
                            });
                            return;
                        }

                        // For points within tolerance, the largest absolute X and Y deviations are
                        // kept for the final report. For example, deviations of 0.001, 0.003 and
                        // 0.002 leave 0.003.
                        if (Math.Abs(lib[z].tab[x, y].X - g_MultiLayerSfcCmp.lib[z].tab[x, y].X) > MaxXError)
                        {
                            MaxXError = Math.Abs(lib[z].tab[x, y].X - g_MultiLayerSfcCmp.lib[z].tab[x, y].X);
                        }

                        if (Math.Abs(lib[z].tab[x, y].Y - g_MultiLayerSfcCmp.lib[z].tab[x, y].Y) > MaxYError)
                        {
                            MaxYError = Math.Abs(lib[z].tab[x, y].Y - g_MultiLayerSfcCmp.lib[z].tab[x, y].Y);
                        }
                        rtxMsg.Invoke((MethodInvoker)delegate {
                            rtxMsg.Text = "正在检查点" + colCount.ToString() + " 阈值" + ERR_VAL.ToString() + "mm...";
                        });
                        colCount++;
                    }
                }
            }

            Thread.Sleep(200);
            // IsCheckOk is set only after every point has passed.
            IsCheckOk = true;
            rtxMsg.Invoke((MethodInvoker)delegate {
                rtxMsg.Text = "已完成校正! 所有点在阈值" + ERR_VAL.ToString() + "mm以内" + "\n最大X误差：" + MaxXError.ToString() + "   最大Y误差：" +MaxYError.ToString();
            });

            btn校正立体面补偿.Invoke((MethodInvoker)delegate
            {
                btn校正立体面补偿.Enabled = true;
            });
            IsDoing = false;
        }
    }
}
