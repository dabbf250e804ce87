/*
 * Holds an 11-point laser compensation table (slot index, L, Z) plus a filter value, stores it as
 * a Unicode text file under the application's Machine\LaserDataCmp folder, and sends it to the
 * controller's laser compensation interface. The constructor takes that interface from the
 * ControlDevice singleton and numbers slots 0–10. Save writes tagged lines that Load parses back
 * into the same slots. Check tests that L and no strictly increase. Burn pushes the filter value
 * and then every point between StartCmpData and EndCmpData.
 */
using System;
using System.IO;
using DalleVia_Interface.CLR;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorriRia
{
    public class LaserCmpDataItem
    {
        public int no;
        public double L;
        public double Z;

        public LaserCmpDataItem()
        {

        }
    }

    public class LaserCmpDataLibItem
    {
        ILaserCompensation g_LaserCompensation;
        ControlDevice g_Device;
        public string FileName = "";
        public LaserCmpDataItem[] CmpData;
        public int FilterValue;

        public LaserCmpDataLibItem()
        {
            g_Device = ControlDevice.Instance;
            g_LaserCompensation = g_Device.g_LaserCompensation;
            this.FilterValue = 0;

            // The table size is fixed at 11. Burn indexes slots 0–10 directly, and Load rejects
            // any index outside 0–10.
            CmpData = new LaserCmpDataItem[11];
            for (int i = 0; i <= 10; i++)
            {
                this.CmpData[i] = new LaserCmpDataItem();
                this.CmpData[i].no = i;
            }
        }

        public bool Check()
        {
            bool ret = true;

            // Compares each slot with the one before it, walking down from the end, and stops at
            // the first failing pair. For example, L values 0, 10, 10 fail at slots 2 and 1. A
            // table of one slot passes.
            for (int i = CmpData.Length - 1; ret && i >= 1; i--)
            {
                ret &= CmpData[i].L > CmpData[i - 1].L && CmpData[i].no > CmpData[i - 1].no;
            }

            return ret;    
        }

        public void Burn()
        {
            // The calls go in this order: filter value, StartCmpData, one SetCmpData per slot,
            // then EndCmpData. The 500 ms pauses block the caller for about 7 seconds in total.
            g_LaserCompensation.FilterValue = FilterValue;
            System.Threading.Thread.Sleep(500);

            g_LaserCompensation.StartCmpData();
            System.Threading.Thread.Sleep(500);

            // Z is sent relative to slot 0, so slot 0 always sends 0. With Z0 = 1.2 and Z5 = 1.5,
            // slot 5 sends about 0.3.
            double zBase = CmpData[0].Z;
            for (int i = 0; i <= 10; i++)
            {
                this.g_LaserCompensation.SetCmpData(CmpData[i].no, CmpData[i].L, CmpData[i].Z - zBase);
                System.Threading.Thread.Sleep(500);
            }

            System.Threading.Thread.Sleep(500);
            g_LaserCompensation.EndCmpData();
        }

        public void Save()
        {
            string filePath = Application.StartupPath + @"\Machine\LaserDataCmp\" + FileName + ".txt";

            FileInfo fi;

            // Clears the read-only and hidden flags and deletes any existing file so that
            // CreateNew below can succeed. Errors here, such as a missing file, are swallowed. If
            // the delete fails, CreateNew throws instead.
            try
            {
                fi = new FileInfo(filePath);
                File.SetAttributes(filePath, fi.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden);
                File.Delete(filePath);
            }
            catch { }

            String sTmp = "";
            FileStream fs = new FileStream(filePath, FileMode.CreateNew);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode);

            sTmp = "N, " + this.FileName;
            sw.WriteLine(sTmp);

            sTmp = "F, " + FilterValue;
            sw.WriteLine(sTmp);

            foreach (LaserCmpDataItem item in this.CmpData)
            {
                // For no = 3, L = 1500, Z = 0.25 this writes "D,  3 ,       1500 ,
                // 0.25000". F0 rounds L to a whole number, which matches Load reading L as an int.
                sTmp = string.Format(CultureInfo.InvariantCulture, "D, {0,2:D0} , {1,10:F0} ,{2,15:F5}", item.no, item.L, item.Z);
                sw.WriteLine(sTmp);
            }

            sw.Flush();
            sw.Close();
        }

        public bool Load()
        {
            string filePath = Application.StartupPath + @"\Machine\LaserDataCmp\" + FileName + ".txt";

            FileStream fs = null;
            StreamReader sr = null;

            try
            {
                // If the file cannot be opened, Load returns false and leaves the table unchanged.
                fs = new FileStream(filePath, FileMode.Open);
            }
            catch
            {
                return false;
            }

            List<String> sline = new List<string>();
            sr = new StreamReader(fs, System.Text.Encoding.Unicode);

            while (!sr.EndOfStream)
                sline.Add(sr.ReadLine());

            sr.Close();

            // A file with fewer than two lines is rejected.
            if (sline.Count <= 1)
                return false;

            string sTmp = "";
            string[] sParams = null;

            double[] nParam = new double[10];
            int[] pos = new int[10];

            LaserCmpDataItem item;

            for (int i = 0; i < sline.Count; i++)
            {
                item = null;

                sTmp = sline[i].Trim();

                if (string.IsNullOrWhiteSpace(sTmp))
                    continue;

                sParams = sTmp.Split(',');
                if (sParams == null)
                    continue;

                if (sParams.Length <= 1)
                    continue;

                // Dispatches on the first character of each line. 'E' lines and unknown tags are
                // ignored. A name mismatch or a malformed F or D line returns false at once, so
                // slots filled earlier in the same pass stay changed.
                switch (sParams[0][0])
                {
                    case 'E':
                        {
                            break;
                        }
                    case 'N':
                        {
                            if (!sParams[1].Trim().Equals(this.FileName))
                                return false;

                            break;
                        }
                    case 'F':
                        {
                            if (!int.TryParse(sParams[1], out pos[1]))
                                return false;
                            else
                                FilterValue = pos[1];

                            break;
                        }
                    case 'D':
                        {
                            if (sParams.Length <= 3)
                                return false;

                            // The default integer parse allows surrounding spaces, so the padded
                            // fields written by Save parse back.
                            if (!int.TryParse(sParams[1], out pos[1]))
                                return false;
                            else
                            {
                                if (pos[1] < 0)
                                    return false;

                                if (pos[1] > 10)
                                    return false;
                            }

                            if (!int.TryParse(sParams[2], out pos[2]))
                                return false;

                            if (!double.TryParse(sParams[3], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out nParam[3]))
                                return false;

                            // Each row goes into the slot named by its own index, so line order
                            // does not matter. Later duplicates overwrite earlier ones, and slots
                            // absent from the file keep their previous values.
                            item = this.CmpData[pos[1]];
                            item.no = pos[1];
                            item.L = pos[2];
                            item.Z = nParam[3];

                            break;
                        }
                }
            }

            // Returns true even when the file has no D lines.
            return true;
        }
    }
}
