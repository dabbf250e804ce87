/*
 * Checks a user name and password against an HTTP service and turns its plain-text reply into a
 * numeric state. CheckUser first probes a fixed external site to confirm the network is reachable.
 * It then queries the service, stores the parsed reply in UserCheckState and clears
 * IsUserChecking. Two helpers convert text to and from Base64 over UTF-8.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Data.Common;
namespace EsDelayLock
{
	internal class EsDB
	{
		string ServerIP = "";
		string ServerPort = "";
		string CAConnectionString="";
		public EsDB()
		{
		}
		
		/// <summary>
		/// Holds the reply code of the last check, where 3 means the probe, the service request or
		/// parsing failed.
		/// </summary>
		public int UserCheckState=0;
		public bool IsUserChecking=false;
		public void CheckUser(string name,string password)
		{
			CheckCA();
			CAConnectionString= "http://auth-server.example:81";
			// Name and password are URL-escaped, and null counts as empty, so characters such as &
			// cannot split the query.
			string aUrlpath=CAConnectionString + "/power.aspx?service=repair&username=" + Uri.EscapeDataString(name ?? "") + "&userpwd=" + Uri.EscapeDataString(password ?? "");
			string StrWebSite = "http://www.baidu.com";
			UserCheckState=0;
			System.Net.WebRequest webRequest = null;
			System.Net.WebResponse webResponse = null;
			string aResultStringString = "";
			
			webRequest = System.Net.WebRequest.Create(StrWebSite);
			webRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
			try
			{
				webResponse = webRequest.GetResponse();
			}
			catch
			{
				UserCheckState= 3;
				IsUserChecking=false;
				return;		
			}
			
			
			webResponse.Close();
			webRequest = System.Net.WebRequest.Create(aUrlpath);
			
			webRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
			try
			{
				webResponse = webRequest.GetResponse();
			}
			catch
			{
				UserCheckState= 3;
				IsUserChecking=false;
				return;		
			}
			// The reply is decoded as GB2312 and trimmed, so " 1\r\n" parses as 1.
			aResultStringString = new System.IO.StreamReader(webResponse.GetResponseStream(), System.Text.Encoding.GetEncoding("gb2312")).ReadToEnd().Trim();
			webResponse.Close();
		
			try
			{ UserCheckState =Convert.ToInt32(aResultStringString);}
			catch
			{
				UserCheckState= 3;
				IsUserChecking=false;
				return;}
			
			IsUserChecking=false;
		}

		private void CheckCA()
		{
			//===========CA服务器设置===========
			CAConnectionString= "http://auth-server.example:81";
		}
		private string Fun_Secret(string  Send_String)
		{
			string Result_string="";


	    	// Fun_UnSecret reverses this exactly, and it throws on input that is not valid Base64.
	    	byte[] Send_byte=System.Text.Encoding.UTF8.GetBytes(Send_String);
		    string outputb=Convert.ToBase64String(Send_byte);
			Result_string=outputb;
			return Result_string;
	

		}
		private string Fun_UnSecret(string  Get_String)
		{
			string Result_string="";


			byte[] Get_Byte=System.Convert.FromBase64String(Get_String);
            Result_string=System.Text.Encoding.UTF8.GetString(Get_Byte);


            return Result_string;
		}
	

		
	}
}
