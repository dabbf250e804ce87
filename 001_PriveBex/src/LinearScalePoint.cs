/*
 * Loads one axis's linear-scale compensation data from text lines, checks it for consistency,
 * writes it into the controller's compensation library, reads it back and compares the two.
 * LoadCodeFile passes each line to ScanLine, which returns a flag letter and its parsed value. The
 * flags fill the scale number, length, pitch, step count and three point lists, which are
 * validated and then put in index order by LinearScalePoint.Sort. Init must run first to bind the
 * device singletons and the language. Burner then chains Write, Read into a second EcfBurner on
 * the same axis, and Check, which uses a resolution-based tolerance and appends localized mismatch
 * lines to strCheckMsg. The public IsDoing flag gates every device step in Write and Read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PriveBex
{
    /// <summary>
    /// One compensation point: Index is its order number, from the file or from the device read
    /// loop, and Pos is its value.
    /// </summary>
    public class LinearScalePoint//线位置信息 
    {
        public double Pos = 0;//位置
        public int Index = 0;//顺序
        public LinearScalePoint(int Index, double Pos)
        {
            this.Pos = Pos;
            this.Index = Index;
        }
        /// <summary>
        /// Returns an array in which slot i holds the point whose Index equals i, or null for a
        /// null or empty list. Precondition: the indices are exactly 0 to Count-1, or the lookup
        /// for a missing index finds no element; LoadCodeFile checks this with IndicesComplete
        /// before calling. Example: indices [2,0,1] come back as 0,1,2. Each slot scans the whole
        /// list, so cost grows with the square of the count.
        /// </summary>
        public static LinearScalePoint[] Sort(List<LinearScalePoint> ls)
        {//对线进行排序
            if (ls == null || ls.Count <= 0)
            {
                return null;
            }

            int NoLinePointNumber = ls.Count;
            LinearScalePoint[] rets = new LinearScalePoint[NoLinePointNumber];

            //排序
            for (int i = 0; i < NoLinePointNumber; i++)
            {
                rets[i] = (from n in ls where n.Index == i select n).ToArray()[0];
            }
            return rets;
        }
    }//线位置信息 

    /// <summary>
    /// Holds one axis's compensation data, either loaded from a file or read back from the device,
    /// and runs the write, read-back and comparison against the device's compensation library.
    /// </summary>
    public class EcfBurner
    {
        //下面是软件引用器件

        //设备
        DalleVia_Interface.CLR.ControlDevice g_Device = null;
        //光栅补偿器件
        DalleVia_Interface.CLR.ILineScale g_LineScale = null;
        //电机器件
        DalleVia_Interface.CLR.IMotor g_Motor = null;
        //fly扫描电机
        DalleVia_Interface.CLR.IMotorLine g_MotorG01 = null;
        //参数
        DalleVia_Interface.CLR.MachinePar g_ConPar = null;
        //射频控制器件
        DalleVia_Interface.CLR.ILamp g_Light = null;
        //GUI
        DalleVia_Interface.CLR.SdkGUI g_SdkGUI = null;
        //参考零点
        DalleVia_Interface.CLR.RefHome g_RefHome = null;
        //脉冲补偿
        DalleVia_Interface.CLR.PulseCompute g_PulseCompute = null;
        //平面波前补偿
        DalleVia_Interface.CLR.ISfcCompensation g_SfcCompensation = null;
        //多层波前补偿类实例指针
        MultiLayerSfcCmp g_MultiLayerSfcCmp = null;
        //电子尺补偿
        DalleVia_Interface.CLR.ICmpLib g_CmpLib = null;

        //下面是数据
        public uint LinearScaleNo = 0;//电子尺编号
        public double Length = 0;//电子尺长度
        public double NoLinePitch = 0;//电子尺非线性补偿组距
        public int NoLineStep = 0;//电子尺非线性补偿组数
        public double NoLineBackSpace = 0;// 电子尺负向回程间隙
        /// <summary>
        /// Points from D lines; after a successful load they are ordered so that
        /// NoLinePoint[i].Index equals i, which Write and Check rely on.
        /// </summary>
        public List<LinearScalePoint> NoLinePoint = new List<LinearScalePoint>();//电子尺补偿数据 

        /// <summary>
        /// Set by a Z line; LoadCodeFile does not reset it, so a file without Z keeps the previous
        /// value.
        /// </summary>
        public double PPM = 8.2;//热膨胀系数(ppM) 

        public int RefStep = 0;//尺中组数
        /// <summary>
        /// Distance between the first and last positive reference points, filled in after a
        /// successful load or a read.
        /// </summary>
        public double RefLength = 0;//尺中长度

        public List<LinearScalePoint> P_RefPoint = new List<LinearScalePoint>();//电子尺波前点数据 
        /// <summary>
        /// Negative-direction points from J lines; Write sends them with direction -1.
        /// </summary>
        public List<LinearScalePoint> N_RefPoint = new List<LinearScalePoint>();//电子尺波前点数据 


        /// <summary>
        /// Set by C and T lines and not reset between loads; Write passes both to SetErrorSwitch
        /// before any other data.
        /// </summary>
        public int code_type = 0;//码盘类型
        public int code_distance = 0;//码盘间距

        /// <summary>
        /// Takes g_CmpLib.strMsg after each device call in Write and Read, and is emptied between
        /// phases and at the end.
        /// </summary>
        public string strMsg = "";//错误消息
        public string strCurMsg = "";//当前信息
        /// <summary>
        /// Check appends one line per mismatch and does not clear it, so earlier results stay in
        /// front.
        /// </summary>
        public string strCheckMsg = "";//传输信息
        public bool IsBurnerOk = true;//烧写是否成功

        /// <summary>
        /// Set for the duration of Write and Read; each device step checks it, so clearing it from
        /// elsewhere skips every remaining step.
        /// </summary>
        public bool IsDoing = false;//是否正在传输

        //其余数据 
        int axis = 0;//坐标轴 0,1,2 X,Y,Z
        int LanguageID = 0;
        /// <summary>
        /// Binds the device singletons and caches the language ID; Write, Read, Check and
        /// LaserToLineScale use these, so Init must run first. The axis indexes "XYZ" and a
        /// three-entry bit table, so it must be 0, 1 or 2.
        /// </summary>
        public void Init(int axis)
        {
            this.axis = axis;
            //器件初始化
            g_Device = DalleVia_Interface.CLR.ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = DalleVia_Interface.CLR.MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_SdkGUI = DalleVia_Interface.CLR.SdkGUI.Instance;
            g_RefHome = DalleVia_Interface.CLR.RefHome.Instance;
            g_PulseCompute = DalleVia_Interface.CLR.PulseCompute.Instance;
            g_SfcCompensation = DalleVia_Interface.CLR.ControlDevice.Instance.g_SfcCompensation;
            g_MultiLayerSfcCmp = MultiLayerSfcCmp.Instance;
            g_CmpLib = g_Device.g_CmpLib;
            LanguageID = g_ConPar.LanguageID;
        }

        /// <summary>
        /// ID 1 gives Simplified, 2 Traditional, and 0 or any other value English. It reads the ID
        /// cached by Init, so before Init it gives English.
        /// </summary>
        public string GetLanguageStr(string strEn, string strChs, string strCht)
        {
            switch (LanguageID)
            {
                case 0:
                    break;
                case 1:
                    return strChs;
                case 2:
                    return strCht;
            }
            return strEn;
        }

        //激光到光栅补偿转换
        private double LaserToLineScale(double LaserVale)
        {
            // Snaps a value to the nearest multiple of the scale resolution, rounding halves away
            // from zero. Example with resolution 0.0005: 0.00124 becomes 2.48, rounds to 2 and
            // returns 0.001; -0.00126 becomes -2.52, rounds to -3 and returns -0.0015; 0 stays 0.
            int CmpValue = 0;
            LaserVale /= g_ConPar.par.xyz_linescale_resolution;
            if (LaserVale > 0)
            {
                CmpValue = (int)(LaserVale + 0.5);
            }
            else if (LaserVale < 0)
            {
                CmpValue = (int)(LaserVale - 0.5);
            }
            return CmpValue * DalleVia_Interface.CLR.MachinePar.Instance.par.xyz_linescale_resolution;
        }

        /// <summary>
        /// Resets the loaded fields, parses into local lists and copies them in only when every
        /// rule passes, so a failed load leaves the fields zero or empty rather than half-filled.
        /// Needs more than two lines. ErrorID marks the first failing rule, but the caller gets
        /// only true or false.
        /// </summary>
        public bool LoadCodeFile(string[] AllLines)
        {
            int ErrorID = 0;

            char Flag = ' ';
            int iVal = 0;
            double fVal = 0;
            uint uVal = 0;
            int Cnt1 = 0; int Cnt2 = 0; int Cnt3 = 0; int Cnt4 = 0; int Cnt5 = 0; int Cnt6 = 0; int CntRef = 0;
            List<LinearScalePoint> NoLinePoint = new List<LinearScalePoint>();
            List<LinearScalePoint> P_RefPoint = new List<LinearScalePoint>();
            List<LinearScalePoint> N_RefPoint = new List<LinearScalePoint>();

            LinearScaleNo = 0;
            Length = 0;
            NoLinePitch = 0;
            NoLineStep = 0;
            NoLineBackSpace = 0;
            this.NoLinePoint.Clear();
            RefStep = 0;
            RefLength = 0;
            this.P_RefPoint.Clear();
            this.N_RefPoint.Clear();

            if (AllLines == null || AllLines.Length <= 2)
            {
                return false;
            }

            for (int i = 0; i < AllLines.Length; i++)
            {
                // Lines that ScanLine rejects, such as blank lines, % comments, lines with stray
                // characters or wrong field counts, are skipped without error.
                if (!ScanLine(AllLines[i], out Flag, out uVal, out iVal, out fVal))
                {
                    continue;
                }
                switch (Flag)
                {
                    // Lines with these flags are ignored and change no counter.
                    case 'E':
                    case 'F':
                    case 'G':
                    case 'H':
                    case 'K':
                    case 'O':
                    case 'Q':
                    case 'R':
                        {
                            continue;
                        }
                    case 'N':
                        {
                            LinearScaleNo = uVal;
                            Cnt1++;
                        }
                        break;
                    case 'S':
                        {
                            NoLineStep = iVal;
                            Cnt2++;
                        }
                        break;
                    case 'L':
                        {
                            Length = fVal;
                            Cnt3++;
                        }
                        break;
                    case 'P':
                        {
                            NoLinePitch = fVal;
                            Cnt4++;
                        }
                        break;
                    case 'B':
                        {
                            NoLineBackSpace = fVal;
                            Cnt5++;
                        }
                        break;
                    case 'Z':
                        {
                            PPM = fVal;
                            Cnt6++;
                        }
                        break;
                    case 'M':
                        {
                            RefStep = iVal;
                            CntRef++;
                        }
                        break;
                    case 'D':
                        {
                            NoLinePoint.Add(new LinearScalePoint(iVal, fVal));
                        }
                        break;
                    case 'I':
                        {
                            P_RefPoint.Add(new LinearScalePoint(iVal, fVal));
                        }
                        break;
                    case 'J':
                        {
                            N_RefPoint.Add(new LinearScalePoint(iVal, fVal));
                        }
                        break;
                    case 'C':
                        {
                            code_type = iVal;
                        }
                        break;
                    case 'T':
                        {
                            code_distance = iVal;
                        }
                        break;
                }
            }

            // N and L may appear once or twice, and the last value wins; S, P and M must appear
            // exactly once. B, Z, C and T are counted or stored but not required.
            if (Cnt1 != 1 && Cnt1 != 2)
            {
                ErrorID = 2;
            }
            else if (Cnt3 != 1 && Cnt3 != 2)
            {
                ErrorID = 3;
            }
            else if (Cnt2 != 1)
            {
                ErrorID = 5;
            }
            else if (Cnt4 != 1)
            {
                ErrorID = 6;
            }
            else if (CntRef != 1)
            {
                ErrorID = 7;
            }
            else if (Length <= 1 || Math.Abs(Length - (NoLineStep * NoLinePitch)) > 0.000001)
            {
                ErrorID = 8;
            }
            else if (NoLineStep + 1 != NoLinePoint.Count)
            {
                ErrorID = 9;
            }
            else if (P_RefPoint.Count != N_RefPoint.Count || P_RefPoint.Count != (RefStep + 1) || N_RefPoint.Count != (RefStep + 1))
            {
                ErrorID = 10;
            }
            else if (!IndicesComplete(NoLinePoint) || !IndicesComplete(P_RefPoint) || !IndicesComplete(N_RefPoint))
            {
                ErrorID = 11;
            }
            if (ErrorID == 0)
            {
                RefLength = Math.Abs(P_RefPoint[RefStep].Pos - P_RefPoint[0].Pos);
                this.NoLinePoint.AddRange(LinearScalePoint.Sort(NoLinePoint));
                this.P_RefPoint.AddRange(LinearScalePoint.Sort(P_RefPoint));
                this.N_RefPoint.AddRange(LinearScalePoint.Sort(N_RefPoint));

                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the indices are a permutation of 0 to Count-1: [2,0,1] passes, [0,0,2] fails
        /// on the duplicate, [0,3,1] fails the range test. An empty list passes.
        /// </summary>
        private static bool IndicesComplete(List<LinearScalePoint> ls)
        {
            return ls.All(p => p.Index >= 0 && p.Index < ls.Count) && ls.Select(p => p.Index).Distinct().Count() == ls.Count;
        }

        /// <summary>
        /// Turns one line into a flag letter and value, returning false for anything not in the
        /// expected form. Only the out value that matches the flag's type carries data; the others
        /// stay 0.
        /// </summary>
        private bool ScanLine(string s, out char Flag, out uint uVal, out int iVal, out double fVal)
        {//扫描一行字符串
            Flag = ' ';
            iVal = 0;
            fVal = 0;
            uVal = 0;
            uint uok = 0;
            int iok = 0; double fok = 0;
            bool ok = true;

            if (string.IsNullOrWhiteSpace(s))
            {
                return false;
            }
            // Upper-casing lets lowercase flags and letters through the checks below.
            s = s.Trim().ToUpper();
            // A leading % marks a comment line. A line also needs a comma somewhere after its
            // first character.
            if (s[0] == '%')
            {
                return false;
            }

            //字符检查
            if (s.IndexOf(",") <= 0)
            {//判断是否为ECF文件，是否包含','
                return false;
            }

            ok = true;
            // Only digits, sign, point, space, comma and the listed flag letters are allowed; any
            // other character rejects the whole line.
            for (int i = 0; ok && i < s.Length; i++)
            {
                char c = s[i];
                switch (c)
                {
                    case ' ':
                    case ',':
                    case '-':
                    case '.':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case 'B':
                    case 'C':
                    case 'D':
                    case 'I':
                    case 'J':
                    case 'L':
                    case 'M':
                    case 'N':
                    case 'P':
                    case 'S':
                    case 'T':
                    case 'Z':
                        {
                        }
                        break;
                    default:
                        ok = false;
                        break;
                }
            }
            if (!ok)
            {
                return false;
            }

            // Empty fields are dropped, so "D,,3,1.5" still counts as three fields.
            string[] ss = s.Split(new char[] { ',' });
            List<string> LineData = new List<string>();
            for (int i = 0; i < ss.Length; i++)
            {
                s = ss[i];
                if (string.IsNullOrWhiteSpace(s))
                {
                    continue;
                }
                s = s.Trim();
                LineData.Add(s);
            }

            // Needs two or three fields, and the first must be a single letter.
            if (LineData.Count <= 1 || LineData.Count >= 4 || LineData[0].Length != 1)
            {
                return false;
            }
            ok = true;
            // Checks the field count per flag and parses the numbers. Doubles use the invariant
            // culture, so a point is the decimal separator. Example: "d, 3, -0.0025" becomes flag
            // D, iVal 3, fVal -0.0025; "N,12345678" gives uVal 12345678.
            switch (LineData[0][0])
            {
                case 'N': ok = (LineData.Count == 2) && uint.TryParse(LineData[1], out uok); break;
                case 'S':
                case 'M': ok = (LineData.Count == 2) && int.TryParse(LineData[1], out iok); break;
                case 'L':
                case 'P':
                case 'B':
                case 'Z': ok = (LineData.Count == 2) && double.TryParse(LineData[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out fok); break;
                case 'D':
                case 'I':
                case 'J': ok = (LineData.Count == 3) && int.TryParse(LineData[1], out iok) && double.TryParse(LineData[2], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out fok); break;
                case 'T': ok = (LineData.Count == 2) && Int32.TryParse(LineData[1], out iok); break;
                case 'C': ok = (LineData.Count == 2) && (Int32.TryParse(LineData[1], out iok)); break;
                case 'R':
                    ok = (LineData.Count == 2) && (Int32.TryParse(LineData[1], out iok));
                    break;
                default:
                    {
                        ok = false;
                    }
                    break;
            }
            if (!ok)
            {
                return false;
            }
            Flag = LineData[0][0];
            uVal = uok; iVal = iok; fVal = fok;
            return true;
        }

        /// <summary>
        /// Writes this instance's data, reads it back into a new instance on the same axis and
        /// compares. Read and Check still run when Write fails, so strCheckMsg still lists what the
        /// device holds. IsBurnerOk is true only when the write flag test and the comparison both
        /// pass.
        /// </summary>
        public void Burner()
        {
            IsBurnerOk = false;
            EcfBurner re_data = new EcfBurner();
            re_data.Init(axis);

            //烧写，再读回比对
            bool ok = Write();
            Read(re_data);
            IsBurnerOk = Check(re_data) && ok;
        }

        /// <summary>
        /// Sends the whole data set command by command, with short sleeps between calls. Returns
        /// true when the axis bit of the device's reference-library flag is clear after the update.
        /// </summary>
        bool Write()
        {
            IsDoing = true;
            strCurMsg = "XYZ"[axis] + GetLanguageStr(" axis is Writing in ECF data base", " 轴正在写入ECF库", " 軸正在寫入ECF庫") + "\n";
            // Opens bulk transfer for the duration of the write; it is closed again before
            // returning.
            g_LineScale.BulkTransfer(true);
            System.Threading.Thread.Sleep(100);

            //错误判断类型
            g_CmpLib.SetErrorSwitch(axis, 6, code_type);
            g_CmpLib.SetErrorSwitch(axis, 7, code_distance);

            strMsg = "";
            // Existing points and reference points are cleared before new ones are sent. Each call
            // runs only while IsDoing is set, but strMsg is copied either way.
            if (IsDoing) { g_CmpLib.ClearNoLineCmpPoint(axis); } strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(200);
            if (IsDoing) { g_CmpLib.ClearRefPoint(axis); } strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(200);

            if (IsDoing) { g_CmpLib.SetNo(axis, LinearScaleNo); } strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);
            if (IsDoing) { g_CmpLib.SetCmpLength(axis, Length); } strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);
            if (IsDoing) { g_CmpLib.SetNoLinePitch(axis, NoLinePitch); } strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);
            if (IsDoing)
            {
                int steps = NoLineStep;
                // The step count sent is capped at 199, and the point loop stops after index 199,
                // so at most 200 points are sent.
                if (steps >= 200)
                {
                    steps = 199;
                }
                g_CmpLib.SetNoLineStep(axis, steps);
                strMsg = g_CmpLib.strMsg;
            }
            System.Threading.Thread.Sleep(50);

            strMsg = "";
            for (int i = 0; IsDoing && i <= NoLineStep; i++)
            {
                if (i >= 200)
                { break; }
                // The Index sent equals i, because the list was sorted on load.
                g_CmpLib.SetNoLineCmpPoint(axis, NoLinePoint[i].Index, NoLinePoint[i].Pos);
                strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);
            }
            if (IsDoing) { g_CmpLib.SetRefStep(axis, RefStep); }
            strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);

            strMsg = "";
            for (int i = 0; IsDoing && i <= RefStep; i++)
            {
                g_CmpLib.SetRefPoint(axis, P_RefPoint[i].Index, 1, P_RefPoint[i].Pos);
                strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);
            }
            System.Threading.Thread.Sleep(100);

            strMsg = "";
            for (int i = 0; IsDoing && i <= RefStep; i++)
            {
                g_CmpLib.SetRefPoint(axis, N_RefPoint[i].Index, -1, N_RefPoint[i].Pos);
                strMsg = g_CmpLib.strMsg; System.Threading.Thread.Sleep(50);
            }

            //更新标志
            g_CmpLib.UpdateRefFlag();
            uint RefFlag = g_Device.RefFlag;
            uint RefLibFlag = g_Device.RefLibFlag;

            IsDoing = false;
            strMsg = "";
            int[] bit = new int[] { 1, 2, 4 };
            bool ok = ((RefLibFlag & bit[axis]) == 0);
            g_LineScale.BulkTransfer(false);
            return ok;
        }

        /// <summary>
        /// Fills read_data from the device, using this instance's axis and devices, after resetting
        /// read_data's fields. When a call is skipped because IsDoing is clear, the field still
        /// gets whatever the local variable holds.
        /// </summary>
        void Read(EcfBurner read_data)
        {
            IsDoing = true;
            strCurMsg = "XYZ"[axis] + GetLanguageStr(" Axis is reading ECF data base", " 轴正在读取ECF库", " 軸正在讀取ECF庫") + "\n";
            //光栅补偿数据
            read_data.LinearScaleNo = 0;
            read_data.Length = read_data.NoLinePitch = 0;
            read_data.NoLineStep = 0;
            read_data.NoLineBackSpace = 0;
            read_data.NoLinePoint.Clear();

            //波前补偿数据
            read_data.RefStep = 0;
            read_data.RefLength = 0;
            read_data.P_RefPoint.Clear();
            read_data.N_RefPoint.Clear();

            strMsg = "";
            g_LineScale.BulkTransfer(true);
            System.Threading.Thread.Sleep(100);

            uint uVal = 0;
            double fVal = 0;
            int iVal = 0;

            if (IsDoing) { g_CmpLib.GetNo(axis, out uVal); } read_data.LinearScaleNo = uVal; strMsg = g_CmpLib.strMsg;
            if (IsDoing) { g_CmpLib.GetCmpLength(axis, out fVal); } read_data.Length = fVal; strMsg = g_CmpLib.strMsg;
            if (IsDoing) { g_CmpLib.GetNoLinePitch(axis, out fVal); } read_data.NoLinePitch = fVal; strMsg = g_CmpLib.strMsg;
            if (IsDoing) { g_CmpLib.GetNoLineStep(axis, out iVal); } read_data.NoLineStep = iVal; strMsg = g_CmpLib.strMsg;

            // Point indices come from the loop counter, so the read lists are already in index
            // order. The 200-point limit matches Write.
            for (int i = 0; IsDoing && i <= read_data.NoLineStep; i++)
            {
                if (i >= 200)
                { break; }

                g_CmpLib.GetNoLineCmpPoint(axis, i, out fVal); strMsg = g_CmpLib.strMsg;
                read_data.NoLinePoint.Add(new LinearScalePoint(i, fVal));
            }

            if (IsDoing) { g_CmpLib.GetRefStep(axis, out iVal); } read_data.RefStep = iVal; strMsg = g_CmpLib.strMsg;

            strMsg = "";
            for (int i = 0; IsDoing && i <= read_data.RefStep; i++)
            {
                g_CmpLib.GetRefPoint(axis, i, 1, out fVal); strMsg = g_CmpLib.strMsg;
                read_data.P_RefPoint.Add(new LinearScalePoint(i, fVal));
            }
            System.Threading.Thread.Sleep(100);
            strMsg = "";
            for (int i = 0; IsDoing && i <= read_data.RefStep; i++)
            {
                g_CmpLib.GetRefPoint(axis, i, -1, out fVal); strMsg = g_CmpLib.strMsg;
                read_data.N_RefPoint.Add(new LinearScalePoint(i, fVal));
            }
            strMsg = "";
            if (IsDoing)
            {
                // Same rule as after a load: the distance between the first and last positive
                // reference points.
                read_data.RefLength = Math.Abs(read_data.P_RefPoint[read_data.RefStep].Pos - read_data.P_RefPoint[0].Pos);
            }
            g_LineScale.BulkTransfer(false);
            IsDoing = false;
            strMsg = "";
        }

        /// <summary>
        /// Compares this instance, the written data, with read_data. Each mismatch adds a localized
        /// line to strCheckMsg. err_id keeps the last mismatch found, and the result is true only
        /// when there are none.
        /// </summary>
        public bool Check(EcfBurner read_data)
        {
            int err_id = 0;
            // Tolerance is 5 or 1.5 resolution steps, depending on the resolution index: with
            // resolution 0.0005 and index 0 it is 0.0025.
            double ValueResolution = DalleVia_Interface.CLR.MachinePar.Instance.par.xyz_linescale_resolution_index == 0 ? 5 : 1.5;
            ValueResolution *= DalleVia_Interface.CLR.MachinePar.Instance.par.xyz_linescale_resolution;
            // Positions in this array match the err_id values set below.
            string[] err_str ={GetLanguageStr("comparison success", "比对成功", "比對成功"),
                              GetLanguageStr("Linear Scale serial number error", "电子尺编号错误", "電子尺編號錯誤"),
                              GetLanguageStr("the length of Linear Scale error","电子尺长度错误","電子尺長度錯誤"),
                              GetLanguageStr("Linear Scale each section distance compensation error","电子尺补偿段距错误","電子尺補償段距錯誤"),
                              GetLanguageStr("Linear Scale section number compensation error","电子尺补偿段数错误","電子尺補償段數錯誤"),
                              GetLanguageStr("Linear scale Reverse backlash error", "电子尺反向间隙错误","電子尺反向間隙錯誤"),
                              GetLanguageStr("compensation point error", "补偿点错误", "補償點錯誤"),
                              GetLanguageStr("number of the reference point eror", "尺中个数错误", "尺中個數錯誤"),
                              GetLanguageStr("positive reference point position error", "正向尺中位置行错误", "正向尺中位置行錯誤"),
                              GetLanguageStr("Reverse reference point position error", "负向尺中位置行错误", "負向尺中位置行錯誤"),
            };
            if (this.LinearScaleNo != read_data.LinearScaleNo)
            {
                err_id = 1;
                strCheckMsg += err_str[1];

                // Pads to eight digits: 1234 becomes "00001234"; numbers with eight or more digits
                // are shown as they are.
                var s1 = string.Format("{0,1:D0}", LinearScaleNo);
                if (s1.Length <= 7)
                {
                    s1 = "00000000".Substring(0, 8 - s1.Length) + s1;
                }
                var ws1 = s1;

                var s2 = string.Format("{0,1:D0}", read_data.LinearScaleNo);
                if (s2.Length <= 7)
                {
                    s2 = "00000000".Substring(0, 8 - s2.Length) + s2;
                }
                var ws2 = s2;
                strCheckMsg += "   " + GetLanguageStr("Write", "写", "寫") + ": " + ws1 + "  " + GetLanguageStr("Read", "读", "讀") + ":" + ws2;
                strCheckMsg += "\n";
            }
            if (Math.Abs(read_data.Length - this.Length) > ValueResolution)
            {
                err_id = 2;
                strCheckMsg += err_str[2];

                strCheckMsg += string.Format("  " + GetLanguageStr("Write", "写", "寫") + ":  {0,1:F4}  " + GetLanguageStr("Read", "读", "讀") + " : {1 ,1:F4}", this.Length, read_data.Length);
                strCheckMsg += "\n";
            }
            if (Math.Abs(read_data.NoLinePitch - this.NoLinePitch) > ValueResolution)
            {
                err_id = 3;
                strCheckMsg += err_str[3];
                strCheckMsg += string.Format("  " + GetLanguageStr("Write", "写", "寫") + ":  {0,1:F4}  " + GetLanguageStr("Read", "读", "讀") + " : {1 ,1:F4}", this.NoLinePitch, read_data.NoLinePitch);

                strCheckMsg += "\n";
            }

            // Compares up to 200 points. If the read list is shorter, a count error is reported
            // once and the loop stops.
            for (int i = 0; i < this.NoLinePoint.Count; i++)
            {
                if (i >= 200)
                { break; }
                if (i >= read_data.NoLinePoint.Count)
                {
                    err_id = 4;
                    strCheckMsg += err_str[4];
                    strCheckMsg += string.Format("  " + GetLanguageStr("Write", "写", "寫") + ":  {0,1:D0}  " + GetLanguageStr("Read", "读", "讀") + " : {1 ,1:D0}", this.NoLinePoint.Count, read_data.NoLinePoint.Count);
                    strCheckMsg += "\n";
                    break;
                }

                // The written value is first snapped with LaserToLineScale, so only differences
                // beyond the tolerance count as errors.
                if (Math.Abs(read_data.NoLinePoint[i].Pos - LaserToLineScale(this.NoLinePoint[i].Pos)) > ValueResolution)
                {
                    err_id = 6;
                    strCheckMsg += err_str[6];

                    strCheckMsg += string.Format("  " + GetLanguageStr("Point", "点", "點") + " : {0,1:D0}  " + GetLanguageStr("Write", "写", "寫") + ":  {1,1:F4}  " + GetLanguageStr("Read", "读", "讀") + " : {2 ,1:F4}", this.NoLinePoint[i].Index, LaserToLineScale(this.NoLinePoint[i].Pos), read_data.NoLinePoint[i].Pos);
                    strCheckMsg += "\n";
                }
            }

            bool bok = true;
            // Reference positions are compared only when the step counts match, which keeps the
            // indexes within read lists of RefStep+1 entries.
            if (read_data.RefStep != this.RefStep)
            {
                bok = false;
                err_id = 7;
                strCheckMsg += err_str[7];
                strCheckMsg += string.Format("  " + GetLanguageStr("Write", "写", "寫") + ":  {0,1:D0}  " + GetLanguageStr("Read", "读", "讀") + " : {1 ,1:D0}", this.RefStep, read_data.RefStep);
                strCheckMsg += "\n";
            }
            if (bok)
            {
                for (int i = 0; i <= RefStep; i++)
                {
                    if (Math.Abs(read_data.P_RefPoint[i].Pos - P_RefPoint[i].Pos) > ValueResolution)
                    {
                        err_id = 8;
                        strCheckMsg += err_str[8];
                        strCheckMsg += string.Format("  " + GetLanguageStr("Point", "点", "點") + " : {0,1:D0}  " + GetLanguageStr("Write", "写", "寫") + ":  {1,1:F4}  " + GetLanguageStr("Read", "读", "讀") + " : {2 ,1:F4}", P_RefPoint[i].Index, P_RefPoint[i].Pos, read_data.P_RefPoint[i].Pos);
                        strCheckMsg += "\n";
                    }

                    if (Math.Abs(read_data.N_RefPoint[i].Pos - N_RefPoint[i].Pos) > ValueResolution)
                    {
                        err_id = 9;
                        strCheckMsg += err_str[9];
                        strCheckMsg += string.Format("  " + GetLanguageStr("Point", "点", "點") + " : {0,1:D0}  " + GetLanguageStr("Write", "写", "寫") + ":  {1,1:F4}  " + GetLanguageStr("Read", "读", "讀") + " : {2 ,1:F4}", N_RefPoint[i].Index, N_RefPoint[i].Pos, read_data.N_RefPoint[i].Pos);
                        strCheckMsg += "\n";
                    }
                }
            }
            return err_id == 0;
        }

    }//刻入ECF器件，主要是转换，烧写
}
