using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using ValdeTia;

	class Rs232ColorDown
	{
		internal SerialPort Rs232;
		internal int BaudRate;
		internal int buf_len;

		internal static Rs232ColorDown _Instance = null;

		public int Port;
		public int max_value;

		public bool IsRs232Ready;

		//RGB
		public bool SW;
		public int ValueR;
		public int ValueG;
		public int ValueB;
		public int Value;

		/// <summary>
		/// Passing true loads the fields from TrueColorDownLight.ini in the Machine folder under
		/// the startup path, then clamps them. Passing false deletes that file and writes every
		/// field back under the same sections and keys.
		/// </summary>
		internal void Serialize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsReady)
		{
			string filepath = Application.StartupPath + @"\Machine\" + "TrueColorDownLight.ini";
			IniFile File = new IniFile(filepath);

			if (IsReady == true)
			{
				File.Section("Setting");
				File.ReadInt("Port", 1, ref Port);
				File.ReadInt("BaudRate", 115200, ref BaudRate);
				File.ReadInt("MaxValue", 255, ref max_value);

				File.Section("RGB");
				File.ReadBool("SW", false, ref SW);
				File.ReadInt("ValueR", 0, ref ValueR);
				File.ReadInt("ValueG", 0, ref ValueG);
				File.ReadInt("ValueB", 0, ref ValueB);
				File.ReadInt("Value", 0, ref Value);

				// Color.FromArgb throws for channel values outside 0..255, so each channel is
				// clamped to that range.
				if (ValueR <= 0) ValueR = 0;
				if (ValueG <= 0) ValueG = 0;
				if (ValueB <= 0) ValueB = 0;
				if (Value <= 0) Value = 0;
				if (ValueR >= 255) ValueR = 255;
				if (ValueG >= 255) ValueG = 255;
				if (ValueB >= 255) ValueB = 255;
				// Value is capped by MaxValue from the same file, so Value 300 with MaxValue 255
				// becomes 255.
				if (Value >= max_value) Value = max_value;
			}
			else
			{
				File.Delete();

				File.Section("Setting");
				File.WriteInt("Port", Port);
				File.WriteInt("BaudRate", BaudRate);
				File.WriteInt("MaxValue", max_value);

				File.Section("RGB");
				File.WriteBool("SW", SW);
				File.WriteInt("ValueR", ValueR);
				File.WriteInt("ValueG", ValueG);
				File.WriteInt("ValueB", ValueB);
				File.WriteInt("Value", Value);
			}
		}

		public static Rs232ColorDown Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new Rs232ColorDown();
				}

				return _Instance;
			}
		}

		/// <summary>
		/// Gives black while SW is off, so SW false with 10, 20, 30 yields Color.Black.
		/// </summary>
		public Color RGB
		{
			get
			{
				if (SW == true)
				{
					return Color.FromArgb(ValueR, ValueG, ValueB);
				}
				else
				{
					return Color.Black;
				}
			}
		}

		public Rs232ColorDown()
		{
			BaudRate = 115200;
			buf_len = 0;
			Port = 1;
			// max_value stays 0 until Serialize(true) reads it; MaxValue defaults to 255 when the
			// key is absent.
			max_value = 0;

			SW = false;
			ValueR = 0;
			ValueG = 0;
			ValueB = 0;
			Value = 0;
		}
	};
