/*
 * Checks a user against an HTTP service and records machine details in a SQL Server table, through
 * one shared instance. CheckUser first probes a fixed web address, then calls the server's page
 * with the escaped name and password and stores the integer reply in UserCheckState, using 3 for
 * any network or parse failure. Upload builds the connection string with CheckDB, marks earlier
 * enabled rows for the machine number as 'F', then inserts a new enabled row from the public v
 * fields. Both statements run through ExecuteSQL, which reports affected rows, or 0 when opening
 * or executing fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace CyroLix
{
	public class EsDB
	{
		/// <summary>
		/// These v fields are the inputs for Upload; each becomes one SQL parameter.
		/// </summary>
		public string v用户名 = "";
		public string v机床编号 = "";
		public string v机床型号 = "";
		public string v机床尺寸 = "";
		public string v板卡型号 = "";
		/// <summary>
		/// 0 while a check runs, 3 after any failure, otherwise the number the server returned.
		/// </summary>
		public int UserCheckState = 0;
		public bool IsUserChecking = false;
		private string ServerIP = "";
		private string ServerPort = "";
		private string DbConnectionString = "";
		private string CAConnectionString = "";
		private static EsDB _Instance;
		/// <summary>
		/// Built on first access and then reused.
		/// </summary>
		public static EsDB Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new EsDB();
				return _Instance;
			}
		}

		/// <summary>
		/// /基于CA证书验证用户有效性
		/// </summary>
		/// <param name="name"></param>
		/// <param name="password"></param>
		public void CheckUser(string name, string password)
		{
			string ip1 = @"http://www.baidu.com";
			CheckCA();
			CAConnectionString = @"http://auth-server.example:81";
			string ip2 = CAConnectionString;

			// Escaping keeps an & or = inside the name or password from splitting the query
			// string.
			string temp = ip2 + "/power.aspx?service=unlocked" + "&username=" + Uri.EscapeDataString(name ?? "") + "&userpwd=" + Uri.EscapeDataString(password ?? "");
			string web = ip1;
			// Reset first so an earlier result is not read as the current one.
			UserCheckState = 0;
			System.Net.WebRequest myWebRequest = null;
			System.Net.WebResponse myWebResponse = null;
			string sStreamText = "";
			// This first request only tests that the network is reachable; its body is never read.
			myWebRequest = System.Net.WebRequest.Create(web);
			myWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
			try
			{
				//扑捉异常，以免Web Server不可找到时中断
				myWebResponse = myWebRequest.GetResponse();
			}
			catch
			{
				UserCheckState = 3;
				IsUserChecking = false;
				return;

			}
			myWebResponse.Close();
			myWebRequest = System.Net.WebRequest.Create(temp);
			myWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
			try
			{
				//扑捉异常，以免Web Server不可找到时中断
				myWebResponse = myWebRequest.GetResponse();
			}
			catch
			{
				UserCheckState = 3;
				IsUserChecking = false;
				return;
			}
			// The reply body is decoded as gb2312.
			StreamReader strea = new StreamReader(myWebResponse.GetResponseStream(), System.Text.Encoding.GetEncoding("gb2312"));
			sStreamText = strea.ReadToEnd().Trim();
			myWebResponse.Close();
			try
			{
				// A reply of "1" yields 1; text such as "ok" throws and is mapped to 3.
				UserCheckState = Convert.ToInt32(sStreamText);
			}
			catch
			{
				UserCheckState = 3;
				IsUserChecking = false;
				return;
			}
			IsUserChecking = false;
		}
		/// <summary>
		/// 基于http协议的CA验证
		/// </summary>
		private void CheckCA()
		{
			CAConnectionString = @"http://auth-server.example:81";
		}
		/// <summary>
		/// 基于远程数据库的验证
		/// </summary>
		private void CheckDB()
		{
			DataSet ds = new DataSet();
			DataTable dt = ds.Tables.Add("Server");
			dt.Columns.Add("ServerIP");
			dt.Columns.Add("ServerID");
			dt.Columns.Add("ServerPwd");
			dt.Rows.Add();
			// Each value is Base64-encoded here and decoded below, so the round trip returns the
			// same text: "abc" becomes "YWJj" and back to "abc".
			dt.Rows[0][0] = Fun_Secret("203.0.113.10");
			dt.Rows[0][1] = Fun_Secret("DB_USER_PLACEHOLDER");
			dt.Rows[0][2] = Fun_Secret("DB_PASSWORD_PLACEHOLDER");
			string seip = Fun_UnSecret(dt.Rows[0][0].ToString());
			string seid = Fun_UnSecret(dt.Rows[0][1].ToString());
			string pwd = Fun_UnSecret(dt.Rows[0][2].ToString());
			DbConnectionString = "Persist Security Info=False;User ID=" + seid + ";pwd=" + pwd + ";server=" + seip + ";database=service_2d";
		}
		private string Fun_Secret(string Send_String)
		{
			string Encode_String = Convert.ToBase64String(ASCIIEncoding.UTF8.GetBytes(Send_String));
			return Encode_String;
		}
		private string Fun_UnSecret(string Get_String)
		{
			// Throws FormatException if the text is not valid Base64.
			byte[] outputb = Convert.FromBase64String(Get_String);

			return System.Text.Encoding.UTF8.GetString(outputb);
		}
		private static SqlParameter Param(string name, string value)
		{
			// Maps null to an empty string so every parameter carries a value.
			return new SqlParameter(name, value ?? "");
		}
		public bool Upload()
		{
			CheckDB();
			// Runs before the insert so the new row is the only enabled one for the machine
			// number; its result is ignored, so a failed update does not stop the insert.
			string sql1 = "update machine_info set enabled='F' where machine_num=@machine_num and enabled='T'";
			string sql = "insert into machine_info(user_name,machine_num,machine_type,machine_size,card_type,enabled)" +
				"values(@user_name,@machine_num,@machine_type,@machine_size,@card_type,'T')";
			ExecuteSQL(sql1, new SqlParameter[] { Param("@machine_num", this.v机床编号) });
			// True only if the insert reports at least one row; a failure inside ExecuteSQL gives
			// 0 and so false.
			if (ExecuteSQL(sql, new SqlParameter[] {
				Param("@user_name", this.v用户名),
				Param("@machine_num", this.v机床编号),
				Param("@machine_type", this.v机床型号),
				Param("@machine_size", this.v机床尺寸),
				Param("@card_type", this.v板卡型号) }) >= 1)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Uses whatever DbConnectionString holds, and only CheckDB sets it.
		/// </summary>
		public int ExecuteSQL(string sqlstr)
		{
			return ExecuteSQL(sqlstr, new SqlParameter[0]);
		}
		private int ExecuteSQL(string sqlstr, SqlParameter[] parameters)
		{
			int i = 0;
			SqlConnection Con = new SqlConnection(this.DbConnectionString);
			SqlCommand Com = new SqlCommand(sqlstr, Con);
			Com.Parameters.AddRange(parameters);
			try
			{
				Con.Open();
			}
			catch
			{
				// A failed open returns 0, the same value as a command that touched no rows.
				return 0;
			}
			try
			{
				// Command errors are swallowed and leave i at 0.
				i = Com.ExecuteNonQuery();
			}
			catch
			{

			}
			Con.Close();
			Con.Dispose();
			return i;
		}

	}
}
