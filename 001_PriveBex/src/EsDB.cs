/*
 * Builds a SQL Server connection string from Base64-encoded values in an XML file under the
 * Machine folder, falling back to built-in values. It then uses that string to fetch ECF entries
 * by file name, or lets the user pick a local .ecf file when database lookup is off. InitDB must
 * run before CheckIDbIsOk, getEcf or GetField, because they all open connections with the string
 * it sets. CheckUser first probes a fixed external address, then calls a login URL and records the
 * outcome in UserCheckState, clearing IsUserChecking on each exit path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;


namespace PriveBex
{
    public class EsDB
    {

        /// <summary>
        /// Assigned only by InitDB, so it stays null until InitDB has run.
        /// </summary>
        private String ConnectionString;       //eassonlink 数据库连接

        private bool _IsDbOk = false;

        //检测SFC，或者采用本地数据库
        public Boolean IsDetection;

        /// <summary>
        /// Created lazily on first access and reused afterwards, so every caller shares one set of
        /// flags and one connection string.
        /// </summary>
        public static EsDB Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new EsDB();
                }
                return EsDB._Instance;
            }
        }

        /// <summary>
        /// Set by CheckUser: 3 when the probe request fails, 1 when the login request fails or the
        /// reply is not an integer, otherwise the integer the server returned.
        /// </summary>
        public int UserCheckState = 0;
        public Boolean IsUserChecking =false;

        public bool IsDbOk
        {
            get { return _IsDbOk; }
        }


        private EsDB()
        {

        }

        private static EsDB _Instance;

        String ServerIP = "";
        String ServerPort = "";

        #region
        /// <summary>
        /// Plain Base64 of the UTF-8 bytes with no key, so Fun_UnSecret reverses it; for example
        /// "ab" becomes "YWI=".
        /// </summary>
        public string Fun_Secret(string Send_String)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Send_String);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException on text that is not valid Base64.
        /// </summary>
        public string Fun_UnSecret(string Get_String)
        {
            byte[] outputb = Convert.FromBase64String(Get_String);

            return System.Text.Encoding.UTF8.GetString(outputb);
        }
        #endregion

        public void InitDB()
        {
            string HFilePath = Application.StartupPath + "\\Machine";
            string FilePath = Application.StartupPath + "\\Machine\\EcfDB.Config.xml";

            DataSet ds = new DataSet();
            DataTable dt = null;
            // Reading cell [0][0] forces an exception when the file, the Server table or its first
            // row is missing, which sends control to the default values below.
            try
            {
                // 与 FTPClient.Init 相同：读配置文件，读不到时用内置的地址
                ds.ReadXml(FilePath);
                dt = ds.Tables["Server"];
                dt.Rows[0][0].ToString();
            }
            catch
            {
                // Default row with its columns in the same order the reads below use, each value
                // stored encoded so both paths decode alike.
                ds = new DataSet();
                dt = ds.Tables.Add("Server");
                dt.Columns.Add("ServerIP");
                dt.Columns.Add("ServerID");
                dt.Columns.Add("ServerPwd");

                dt.Rows.Add();
                dt.Rows[0][0] = Fun_Secret("203.0.113.10");
                dt.Rows[0][1] = Fun_Secret("ecfservice2d");
                dt.Rows[0][2] = Fun_Secret("<DB_PASSWORD>");
            }

            int ss = 0;
            // Parses the second cell as stored, without decoding it; IsDetection becomes true only
            // if that text parses to exactly 1, and unparsable text leaves ss at 0.
            int.TryParse(ds.Tables[0].Rows[0][1].ToString(), out ss);

            IsDetection = ss == 1 ? true : false;

            String source1, user, password;
            source1 = Fun_UnSecret(ds.Tables[0].Rows[0][0].ToString());
            user = Fun_UnSecret(ds.Tables[0].Rows[0][1].ToString());
            password = Fun_UnSecret(ds.Tables[0].Rows[0][2].ToString());

            ConnectionString = "Persist Security Info=False;User ID=" + user + ";pwd=" + password + ";server=" + source1 + ";database=ZalnotixLinComp";

        }
        /// <summary>
        /// Opens a connection only to test it; any exception leaves IsDbOk false, and a failing
        /// Close is ignored.
        /// </summary>
        public void CheckIDbIsOk()
        {
            _IsDbOk = false;

            SqlConnection conn = new SqlConnection(ConnectionString);
            try
            {
                conn.Open(); //正常情况下无异常直接打开
                _IsDbOk = true;
            }
            catch
            {

            }
            finally
            {
                try
                {
                    conn.Close();   //不管正确与否 关闭数据库链接 
                }
                catch { }
            }

        }

        public String[] getEcf(String ID,Boolean IsDb=false)
        { 
            String[] ss=null;
            // The database path is taken when the config enabled detection or the caller forces it
            // with IsDb.
            if (IsDetection || IsDb)
            {
                String new_str = "";
                String inx_file = "";
                try
                {
                    // An empty result covers both a missing row and a NULL column, and returns
                    // null without querying inxdata.
                    new_str = GetField("select compdata from comptable where filename=@filename", ID ?? "");
                    if (new_str == "")
                    {
                        return null;
                    }
                    inx_file = GetField("select inxdata from comptable where filename=@filename", ID ?? "");

                    // Example: compdata "a_nb" and inxdata "c d" give "a_nb_nc d", then "a_b_c d",
                    // then "a_b_cd", which splits into "a", "b", "cd".
                    new_str = new_str + "_n" + inx_file;

                    new_str = new_str.Replace("_n", "_");
                    new_str = new_str.Replace(" ", "");

                    ss = new_str.Split('_');

                }
                catch
                {

                    // Any database error is swallowed; ss is assigned only by the split, so the
                    // method then returns null.
                    ;
                };
            }
            else
            {

                OpenFileDialog kk = new OpenFileDialog();
                kk.Filter = "ecf files (*.ecf)|*.ecf*";

                // Cancelling the dialog, or choosing a blank name, returns null.
                if (kk.ShowDialog() != DialogResult.OK) { return null; }
                
                String filename = kk.FileName.Trim();

                if (string.IsNullOrWhiteSpace(filename)) { return null; }


                try
                {
                    ss = frmMain.Instance.LoadEcfFile(filename);
                }
                catch { }

                // Entries are trimmed and blank ones dropped; if none remain, null is returned
                // instead of an empty array.
                if (ss!=null)
                {
                    List<String> ssb=new List<String>();
                    String msg = "";
                    for (int j1 = 0; j1 < ss.Length; j1++)
                    {
                        msg = ss[j1].Trim();
                        if (!string.IsNullOrWhiteSpace(msg)){

                            ssb.Add(msg);
                        }

                    }
                    ss = null;
                    if (ssb.Count >= 1)
                    {
                        ss = ssb.ToArray();
                    }
                }


            }

            return ss;
        }
        #region Private
        public string GetField(string sqlstr)
        {
            return GetField(sqlstr, null);
        }

        /// <summary>
        /// ExecuteScalar yields the first column of the first row; null and DBNull both become "".
        /// Open and query exceptions propagate to the caller, which getEcf catches.
        /// </summary>
        private string GetField(string sqlstr, string fileName)
        {
            object obj = null;

            DataSet ds = new DataSet();

            //验证连接字符串是否可以正确登录
            SqlConnection conn = new SqlConnection(ConnectionString);


            //创建SqlCommand对象，意思是要执行的动作，是sql语句，还是存储过程，objConn是连接对象
            SqlCommand cmd = new SqlCommand(sqlstr, conn);
            if (fileName != null)
            {
                cmd.Parameters.AddWithValue("@filename", fileName);
            }

            conn.Open();

           obj=cmd.ExecuteScalar();

            conn.Close();
            cmd.Dispose();
            conn.Dispose();

            if (obj == null || obj==System.DBNull.Value)
            {
                return "";
            }
            return ToString(obj);
        }
        /// <summary>
        /// Returns "" when obj.ToString throws.
        /// </summary>
        private string ToString(Object obj)
        {
            string ToStr = "";
            try
            {
                ToStr = obj.ToString();
            }
            catch { }
            return ToStr;
        }

        #endregion

        /// <summary>
        /// Downloads FileName from the files.sfc/ folder into localPath through a freshly
        /// initialised FTPClient and returns its result.
        /// </summary>
        public bool SFC_Download(string localPath, string FileName)
        {

            FTPClient FTP = new FTPClient();
            FTP.Init();
            return FTP.fileDownload(localPath + "\\", FileName, "files.sfc/", FileName);
        }

        String CAConnectionString = "";  //CA连接地址

        public void CheckUser(String name,String password)
        {
            InitCA();
            // Replaces whatever InitCA assigned with the same fixed address.
            CAConnectionString = "http://ca-server.example:81";

            String loginURL = CAConnectionString + "/power.aspx?service=repair&username=" + Uri.EscapeDataString(name ?? "") + "&userpwd=" + Uri.EscapeDataString(password ?? "");

            // This request is used only to check network reach; a failure sets state 3 and stops
            // before the login call.
            string urlqqq = "http://www.baidu.com";

            WebRequest req = null;
                WebResponse rsp = null;

                String result = "";

                req = WebRequest.Create(urlqqq);
                req.Credentials = CredentialCache.DefaultCredentials;
           
                try
                {
                    rsp = req.GetResponse();
                }
                catch
                {
                    UserCheckState = 3;
                    IsUserChecking = false;
                    return;
                }
                rsp.Close();


            // Name and password are URL-escaped, with null treated as empty.
            req = WebRequest.Create(loginURL);
            req.Credentials = CredentialCache.DefaultCredentials;
            try
                {
                    rsp = req.GetResponse();
                }
                catch
                {
                    UserCheckState =1;
                    IsUserChecking = false;
                    return;
                }

                // The reply is decoded as gb2312 and trimmed before being parsed as the integer
                // state code.
                result = new System.IO.StreamReader(rsp.GetResponseStream(), Encoding.GetEncoding("gb2312")).ReadToEnd().Trim();

                rsp.Close();

                try
                {
                  UserCheckState= Convert.ToInt32(result);
                }
                catch
                {
                    UserCheckState = 1;
                }
            IsUserChecking = false;
        }


        /// <summary>
        /// Builds the config paths but uses neither; it only assigns the fixed CA address.
        /// </summary>
        private void InitCA()
        {
            String HFilePath = Application.StartupPath + "\\Machine";

            String FilePath = Application.StartupPath + "\\Machine\\CA_WebServer.Config.xml";

            CAConnectionString = "http://ca-server.example:81";

        }



    }

}
