/*
 * Holds the machine number and the X, Y and Z scale numbers as static strings that other code
 * fills in. Each call of SetNo appends one timestamped, comma-separated line to Machine\EsNo.txt
 * under the startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PriveBex
{
    /// <summary>
    /// Burn record: the machine number and the X/Y/Z scale numbers; each burn appends one line to Machine\EsNo.txt.
    /// </summary>
    public class EsNoDB
    {
        public static string machine_no = "";
        public static string x_linescale_no = "";
        public static string y_linescale_no = "";
        public static string z_linescale_no = "";

        private static EsNoDB _Instance;
        public static EsNoDB Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new EsNoDB();
                }
                return _Instance;
            }
        }

        public bool SetNo(string[] no)
        {
            try
            {
                // The line is the local time as yyyy-MM-dd HH:mm:ss, then the entries of no, each
                // preceded by a comma. For example, no = {"A","B"} writes the time followed by
                // ",A,B".
                File.AppendAllText(Application.StartupPath + "\\Machine\\EsNo.txt",
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "," + string.Join(",", no) + Environment.NewLine);
                return true;
            }
            catch
            {
                // Any exception, such as a missing Machine folder, is swallowed and reported only
                // as false.
                return false;
            }
        }
    }
}
