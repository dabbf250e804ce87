/*
 * Holds two calibration readings, for 45 and 135, plus an error flag in a singleton, and stores
 * them in XY_Line_Vert.txt inside a Machine folder under the startup directory. SaveTxt formats
 * the values into lines and passes them to SaveFile, which replaces the file. LoadTxt reads lines
 * through LoadFile, keeps only lines built from the characters CheckStrLine allows, and accepts
 * the file only when exactly one S line and two D lines remain. Both directions use
 * Encoding.Default, and the decimals use the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DalleVia_Interface.CLR
{
    public class XY_Line_Vert
    {
        #region 单例
        private static XY_Line_Vert _Instance;
        /// <summary>
        /// 单例
        /// </summary>
        public static XY_Line_Vert Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new XY_Line_Vert();
                }
                return _Instance;
            }
        }
        #endregion 

        /// <summary>
        /// 设备校正45测量值(测定值)
        /// </summary>
        public double MeasVal45;
        /// <summary>
        /// 设备校正135度测量值(测定值)
        /// </summary>
        public double MeasVa135;
        /// <summary>
        /// 长度误差标志
        /// </summary>
        public bool error_flag;

        // Read Write 公共路径
        private string strFileName = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        private XY_Line_Vert()
        {
            // A failure to create the folder is ignored and the path is set anyway. A missing
            // folder therefore surfaces later as SaveFile or LoadTxt returning false.
            string dire = Application.StartupPath + "\\Machine";
            if (!Directory.Exists(dire))
            {
                try
                {
                    Directory.CreateDirectory(dire);
                }
                catch
                {
                }
            }
            //文件名
            strFileName = dire + "\\XY_Line_Vert.txt";
        }

        #region 保存文件
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <returns></returns>
        public bool SaveTxt()
        {
            List<string> ls = new List<string>();
            string strLine = "";

            // Layout read back by LoadTxt: a blank line, an S line with 1 or 0, a blank line, then
            // D lines for 45 and 135 with five decimals in the invariant culture, e.g. "D,
            // 45,0.12345".
            ls.Add("");
            // Only 1 or 0 is written here, and LoadTxt treats only exactly 1 as true.
            strLine = string.Format("S,    {0,1:D0}", (error_flag == true) ? 1 : 0);
            ls.Add(strLine);

            ls.Add("");
            strLine = string.Format(CultureInfo.InvariantCulture, "D,     45,{0,1:F5}", MeasVal45);
            ls.Add(strLine);
            strLine = string.Format(CultureInfo.InvariantCulture, "D,     135,{0,1:F5}", MeasVa135);
            ls.Add(strLine);

            return SaveFile(ls);
        }
        /// <summary>
        /// 加载TXT文件
        /// </summary>
        /// <returns></returns>
        public bool LoadTxt()
        {
            string[] FileLine = null;
            if (!LoadFile(out FileLine))
            {
                return false;
            }

            // Lines are trimmed, then dropped if blank, shorter than 3 characters or containing
            // any character outside the CheckStrLine set. The blank separators written by SaveTxt
            // therefore vanish, and five written lines become three.
            IEnumerable<string> lns = from strLine in FileLine
                                      let str = strLine.Trim()
                                      where !string.IsNullOrWhiteSpace(str) && str.Length >= 3 && CheckStrLine(str)
                                      select str;

            // int.Parse accepts the padding spaces, so "    1" gives 1. The queries are deferred,
            // so a field that passes CheckStrLine but is not a valid number, such as "1.2" in an S
            // line, throws a FormatException from the Count calls below instead of returning
            // false.
            var Os = from s in lns
                     let ss = s.Split(',')
                     where ss[0].StartsWith("S")
                     where ss.Length >= 2
                     select new { dir = ss[0], value = int.Parse(ss[1]) };

            var Ds = from s in lns
                     let ss = s.Split(',')
                     where ss[0].StartsWith("D")
                     where ss.Length >= 3
                     select new { name = ss[0], Dir = int.Parse(ss[1]), Value = double.Parse(ss[2], CultureInfo.InvariantCulture) };

            //检查文件
            if (lns.Count() != 3 || Os.Count() != 1 || Ds.Count() != 2)
            {
                return false;
            }

            //取文件
            var O = Os.ToArray()[0];
            var Dss = Ds.ToArray();
            error_flag = O.value == 1;
            for (int i = 0; i < Dss.Length; i++)
            {
                // D lines with any other angle are ignored. Two lines for the same angle leave the
                // other value as it was and still return true.
                if (Dss[i].Dir == 45) { MeasVal45 = Dss[i].Value; }
                if (Dss[i].Dir == 135) { MeasVa135 = Dss[i].Value; }
            }
            return true;
        }
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="ls"></param>
        private bool SaveFile(List<string> ls)
        {
            try
            {
                FileInfo fi = new FileInfo(strFileName);
                // Clears ReadOnly and Hidden so the delete can succeed. When the file does not
                // exist, the exception is swallowed and creation goes ahead.
                File.SetAttributes(strFileName, fi.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(strFileName);
            }
            catch
            {
            }

            FileStream fs = null;
            try
            { fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write); }
            catch
            {
                return false;
            }

            // Encoding.Default matches LoadFile, so the text reads back with the same encoding.
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            foreach (string strLine in ls) { sw.WriteLine(strLine); }
            sw.Close();
            fs.Close();
            return true;
        }
        /// <summary>
        /// 文件加载
        /// </summary>
        /// <param name="FileLine"></param>
        /// <returns></returns>
        private bool LoadFile(out string[] FileLine)
        {
            FileLine = null;
            try
            {
                // Read exceptions are swallowed and turn into false through the null check below.
                // A file with fewer than 2 lines is rejected as well.
                FileLine = File.ReadAllLines(strFileName, Encoding.Default);
            }
            catch
            {
            }
            if (FileLine == null || FileLine.Length < 2)
            { return false; }

            return true;
        }
        /// <summary>
        /// 检查格式行
        /// </summary>
        /// <param name="strLine"></param>
        /// <returns></returns>
        private bool CheckStrLine(string strLine)
        {
            bool b = true;
            // Keeping b in the loop condition stops the scan at the first disallowed character.
            // For example, "D, 45,1e5" fails at 'e'.
            for (int i = 0; b && i < strLine.Length; i++)
            {
                switch (strLine[i])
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
                    case 'D':
                    case 'S':
                        continue;
                    default:
                        b = false;
                        continue;
                }
            }
            return b;
        }
        #endregion
    }
}
