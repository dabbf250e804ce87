/*
 * Holds one shared set of surface compensation values, laid out as a grid of x by y points on each
 * of several z layers, and reads and writes it as a comma separated text file. InitTabStruct
 * rebuilds the per-layer tables from the current counts, so it must run after those counts change
 * and before any point is stored. SaveToTxt writes an A, B and C header followed by one D line per
 * point. LoadFromTxt parses the same line kinds, taking the counts from B before it places the D
 * points.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PriveBex
{
	//记录表面补正值
	//表面补正的补正格开始时从工作台上移动利用面取的限制值(X，Y)Stepper的起始位置是从前部左侧开始的第一次命令轴向位置的坐标，并减去表面取点长度的值 
	//各补正格之间的间距(X,Y)大部分时候其值等于表面取点值
	// Z起始高度
	public partial class MultiLayerSfcCmp
	{
		public uint MachineNo = 12345678;   ///机床编码
		public bool IsEnable;
		public bool IsStatus;

		public uint ModelNo;               ///补正文件录入的模型编号
		public uint ModelSize;             ///补正文件录入的模型分辨率


		/// <summary>
		/// The defaults give a 3 by 3 grid on 3 layers, 10 apart, starting at z -10, and the
		/// private constructor builds tables for these counts.
		/// </summary>
		public int x_point_count = 3;//x方向上的点数
		public int y_point_count = 3;//y方向的点数
		public int z_heigt_count = 3;//z方向上的高度层数

		public double temperature;//温度

		public double x_pitch = 10;//x方向上的点距
		public double y_pitch = 10;//y方向上的点距
		public double z_heigt_pitch = 10;//z方向上的层厚
		public double z_start = -10;//起始的z位置

		/// <summary>
		/// Holds one entry per z layer, and each layer's tab is indexed [x, y].
		/// </summary>
		public OneleLayerSurfaceComp[] lib;

		private static MultiLayerSfcCmp _Instance;

		private MultiLayerSfcCmp()
		{
			InitTabStruct();
		}
		
		/// <summary>
		/// 获取当前上下文实例
		/// </summary>
		public static MultiLayerSfcCmp Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new MultiLayerSfcCmp();
				}
				return _Instance;
			}
		}

		public void InitTabStruct()
		{
			// The table is square, sized by the larger count plus two, so 3 by 5 points give a 7
			// by 7 table and every index below either count fits.
			int MaxPointCount = x_point_count > y_point_count ? x_point_count : y_point_count; 
			MaxPointCount += 2;

			//初始补正值表
			lib = new OneleLayerSurfaceComp[z_heigt_count];
			// Replaces lib entirely, which discards any values loaded before.
			for(int z = 0; z < z_heigt_count; z++)
			{
				lib[z] = new OneleLayerSurfaceComp();
				lib[z].tab = new SfcPoint[MaxPointCount, MaxPointCount];
				for (int y = 0; y < MaxPointCount; y++)
				{
					for (int x = 0; x < MaxPointCount; x++)
					{
						lib[z].tab[x, y] = new SfcPoint();
					}
				}
			}
		}

		public bool SaveToTxt(string strFileName)
		{
			List<string> ls = new List<string>();
			string strLine = "";

			//写入机床编号
			strLine = string.Format("A ,{0,8:D0},{1,2:D1},{2,2:D0}", MachineNo, ModelNo, ModelSize);
			// Split on commas, the A line gives the four fields from which LoadFromTxt reads
			// MachineNo, ModelNo and ModelSize.
			ls.Add(strLine);
			// The B line splits into eight fields and the C line into two, which are the exact
			// field counts the loader filters on.
			strLine = string.Format(CultureInfo.InvariantCulture, "B ,  {0,4:D0} ,     {1,4:D0} ,    {2,4:D0} ,     {3,12:F5} ,    {4,12:F5} ,     {5,12:F5} ,    {6,12:F5}", x_point_count, y_point_count, z_heigt_count, x_pitch, y_pitch, z_heigt_pitch, z_start);
			ls.Add(strLine);
			strLine = string.Format(CultureInfo.InvariantCulture, "C ,  {0,1:F5} ", temperature);//写入温度
			ls.Add(strLine);
			for(int z = 0; z < z_heigt_count; z++)
			{
				// 处理Y
				for(int y = 0; y < y_point_count; y++)
				{
					for(int x = 0; x < x_point_count; x++)
					{
						// Layers come outermost, then y, then x, with one six-field D line per
						// point that carries its own indices, so a 3 by 3 by 3 grid writes 27 D
						// lines.
						strLine = string.Format(CultureInfo.InvariantCulture, "D ,  {0,4:D0} ,     {1,4:D0} ,    {2,4:D0} ,     {3,12:F5} ,    {4,12:F5}", x, y, z, lib[z].tab[x, y].X, lib[z].tab[x, y].Y);
						ls.Add(strLine);
					}
				}
			}


			//这里保存文件
			return SaveFile(ls, strFileName);
		}

		/// <summary>
		/// 保存文件，仅实现业务逻辑，异常处理交给上层
		/// </summary>
		private bool SaveFile(List<string> ls, string strFileName)
		{
			try
			{
				//如果目标文件是只读属性，文件被设置为只读属性会影响删除文件，其会提示需要system权限，不是管理员权限
				FileInfo fileInfo = new FileInfo(strFileName);
				// Read-only and hidden flags are cleared so the delete can proceed. Any failure
				// here, such as a missing file, is ignored because FileMode.Create replaces the
				// file anyway.
				File.SetAttributes(strFileName, fileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
				File.Delete(strFileName);
			}
			catch { }
			FileStream fs;
			StreamWriter sw;

			fs = null;
			sw = null;
			try
			{
				// Only a failure to open the stream returns false, while errors during writing
				// reach the caller.
				fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
			}
			catch
			{
				return false;
			}
			sw = new StreamWriter(fs, Encoding.Default);

			foreach (string sLine in ls)
			{
				sw.WriteLine(sLine);
			}

			sw.Close();
			fs.Close();
			return true;
		}

		public bool LoadFromTxt(string strFileName)
		{
			// The tables are reset first, but if a later check fails, header fields such as
			// MachineNo may already have been overwritten.
			InitTabStruct();

			string[] strFileLine = null;

			// LoadFile returns true even when reading fails and leaves the array null, which the
			// next check catches.
			if(!LoadFile(strFileName, out strFileLine))
			{
				return false;
			}

			if(strFileLine == null || strFileLine.Length < 2)
			{
				return false;
			}

			// Each line is trimmed and kept only if it is longer than four characters and passes
			// CheckStrLine. The query is deferred, so every Count and every later query enumerates
			// it again.
			var linesQuery =
				from strline in strFileLine
				let line = strline.Trim()
				where (!string.IsNullOrWhiteSpace(line) && line.Length > 4 && CheckStrLine(line))//先过滤掉空行
				select line;

			if(linesQuery.Count() < 5)
				return false;
			

			var fileQury =
				from line in linesQuery
				let arrFileData = line.Split(',')	//拆分数据
				where arrFileData != null
				where (arrFileData.Length == 2 || arrFileData.Length == 4) //第一个关键字的个数
				where arrFileData[0].Trim()[0] == 'A'  //筛选A
				select arrFileData;

			// Exactly one A line with two or four fields is required. The two-field form sets only
			// MachineNo, and UInt32.Parse throws on malformed text instead of returning false.
			if (fileQury.Count() != 1)
				return false;
			string[] arrRes = fileQury.ToArray()[0];
			if (arrRes.Length == 2)
			{
				MachineNo = UInt32.Parse(arrRes[1].Trim());
			}
			else
			{
				MachineNo = UInt32.Parse(arrRes[1].Trim());
				ModelNo = UInt32.Parse(arrRes[2].Trim());
				ModelSize = UInt32.Parse(arrRes[3].Trim());
			}

			var BfileQury =//解析出B项
				from line in linesQuery
				let arrFileData = line.Split(',')
				where arrFileData != null
				where (arrFileData.Length == 8) //第一个关键字的个数
				where arrFileData[0].Trim()[0] == 'B'//B
				select new
				{
					flg = arrFileData[0].Trim()[0],
					x_point_count = int.Parse(arrFileData[1]),
					y_point_count = int.Parse(arrFileData[2]),
					z_z_heigt_count = int.Parse(arrFileData[3]),
					x_pitch = double.Parse(arrFileData[4], CultureInfo.InvariantCulture),
					y_pitch = double.Parse(arrFileData[5], CultureInfo.InvariantCulture),
					z_heigt_pitch = double.Parse(arrFileData[6], CultureInfo.InvariantCulture),
					z_start = double.Parse(arrFileData[7], CultureInfo.InvariantCulture),
				};

			if (BfileQury.Count() != 1)
				return false;

			var FrAry = BfileQury.ToArray()[0];
			// Counts must be positive, and their product, computed as a long so it cannot overflow
			// an int, may not exceed the number of filtered lines.
			if (FrAry.x_point_count <= 0 || FrAry.y_point_count <= 0 || FrAry.z_z_heigt_count <= 0)
				return false;
			//每个格点都需要一行D项，点数不可能超过文件中的行数
			if ((long)FrAry.x_point_count * FrAry.y_point_count * FrAry.z_z_heigt_count > linesQuery.Count())
				return false;
			x_point_count = FrAry.x_point_count;
			y_point_count = FrAry.y_point_count;
			z_heigt_count = FrAry.z_z_heigt_count;

			x_pitch = FrAry.x_pitch;
			y_pitch = FrAry.y_pitch;
			z_heigt_pitch = FrAry.z_heigt_pitch;
			z_start = FrAry.z_start;

			// The tables are rebuilt because the counts just changed, and the D range checks below
			// also use the new counts.
			InitTabStruct();

			var PSfileQury =//解析出C项，即温度
				from line in linesQuery
				let arrFileData = line.Split(',')
				where arrFileData != null
				where (arrFileData.Length == 2) //第一个关键字的个数
				where arrFileData[0].Trim()[0] == 'C'//C
				select new
				{
					flg = arrFileData[0].Trim()[0],
					Temperature = double.Parse(arrFileData[1], CultureInfo.InvariantCulture),
				};
			if (PSfileQury.Count() != 1)
				return false;

			var PSAry = PSfileQury.ToArray()[0];
			temperature = PSAry.Temperature;

			InitTabStruct();

			var RfileQury =//解析出D项
				from line in linesQuery
				let arrFileData = line.Split(',')
				where arrFileData != null
				where (arrFileData.Length == 6) //第一个关键字的个数
				where arrFileData[0].Trim()[0] == 'D'//D
				where int.Parse(arrFileData[1]) >= 0 && int.Parse(arrFileData[1]) < x_point_count
				where int.Parse(arrFileData[2]) >= 0 && int.Parse(arrFileData[2]) < y_point_count
				where int.Parse(arrFileData[3]) >= 0 && int.Parse(arrFileData[3]) < z_heigt_count//z设置为整体高度
				select new
				{
					flg = arrFileData[0].Trim()[0],
					x_no = int.Parse(arrFileData[1]),
					y_no = int.Parse(arrFileData[2]),
					z_no = int.Parse(arrFileData[3]),
					x_start = double.Parse(arrFileData[4], CultureInfo.InvariantCulture),
					y_start = double.Parse(arrFileData[5], CultureInfo.InvariantCulture),
				};
			// The D count must equal the grid size, for example 4 for a 2 by 2 by 1 grid.
			// Duplicated indices still count, so the later duplicate overwrites the earlier one
			// and some point keeps its default.
			if (RfileQury.Count() != x_point_count * y_point_count * z_heigt_count)
				return false;

			var ResAryAll = RfileQury.ToArray();
			//重新保存文件数据
			int x = 0, y = 0, z = 0;
			// Each value is placed by the indices on its own line, so D lines may appear in any
			// order.
			for (int i = 0; i < ResAryAll.Length; i++)
			{
				//索引
				x = ResAryAll[i].x_no;
				y = ResAryAll[i].y_no;
				z = ResAryAll[i].z_no;
				
				lib[z].tab[x, y].X = ResAryAll[i].x_start;
				lib[z].tab[x, y].Y = ResAryAll[i].y_start;
			}

			return true;//加载文件成功

		}

		private bool LoadFile(string strFileName, out string[] FileLine)
		{
			FileLine = null;
			try
			{
				FileLine = File.ReadAllLines(strFileName, Encoding.Default);
			}
			catch
			{
			}
			return true;
		}

		/// <summary>
		/// Allows only space, comma, minus, dot, digits and the letters A to D, so a plus sign or
		/// an exponent such as 1E-3 rejects the whole line.
		/// </summary>
		private bool CheckStrLine(string strLine)
		{
			bool flg = true;//正确
			for(int i=0; flg && i < strLine.Length; i++)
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
					case 'A':
					case 'B':
					case 'C':
					case 'D':
						break;
					default:
						flg = false;
						break;
				}
			}
			return flg;
		}
	}
}
