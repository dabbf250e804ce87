/*
 * Keeps a correction factor for each of the X, Y and Z axes, found by comparing a measured length
 * with a reference scale reading, and applies it to coordinates. Each CLineCmpItem computes
 * CoefVal = StanVal / MeasVal and marks the axis usable only when that factor lies within 0.9 to
 * 1.1. LineCmpLib is a single instance, created on first use, that owns the three items and the
 * error_flag switch. Comp scales values by the factors only while that switch is on. SaveTxt and
 * LoadTxt store the switch and the three axes in a text file under the Machine folder beside the
 * executable. LoadTxt restores CoefVal as written rather than recomputing it, then refreshes the
 * usable flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    //标尺比对,
    public class CLineCmpItem
    {
        public double MeasVal = 0;//测量值
        public double StanVal = 0;//标尺刻度值
        public double CoefVal = 1;//系数值：比对后的修正系数
        public bool Flag = false;//该轴比对结果： 当系数值在0.9-1.1范围内时，为true，否则为false
        /// <summary>
        /// Leaves CoefVal untouched when MeasVal is below 0.000001, which covers zero and negative
        /// readings. A missing measurement therefore keeps the previous factor (1 after Init)
        /// instead of dividing by zero. Example: StanVal 100 and MeasVal 99.5 give CoefVal of about
        /// 1.005025.
        /// </summary>
        internal void Coef()
        {
            if (MeasVal >= 0.000001)
            {
                CoefVal = StanVal / MeasVal;
            }
        }
        /// <summary>
        /// Both bounds are inclusive: 0.9 and 1.1 pass, while 1.1000001 fails. This must run after
        /// CoefVal changes, because Comp checks Flag and not the factor itself.
        /// </summary>
        internal void CheckFlag()
        {
            Flag = (CoefVal >= 0.9 && CoefVal <= 1.1);
        }
        /// <summary>
        /// Returns the item to its neutral state: factor 1 and not usable, so Comp leaves this axis
        /// alone.
        /// </summary>
        internal void Init()
        {
            MeasVal = 0;
            StanVal = 0;
            CoefVal = 1;
            Flag = false;
        }
    };
    public class LineCmpLib
    {
        //对比结果
        public bool error_flag = false;
        /// <summary>
        /// One comparison record per axis, created in the constructor. The methods here change only
        /// their contents, never the references.
        /// </summary>
        public CLineCmpItem x_line_cmp;
        public CLineCmpItem y_line_cmp;
        public CLineCmpItem z_line_cmp;
        /// <summary>
        /// Full path of the data file, built once in the constructor and used by both SaveTxt and
        /// LoadTxt.
        /// </summary>
        private string strFileName;

        static LineCmpLib _Instance = null;

        //补偿，includ=true增加，=false减去
        public void Comp(bool IsComp, ref double x_val, ref double y_val, ref double z_val)
        {
            // Does nothing unless error_flag is on, and even then only changes axes whose Flag is
            // set. With IsComp true a value is multiplied by the factor; with false it is divided,
            // so the two calls undo each other. Example: CoefVal 1.005025 turns 10 into 10.05025,
            // and dividing gives 10 back.
            if (error_flag == true)
            {
                if (IsComp)
                {
                    if (x_line_cmp.Flag)
                        x_val = x_val * x_line_cmp.CoefVal;
                    if (y_line_cmp.Flag)
                        y_val = y_val * y_line_cmp.CoefVal;
                    if (z_line_cmp.Flag)
                        z_val = z_val * z_line_cmp.CoefVal;
                }
                else
                {
                    if (x_line_cmp.Flag)
                        x_val = x_val / x_line_cmp.CoefVal;
                    if (y_line_cmp.Flag)
                        y_val = y_val / y_line_cmp.CoefVal;
                    if (z_line_cmp.Flag)
                        z_val = z_val / z_line_cmp.CoefVal;
                }
            }
        }


        //单例模式
        public static LineCmpLib Instance
        {
            get
            {
                // The constructor runs on first access, which also prepares the Machine folder and
                // the file path.
                if (_Instance == null)
                {
                    _Instance = new LineCmpLib();
                }
                return _Instance;
            }
        }
        /// <summary>
        /// Recomputes all three factors from the current StanVal and MeasVal. Call CheckFlag
        /// afterwards so the usable flags follow the new factors.
        /// </summary>
        public void Coef()
        {
            x_line_cmp.Coef();
            y_line_cmp.Coef();
            z_line_cmp.Coef();
        }
        public void CheckFlag()
        {
            x_line_cmp.CheckFlag();
            y_line_cmp.CheckFlag();
            z_line_cmp.CheckFlag();
        }
        /// <summary>
        /// Turns the switch off and resets all axes. LoadTxt calls this first, so a failed load
        /// leaves compensation off and every factor at 1.
        /// </summary>
        internal void Init()
        {
            error_flag = false;
            x_line_cmp.Init();
            y_line_cmp.Init();
            z_line_cmp.Init();
        }
        //构造函数
        private LineCmpLib()
        {
            error_flag = false;
            x_line_cmp = new CLineCmpItem();
            y_line_cmp = new CLineCmpItem();
            z_line_cmp = new CLineCmpItem();

            // Errors while creating the folder are swallowed. If the folder cannot be made, this
            // shows up later as SaveTxt returning false or LoadTxt finding no file.
            string strDir = Application.StartupPath + "\\Machine";
            if (!Directory.Exists(strDir))
            {
                try
                {
                    Directory.CreateDirectory(strDir);
                }
                catch
                { }
            }
            strFileName = strDir + "\\LineCmpLib.txt";
        }
        public bool SaveTxt()
        {
            List<string> ls = new List<string>();
            string strLine = "";
            // Written layout: a blank line, an S line with 1 or 0 for error_flag, another blank
            // line, then X, Y and Z lines. Blank lines are skipped on load, and only these four
            // data lines are accepted there.
            ls.Add("");
            int w = error_flag == true ? 1 : 0;
            // Invariant culture forces a period as the decimal separator, because a comma would
            // split the field on load. The fixed-point F5 and F10 formats never emit an exponent
            // letter, which CheckStrLine would reject.
            strLine = string.Format(System.Globalization.CultureInfo.InvariantCulture, "S,{0:D0}", w);
            ls.Add(strLine);
            ls.Add("");

            // Each axis line holds the name, the scale value, the measured value and the factor,
            // and LoadTxt reads them back in that order. Example:
            // X,100.00000,99.50000,1.0050251256.
            strLine = string.Format(System.Globalization.CultureInfo.InvariantCulture, "X,{0:F5},{1:F5},{2:F10}", x_line_cmp.StanVal, x_line_cmp.MeasVal, x_line_cmp.CoefVal);
            ls.Add(strLine);
            strLine = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Y,{0:F5},{1:F5},{2:F10}", y_line_cmp.StanVal, y_line_cmp.MeasVal, y_line_cmp.CoefVal);
            ls.Add(strLine);
            strLine = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Z,{0:F5},{1:F5},{2:F10}", z_line_cmp.StanVal, z_line_cmp.MeasVal, z_line_cmp.CoefVal);
            ls.Add(strLine);

            return SaveFile(ls);
        }
        public bool LoadTxt()
        {
            Init();
            string[] strLines = null;
            if (LoadFile(out strLines) == false)
                return false;



            // Trims each line and strips a leading byte order mark character. It then keeps only
            // lines of at least three characters made entirely of characters CheckStrLine allows.
            // The query is deferred, so every later Count or ToArray re-runs it over strLines.
            var x = strLines.Select(strLine => new { strLine, strOne = strLine.Trim().TrimStart('\uFEFF') })
                .Where(d => !string.IsNullOrWhiteSpace(d.strOne) && d.strOne.Length >= 3 && CheckStrLine(d.strOne))
                .Select(d => d.strOne);


            #region "从字符串序列中取出数据"

            //将S行数据，从字符序列提取出来，转换为标准类型
            int counts = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("S"))
                 .Where(d => d.sfs.Length >= 2)
                 .Select(d => new { flag_isOk = d.sfs[0].Trim(), Value = int.Parse(d.sfs[1].Trim(), System.Globalization.CultureInfo.InvariantCulture), }).Count();

            //将X行的数据，从字符序列提取出来，转换为标准类型
            int x_counts = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("X"))
                 .Where(d => d.sfs.Length >= 4)
                 .Select(d => new
                 {
                     jgbd = d.sfs[0].Trim(),
                     StanVal = double.Parse(d.sfs[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     MeasVal = double.Parse(d.sfs[2].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     CoefVal = double.Parse(d.sfs[3].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)

                 }).Count();


            //将Y行的数据，从字符序列提取出来，转换为标准类型
            int y_counts = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("Y"))
                 .Where(d => d.sfs.Length >= 4)
                 .Select(d => new
                 {
                     jgbd = d.sfs[0].Trim(),
                     StanVal = double.Parse(d.sfs[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     MeasVal = double.Parse(d.sfs[2].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     CoefVal = double.Parse(d.sfs[3].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)

                 }).Count();

            //将Z行的数据，从字符序列提取出来，转换为标准类型
            int z_counts = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("Z"))
                 .Where(d => d.sfs.Length >= 4)
                 .Select(d => new
                 {
                     jgbd = d.sfs[0].Trim(),
                     StanVal = double.Parse(d.sfs[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     MeasVal = double.Parse(d.sfs[2].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     CoefVal = double.Parse(d.sfs[3].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)

                 }).Count();

            #endregion




            #region "检查数据序列的数据对不对"
            //参与运算的行的数量是否正确。
            if ((x.Count() != 4) || (counts != 1) || (x_counts != 1) || (y_counts != 1) || (z_counts != 1))
                return false;

            //将字符串序列转换成类型序列
            var s1 = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("S"))
                 .Where(d => d.sfs.Length >= 2)
                 .Select(d => new
                 {
                     flag_isOk = d.sfs[0].Trim(),
                     Value = int.Parse(d.sfs[1].Trim(), System.Globalization.CultureInfo.InvariantCulture),
                 }).ToArray();

            // Reached only when exactly four lines survived filtering and S, X, Y and Z each
            // matched once, so each array below holds one element. An S line with one field, or an
            // axis line with fewer than four, is not counted and makes the load return false. A
            // field that passes the character filter but is not a number, such as 1-2, makes the
            // parse throw out of LoadTxt.
            var x_line = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("X"))
                 .Where(d => d.sfs.Length >= 4)
                 .Select(d => new
                 {
                     jgbd = d.sfs[0].Trim(),
                     StanVal = double.Parse(d.sfs[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     MeasVal = double.Parse(d.sfs[2].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     CoefVal = double.Parse(d.sfs[3].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)

                 }).ToArray();

            var y_line = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("Y"))
                 .Where(d => d.sfs.Length >= 4)
                 .Select(d => new
                 {
                     jgbd = d.sfs[0].Trim(),
                     StanVal = double.Parse(d.sfs[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     MeasVal = double.Parse(d.sfs[2].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     CoefVal = double.Parse(d.sfs[3].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)

                 }).ToArray();

            var z_line = x.Select(s => new { s, sfs = s.Split(',') })
                 .Where(d => d.s.StartsWith("Z"))
                 .Where(d => d.sfs.Length >= 4)
                 .Select(d => new
                 {
                     jgbd = d.sfs[0].Trim(),
                     StanVal = double.Parse(d.sfs[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     MeasVal = double.Parse(d.sfs[2].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture),
                     CoefVal = double.Parse(d.sfs[3].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture)

                 }).ToArray();

            #endregion


            var s_line = s1[0];
            // Only the exact value 1 turns compensation on; 0 or any other integer leaves it off.
            error_flag = (s_line.Value == 1) ? true : false;


            var x_line_flag = x_line[0];
            x_line_cmp.StanVal = x_line_flag.StanVal;
            x_line_cmp.MeasVal = x_line_flag.MeasVal;
            // The stored factor is used as it is, because Coef is not called here. A file whose
            // factor disagrees with its two lengths keeps the stored factor.
            x_line_cmp.CoefVal = x_line_flag.CoefVal;


            var y_line_flag = y_line[0];
            y_line_cmp.StanVal = y_line_flag.StanVal;
            y_line_cmp.MeasVal = y_line_flag.MeasVal;
            y_line_cmp.CoefVal = y_line_flag.CoefVal;

            var z_line_flag = z_line[0];
            z_line_cmp.StanVal = z_line_flag.StanVal;
            z_line_cmp.MeasVal = z_line_flag.MeasVal;
            z_line_cmp.CoefVal = z_line_flag.CoefVal;

            // The usable flags are not stored in the file, so they are rebuilt here from the
            // loaded factors. For example, a stored factor of 1.2 loads but leaves that axis
            // uncompensated.
            CheckFlag();

            return true;
        }

        private bool SaveFile(List<string> ls)
        {
            try
            {
                FileInfo fi = new FileInfo(strFileName);
                // Clears the hidden and read-only attributes so the delete can succeed. Any error
                // here, including a missing file, is ignored and writing goes ahead.
                FileAttributes attributes = fi.Attributes & (~FileAttributes.Hidden) & (~FileAttributes.ReadOnly);
                File.SetAttributes(strFileName, attributes);
                File.Delete(strFileName);
            }
            catch { }
            FileStream fs = null;
            try
            {
                // FileMode.Create also truncates an existing file if the delete above failed.
                fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
            }
            catch
            {
                // If the file cannot be opened, nothing is written and false is returned.
                return false;
            }
            // Writes UTF-8 without a byte order mark; LoadTxt still strips one in case the file
            // carries it.
            using (StreamWriter sw = new StreamWriter(fs, new UTF8Encoding(false)))
            {
                //写文件  
                foreach (var it in ls)
                {
                    sw.WriteLine(it);
                }
                sw.Close();
                fs.Close();
            }
            return true;
        }
        private bool LoadFile(out string[] FileLine)
        {
            FileLine = null;
            try
            {
                // A read error leaves FileLine null. Fewer than two lines also counts as failure,
                // so an empty file returns false.
                FileLine = File.ReadAllLines(strFileName, Encoding.UTF8);
            }
            catch { }
            if (FileLine == null || FileLine.Length < 2)
                return false;
            return true;
        }
        private bool CheckStrLine(string strLine)
        {
            // Allowed characters are space, minus, period, comma, the letters S, X, Y and Z, and
            // the digits. Any other character rejects the whole line, including a lowercase
            // letter, a tab inside the line or an exponent E. The loop stops at the first bad
            // character.
            bool flag_ok = true;
            for (int k = 0; flag_ok && k < strLine.Length; k++)
            {
                switch (strLine[k])
                {
                    case ' ':
                    case '-':
                    case '.':
                    case ',':
                    case 'S':
                    case 'X':
                    case 'Y':
                    case 'Z':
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
                        break;
                    default:
                        flag_ok = false;
                        break;
                }
            }
            return flag_ok;
        }
    };
}
