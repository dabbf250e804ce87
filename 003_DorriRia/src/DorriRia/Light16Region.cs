/*
 * Keeps one shared set of lamp levels and sends it to the ControlDevice lamp through three calls:
 * Set_All_8Region, SetDown and Coaxial_LightUpValue. The levels are up, down and coaxial, plus
 * inner and outer per-index on/off flags with levels. The single instance is created on first use
 * of Instance; its constructor gets the lamp and loads Machine\Light16Region.xml under the startup
 * folder. It writes defaults when that file is absent or unusable. Open sends the stored state and
 * starts a 50 ms timer that sends whichever group cmd_type names; Close saves, stops the timer and
 * sends zeroed levels.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DorriRia
{
    //------------------------------------------------------------------
    /// <summary>
    /// 16路電源管理 
    /// </summary>
    //------------------------------------------------------------------
    public class Light16Region
    {
        #region "*** Properties ***"

        public event Action ReleaseFocus;
        internal int LangID = 0;
        /// <summary>
        /// Window position, saved with the lamp settings and clamped by CheckVal to the primary
        /// screen minus a 100 pixel margin.
        /// </summary>
        internal int x_frm_pos;
        internal int y_frm_pos;
        /// <summary>
        /// When true, SendDown and SendAll start frm16Region.Instance.GUI on a new thread before
        /// sending to the lamp.
        /// </summary>
        internal bool IsUpdateGUI = false;

        public bool IsUpOpen = false;
        public int UpVal;

        public bool IsDownOpen = false;
        public int DownVal;

        public bool IsCoaxialOpen = false;
        public int CoaxialVal = 0;

        public bool[] IsInOpen = new bool[10];
        public int[] InVal = new int[10];

        public bool[] IsOutOpen = new bool[10];
        public int[] OutVal = new int[10];

        #endregion

        #region "*** members ***"

        internal void OnReleaseFocus()
        {
            if (ReleaseFocus != null)
                ReleaseFocus();
        }

        /// <summary>
        /// Picks the group the timer callback sends on its next tick: 0 sends the regions, 1 the
        /// down light, 2 the coaxial light, and any other value sends nothing.
        /// </summary>
        internal int cmd_type = -1;
        DalleVia_Interface.CLR.ILamp g_Light = null;

        System.Threading.Timer sendTimer = null;

        private string DataSetName = "Light16Region";
        private string TableName = "Setting";
        private string XmlFileName = "";
        #endregion

        #region "*** Light16Region ***"
        private Light16Region()
        {
            //初始化 Device
            g_Light = DalleVia_Interface.CLR.ControlDevice.Instance.g_Lamp;

            // Created stopped (infinite due time and period) so nothing is sent before Open starts
            // it.
            sendTimer = new System.Threading.Timer(new TimerCallback(SendCMD), null, Timeout.Infinite, Timeout.Infinite);
            //init xml for lamp
            InitXML();
        }

        private static Light16Region _Instance;
        /// <summary>
        /// The first access builds the instance, and that reads the settings file or creates it
        /// with defaults.
        /// </summary>
        public static Light16Region Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new Light16Region();
                }
                return _Instance;
            }
        }

        #endregion

        #region "*** functions ***"

        public void Open()
        {
            g_Light.Set_All_8Region(IsInOpen, InVal, IsOutOpen, OutVal);
            g_Light.SetDown(IsDownOpen, DownVal);
            g_Light.Coaxial_LightUpValue(IsCoaxialOpen, CoaxialVal);
            // A due time of 0 runs SendCMD at once, then every 50 ms on a thread-pool thread until
            // Close stops it.
            sendTimer.Change(0, 50);
        }

        public void Close()
        {
            // Saving comes before the fields are reset, so the file keeps the levels that were in
            // use, not the zeros sent below.
            SaveXML();
            sendTimer.Change(Timeout.Infinite, Timeout.Infinite);

            IsUpOpen = false;
            IsDownOpen = true;
            IsCoaxialOpen = false;
            UpVal = 0;
            DownVal = 0;
            CoaxialVal = 0;

            for (int i = 0; i < 9; i++)
            {
                IsInOpen[i] = false;
                IsOutOpen[i] = false;
                InVal[i] = 0;
                OutVal[i] = 0;
            }

            g_Light.Set_All_8Region(IsInOpen, InVal, IsOutOpen, OutVal);
            g_Light.SetDown(IsDownOpen, DownVal);
            g_Light.Coaxial_LightUpValue(IsCoaxialOpen, CoaxialVal);
        }

        /// <summary>
        /// Turns every group off except the down light and gives it the requested level after
        /// clamping; for example, SendDown(1500) sends DownVal 1023.
        /// </summary>
        public void SendDown(int down)
        {
            IsUpOpen = false;
            UpVal = 0;
            IsDownOpen = true;
            DownVal = down;
            IsCoaxialOpen = false;
            CoaxialVal = 0;

            for (int i = 0; i < 9; i++)
            {
                IsInOpen[i] = false;
                IsOutOpen[i] = false;
                InVal[i] = 0;
                OutVal[i] = 0;
            }

            CheckVal();

            if (IsUpdateGUI) { new Thread(frm16Region.Instance.GUI).Start(); }
            g_Light.Set_All_8Region(IsInOpen, InVal, IsOutOpen, OutVal);
            g_Light.SetDown(IsDownOpen, DownVal);
            g_Light.Coaxial_LightUpValue(IsCoaxialOpen, CoaxialVal);
        }
        /// <summary>
        /// Clamps the current fields, then sends all three groups directly rather than waiting for
        /// the timer.
        /// </summary>
        public void SendAll()
        {
            CheckVal();

            if (IsUpdateGUI) { new Thread(frm16Region.Instance.GUI).Start(); }
            g_Light.Set_All_8Region(IsInOpen, InVal, IsOutOpen, OutVal);
            g_Light.SetDown(IsDownOpen, DownVal);
            g_Light.Coaxial_LightUpValue(IsCoaxialOpen, CoaxialVal);
        }

        public void ShowGUI(int LangID)
        {
            this.LangID = LangID;
            frm16Region.Instance.Show();
          
        }
        #endregion



        #region "*** private functions ***"
        /// <summary>
        /// Runs on the timer thread; each tick sends at most one group.
        /// </summary>
        private void SendCMD(object obj)
        {
            switch (cmd_type)
            {
                default: break;
                case 0:
                    g_Light.Set_All_8Region(IsInOpen, InVal, IsOutOpen, OutVal); break;
                case 1:
                    g_Light.SetDown(IsDownOpen, DownVal); break;
                case 2:
                    g_Light.Coaxial_LightUpValue(IsCoaxialOpen, CoaxialVal); break;
            }

            // Reset after every tick, so a group is sent once per setting of cmd_type and not
            // repeated every 50 ms.
            cmd_type = -1;
        }
        #endregion

        #region "*** Read/Write XML ***"

        private void InitXML()
        {
            DataSetName = "Light16Region";
            TableName = "Setting";

            string path = Application.StartupPath + "\\Machine\\";
            XmlFileName = path + DataSetName + ".xml";
            try { Directory.CreateDirectory(path); }
            catch { }
            LoadXML();
        }

        private void InitVal()
        {
            // Defaults: window at 100,100 and every light on at 512, halfway through the 0 to 1023
            // range that CheckVal allows.
            x_frm_pos = 100;
            y_frm_pos = 100;

            IsUpOpen = true;
            UpVal = 512;

            IsDownOpen = true;
            DownVal = 512;

            IsCoaxialOpen = true;
            CoaxialVal = 512;

            for (int i = 0; i < 9; i++)
            {
                IsInOpen[i] = true;
                IsOutOpen[i] = true;
                InVal[i] = 512;
                OutVal[i] = 512;
            }
        }

        /// <summary>
        /// Levels are clamped to 0..1023 and the window position to 0..(screen size - 100). On a
        /// 1920x1080 screen, x_frm_pos 2000 becomes 1820 and y_frm_pos -5 becomes 0.
        /// </summary>
        private void CheckVal()
        {
            Rectangle s = Screen.PrimaryScreen.Bounds;
            int max_x = s.Width - 100;
            int max_y = s.Height - 100;

            if (x_frm_pos <= 0) { x_frm_pos = 0; }
            else if (x_frm_pos >= max_x) { x_frm_pos = max_x; }

            if (y_frm_pos <= 0) { y_frm_pos = 0; }
            else if (y_frm_pos >= max_y) { y_frm_pos = max_y; }

            if (UpVal <= 0) { UpVal = 0; }
            else if (UpVal >= 1023) { UpVal = 1023; }

            if (DownVal <= 0) { DownVal = 0; }
            else if (DownVal >= 1023) { DownVal = 1023; }

            if (CoaxialVal <= 0) { CoaxialVal = 0; }
            else if (CoaxialVal >= 1023) { CoaxialVal = 1023; }

            for (int i = 0; i < 9; i++)
            {
                if (InVal[i] <= 0) { InVal[i] = 0; }
                else if (InVal[i] >= 1023) { InVal[i] = 1023; }
                if (OutVal[i] <= 0) { OutVal[i] = 0; }
                else if (OutVal[i] >= 1023) { OutVal[i] = 1023; }
            }
        }

        /// <summary>
        /// Reads by position, not by key, so the order must match SaveValue: 2 window values, 3
        /// on/off and level pairs, then 9 inner and 9 outer pairs, 44 rows in all. Fewer rows give
        /// the defaults. Text that does not parse becomes 0.
        /// </summary>
        private void LoadValue(List<string[]> ls)
        {
            int i = 0;
            int LoadedCount = ls.Count;
            if (LoadedCount < 44) { InitVal(); return; }

            string[] keys = new string[LoadedCount];
            int[] Vals = new int[LoadedCount];
            string[] item = null;

            //loading data
            for (i = 0; i < LoadedCount; i++)
            {
                item = ls[i];
                Vals[i] = 0;
                keys[i] = item[0];
                int.TryParse(item[1], out Vals[i]);
            }

            i = 0;

            x_frm_pos = Vals[i++];
            y_frm_pos = Vals[i++];

            // Only a stored 1 counts as on; 0, 2, -1 or unparsable text all read as off.
            IsUpOpen = (Vals[i++] == 1) ? true : false;
            UpVal = Vals[i++];

            IsDownOpen = (Vals[i++] == 1) ? true : false;
            DownVal = Vals[i++];

            IsCoaxialOpen = (Vals[i++] == 1) ? true : false;
            CoaxialVal = Vals[i++];

            for (int j = 0; j < 9; j++)
            {
                IsInOpen[j] = (Vals[i++] == 1) ? true : false;
                InVal[j] = Vals[i++];
            }

            for (int j = 0; j < 9; j++)
            {
                IsOutOpen[j] = (Vals[i++] == 1) ? true : false;
                OutVal[j] = Vals[i++];
            }
        }

        /// <summary>
        /// Writes exactly the 44 rows, in the order LoadValue reads them back: 2 position rows, 6
        /// up/down/coaxial rows, then 18 inner and 18 outer rows. Flags are stored as "1" or "0".
        /// </summary>
        private void SaveValue(List<string[]> ls)
        {
            ls.Clear();
            string s_name = "";
            string s_val = "";

            s_name = "x_frm_pos";
            s_val = x_frm_pos.ToString();
            ls.Add(new string[] { s_name, s_val });

            s_name = "y_frm_pos";
            s_val = y_frm_pos.ToString();
            ls.Add(new string[] { s_name, s_val });



            s_name = "IsUpOpen";
            s_val = IsUpOpen ? "1" : "0";
            ls.Add(new string[] { s_name, s_val });

            s_name = "UpVal";
            s_val = UpVal.ToString();
            ls.Add(new string[] { s_name, s_val });

            s_name = "IsDownOpen";
            s_val = IsDownOpen ? "1" : "0";
            ls.Add(new string[] { s_name, s_val });

            s_name = "DownVal";
            s_val = DownVal.ToString();
            ls.Add(new string[] { s_name, s_val });

            s_name = "IsCoaxialOpen";
            s_val = IsCoaxialOpen ? "1" : "0";
            ls.Add(new string[] { s_name, s_val });

            s_name = "CoaxialVal";
            s_val = CoaxialVal.ToString();
            ls.Add(new string[] { s_name, s_val });

            for (int j = 0; j < 9; j++)
            {
                s_name = "IsInOpen" + j.ToString();
                s_val = IsInOpen[j] ? "1" : "0";
                ls.Add(new string[] { s_name, s_val });

                s_name = "InVal" + j.ToString();
                s_val = InVal[j].ToString();
                ls.Add(new string[] { s_name, s_val });
            }

            for (int j = 0; j < 9; j++)
            {
                s_name = "IsOutOpen" + j.ToString();
                s_val = IsOutOpen[j] ? "1" : "0";
                ls.Add(new string[] { s_name, s_val });

                s_name = "OutVal" + j.ToString();
                s_val = OutVal[j].ToString();
                ls.Add(new string[] { s_name, s_val });
            }
        }

        public void SaveXML()
        {
            // Clamping first means the file only holds values that are already in range.
            CheckVal();
            List<string[]> ls = new List<string[]>();
            SaveValue(ls);

            // The old file is deleted before the new one is written, so if WriteXml fails there is
            // no file and the next LoadXML falls back to defaults.
            Delete();
            DataSet ds = CreateDataSet();
            DataTable dt = GetDataTable(ds);
            List_to_DataTable(ls, dt);
            try { ds.WriteXml(XmlFileName); }
            catch { }
        }

        /// <summary>
        /// Any file that can't be read, has no table named Setting or has fewer than two columns
        /// counts as missing. In that case defaults are set and saved at once.
        /// </summary>
        public void LoadXML()
        {
            DataSet ds = LoadDataSet();
            DataTable dt = GetDataTable(ds);
            List<string[]> ls = new List<string[]>();

            if (dt == null)
            {
                //init value and write to file
                InitVal();
                Delete();
                SaveXML();
                return;

            }
            DataTable_to_List(dt, ls);
            LoadValue(ls);
            // Clamps values loaded from the file, since hand-edited numbers may be out of range.
            CheckVal();
        }

        /// <summary>
        /// Archive and read-only are cleared so that a read-only file can still be removed; errors
        /// such as a missing file are swallowed.
        /// </summary>
        private void Delete()
        {
            FileInfo fi = null;
            try
            {
                fi = new FileInfo(XmlFileName);
                fi.Attributes = fi.Attributes & ~FileAttributes.Archive;
                fi.Attributes = fi.Attributes & ~FileAttributes.ReadOnly;
                File.SetAttributes(XmlFileName, fi.Attributes);
                File.Delete(XmlFileName);
            }
            catch { }
        }

        /// <summary>
        /// Builds one table with two string columns, Name and Value. WriteXml uses DataSetName as
        /// the root element and TableName as the element name for each row.
        /// </summary>
        private DataSet CreateDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Type strType = "".GetType();
            DataColumn dc_name = new DataColumn("Name", strType);
            DataColumn dc_value = new DataColumn("Value", strType);

            ds.Tables.Add(dt);
            dt.Columns.Add(dc_name);
            dt.Columns.Add(dc_value);

            ds.DataSetName = DataSetName;
            dt.TableName = TableName;

            return ds;
        }

        /// <summary>
        /// Returns null when reading throws or yields no table, which LoadXML then treats as a
        /// missing file.
        /// </summary>
        private DataSet LoadDataSet()
        {
            DataSet ds = new DataSet();

            bool res = false;
            try
            {
                res = false;
                ds.ReadXml(XmlFileName);
                res = ds.Tables.Count >= 1;
            }
            catch { }

            if (res) { return ds; }
            else { return null; }
        }

        /// <summary>
        /// The table is looked up by name, so a file whose rows use another element name is treated
        /// as unusable.
        /// </summary>
        private DataTable GetDataTable(DataSet ds)
        {
            if (ds == null || ds.Tables.Count <= 0) { return null; }


            DataTable dt = ds.Tables[TableName];
            if (dt != null && dt.Columns.Count >= 2) { return dt; }
            return null;
        }

        private void List_to_DataTable(List<string[]> ls, DataTable dt)
        {
            // An empty list or a table with fewer than two columns adds nothing.
            if (dt == null || dt.Columns.Count <= 1) { return; }
            if (ls.Count <= 0) { return; }

            DataRow dr = null;
            int LoadedCount = ls.Count;
            string[] item = null;
            for (int i = 0; i < LoadedCount; i++)
            {
                dr = dt.NewRow();
                item = ls[i];
                // Only the first two entries of each pair are copied, into the Name and Value
                // columns by position.
                dr[0] = item[0];
                dr[1] = item[1];
                dt.Rows.Add(dr);
            }
        }

        private void DataTable_to_List(DataTable dt, List<string[]> ls)
        {
            ls.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // An empty cell gives an empty string, which LoadValue then parses as 0.
                ls.Add(new string[] { dr[0].ToString(), dr[1].ToString() });
            }
        }
        #endregion

    }
}
