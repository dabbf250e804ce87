/*
 * Wraps FtpWebRequest calls that upload, download, rename, delete and look up files on one FTP
 * server. Init must run first: it reads the server address, user and password from
 * Machine\FTPClient.Config.xml under the startup folder, Base64-decodes them into the fields, and
 * builds the root URL that every operation puts before its path. Each operation opens its own
 * request with those credentials and copies data in 2048-byte blocks where there is any. Each
 * reports success as a bool and returns false on an exception instead of throwing it.
 */
using System;
using System.Data;
using System.IO;
using System.Net;

namespace PriveBex
{
	public class FTPClient
	{
		private string ftpServerIP;

		private string ftpUser;

		private string ftpPassword;

		private string ftpRootURL;

		/// <summary>
		/// Stores config values as the Base64 of their UTF-8 bytes; Fun_UnSecret reverses this.
		/// </summary>
		private string Fun_Secret(string Send_String)
		{
			return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Send_String));
		}

		/// <summary>
		/// Throws FormatException on input that is not Base64, and Init does not catch it.
		/// </summary>
		private string Fun_UnSecret(string Get_String)
		{
			byte[] bytes = Convert.FromBase64String(Get_String);
			return System.Text.Encoding.UTF8.GetString(bytes);
		}

		public void Init()
		{
			string folderPath = System.Windows.Forms.Application.StartupPath + "\\Machine";
			string folderPath2 = System.Windows.Forms.Application.StartupPath + "\\Machine\\FTPClient.Config.xml";
			try
			{
				// A failure here is ignored; the ReadXml call below then fails, and the defaults
				// are used.
				Directory.CreateDirectory(folderPath);
			}
			catch
			{
			}
			DataSet dataSet = new DataSet();
			DataTable dataTable = null;
			try
			{
				// Any read error, such as a missing or malformed file, goes to the catch, which
				// builds a one-row Server table in memory with encoded defaults. If the file loads
				// but has no Server table, dataTable stays null and the row reads below throw.
				dataSet.ReadXml(folderPath2);
				dataTable = dataSet.Tables["Server"];
			}
			catch
			{
				dataTable = dataSet.Tables.Add("Server");
				dataTable.Columns.Add("ServerIP");
				dataTable.Columns.Add("ServerID");
				dataTable.Columns.Add("ServerPwd");
				dataTable.Rows.Add();
				dataTable.Rows[0][0] = Fun_Secret("203.0.113.10");
				dataTable.Rows[0][1] = Fun_Secret("ftpuser");
				dataTable.Rows[0][2] = Fun_Secret("<FTP_PASSWORD>");
			}
			// Only the first row is used, and its columns are read by position: address, user,
			// password.
			ftpServerIP = Fun_UnSecret(dataTable.Rows[0][0].ToString());
			ftpUser = Fun_UnSecret(dataTable.Rows[0][1].ToString());
			ftpPassword = Fun_UnSecret(dataTable.Rows[0][2].ToString());
			ftpRootURL = "ftp://" + ftpServerIP + "/";
		}

		/// <summary>
		/// Sends localFile with STOR, setting ContentLength from the file size before the request
		/// stream is opened.
		/// </summary>
		public bool fileUpload(FileInfo localFile, string ftpPath, string ftpFileName)
		{
			bool result = false;
			FileStream fileStream = null;
			Stream stream = null;
			try
			{
				FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(ftpRootURL + ftpPath + ftpFileName));
				ftpWebRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
				ftpWebRequest.UseBinary = true;
				ftpWebRequest.KeepAlive = false;
				ftpWebRequest.Method = "STOR";
				ftpWebRequest.ContentLength = localFile.Length;
				int num = 2048;
				byte[] array = new byte[num];
				fileStream = localFile.OpenRead();
				stream = ftpWebRequest.GetRequestStream();
				int num2 = fileStream.Read(array, 0, num);
				// Copies until Read returns 0 at the end of the local file.
				while (num2 != 0)
				{
					stream.Write(array, 0, num2);
					num2 = fileStream.Read(array, 0, num);
				}
				result = true;
				return result;
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			finally
			{
				// Closes the request stream and then the file, whether or not the copy succeeded.
				stream?.Close();
				fileStream?.Close();
			}
		}

		/// <summary>
		/// Joins the local path and file name by plain concatenation, so localPath needs its own
		/// trailing separator. A missing file returns false without contacting the server.
		/// </summary>
		public bool fileUpload(string localPath, string localFileName, string ftpPath, string ftpFileName)
		{
			bool result = false;
			try
			{
				FileInfo fileInfo = new FileInfo(localPath + localFileName);
				result = ((!fileInfo.Exists) ? false : fileUpload(fileInfo, ftpPath, ftpFileName));
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		public bool fileDownload(string localPath, string localFileName, string ftpPath, string ftpFileName)
		{
			bool result = false;
			FtpWebResponse ftpWebResponse = null;
			Stream stream = null;
			FileStream fileStream = null;
			try
			{
				// The local file is created or truncated before the request is made, so a failed
				// download can leave an empty or partial file behind.
				fileStream = new FileStream(localPath + localFileName, FileMode.Create);
				FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(ftpRootURL + ftpPath + ftpFileName));
				ftpWebRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
				ftpWebRequest.UseBinary = true;
				ftpWebRequest.Method = "RETR";
				ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
				stream = ftpWebResponse.GetResponseStream();
				_ = ftpWebResponse.ContentLength;
				int num = 2048;
				byte[] array = new byte[num];
				int num2 = stream.Read(array, 0, num);
				// Stops when the response stream reports 0 bytes.
				while (num2 > 0)
				{
					fileStream.Write(array, 0, num2);
					num2 = stream.Read(array, 0, num);
				}
				result = true;
				return result;
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			finally
			{
				fileStream?.Close();
				stream?.Close();
				ftpWebResponse?.Close();
			}
		}

		public bool fileRename(string ftpPath, string currentFileName, string newFileName)
		{
			bool result = false;
			FtpWebResponse ftpWebResponse = null;
			Stream stream = null;
			try
			{
				FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(ftpRootURL + ftpPath + currentFileName));
				ftpWebRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
				ftpWebRequest.UseBinary = true;
				ftpWebRequest.Method = "RENAME";
				ftpWebRequest.RenameTo = newFileName;
				// The result is true once the server accepts RENAME; the response body is never
				// read.
				ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
				stream = ftpWebResponse.GetResponseStream();
				result = true;
				return result;
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			finally
			{
				stream?.Close();
				ftpWebResponse?.Close();
			}
		}

		public bool fileDelete(string ftpPath, string ftpName)
		{
			bool result = false;
			FtpWebResponse ftpWebResponse = null;
			Stream stream = null;
			StreamReader streamReader = null;
			try
			{
				FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(ftpRootURL + ftpPath + ftpName));
				ftpWebRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
				ftpWebRequest.KeepAlive = false;
				ftpWebRequest.Method = "DELE";
				// The result is true once DELE gets a response; its body is read to the end and
				// discarded.
				ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
				long contentLength = ftpWebResponse.ContentLength;
				stream = ftpWebResponse.GetResponseStream();
				streamReader = new StreamReader(stream);
				_ = string.Empty;
				streamReader.ReadToEnd();
				result = true;
				return result;
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			finally
			{
				streamReader?.Close();
				stream?.Close();
				ftpWebResponse?.Close();
			}
		}

		public bool fileCheckExist(string ftpPath, string ftpName)
		{
			bool result = false;
			WebResponse webResponse = null;
			StreamReader streamReader = null;
			try
			{
				// Lists ftpPath with NLST and compares each line to ftpName exactly and
				// case-sensitively; an empty listing gives false.
				FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(ftpRootURL + ftpPath));
				ftpWebRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
				ftpWebRequest.Method = "NLST";
				ftpWebRequest.KeepAlive = false;
				webResponse = ftpWebRequest.GetResponse();
				streamReader = new StreamReader(webResponse.GetResponseStream());
				string text = streamReader.ReadLine();
				while (text != null)
				{
					if (text == ftpName)
					{
						result = true;
						break;
					}
					text = streamReader.ReadLine();
				}
				return result;
			}
			catch (Exception)
			{
				result = false;
				return result;
			}
			finally
			{
				streamReader?.Close();
				webResponse?.Close();
			}
		}
	}
}
