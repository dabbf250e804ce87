/*
 * Keeps one shared, lazily created store of laser compensation tables: Load reads every .txt table
 * from the Machine\LaserDataCmp folder under the startup path, keeps those that load and pass
 * Check, and reselects the one named in Setting.ini. Save rewrites that folder from memory, and
 * BurnLib selects a table by name and calls Burn on it. CurrentLibItem is the shared selection
 * that Save, BurnLib and Rcord all read, so Load or BurnLib has to run before it holds anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DalleVia_Interface;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    public class LaserCmpData
    {
        private static LaserCmpData _Instance;
        /// <summary>
        /// In-memory tables. Save writes back only what this list holds.
        /// </summary>
        public List<LaserCmpDataLibItem> lib = new List<LaserCmpDataLibItem>();
        /// <summary>
        /// Null means no table is selected. BurnLib and Rcord check for that.
        /// </summary>
        public LaserCmpDataLibItem CurrentLibItem;

        public event Action RcordEvent;

        /// <summary>
        /// Raises RcordEvent only when a handler is attached and a table is selected. Otherwise it
        /// does nothing.
        /// </summary>
        internal void Rcord()
        {
            if (RcordEvent != null)
            {
                if (CurrentLibItem != null)
                {
                    RcordEvent();
                }
            }
        }

        private LaserCmpData()
        {
        }

        public static LaserCmpData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new LaserCmpData();
                }
                return _Instance;
            }
        }

        public void ShowGUI()
        {
            frmLaserCmpData frm = frmLaserCmpData.Instance;
            frm.Show();
            frm.Language();
        }

        public void Load()
        {
            // The selection and the list are reset first, so a missing or empty folder leaves
            // nothing loaded.
            CurrentLibItem = null;
            lib.Clear();

            string datapath = Application.StartupPath + "\\Machine\\LaserDataCmp\\";

            DirectoryInfo TheFolder = null;
            FileInfo[] fileInfo = null;
            try
            {
                TheFolder = new DirectoryInfo(datapath);
                fileInfo = TheFolder.GetFiles();

                // An empty folder or a folder error ends the load with no table selected.
                if (fileInfo == null || fileInfo.Length <= 0) return;
            }
            catch
            {
                return;
            }

            string name="";

            string setpath = datapath + "Setting.ini";
            IniFile settingini = new IniFile(setpath);
            // The table name stored under Setting/FaceName is matched against the loaded file
            // names below.
            settingini.ReadString("Setting", "FaceName", "", out name);

            string filename = "";
            LaserCmpDataLibItem item = null;

            for (int i = 0; i < fileInfo.Length; i++)
            {
                // The extension test ignores case, so "A.TXT" counts, while Setting.ini is
                // skipped.
                if (fileInfo[i].Extension.Trim().ToLower().Equals(".txt"))
                {
                    filename = fileInfo[i].Name;
                    // Drops the four-character ".txt" suffix, so "Wood.txt" becomes "Wood". A file
                    // named only ".txt" gives an empty name and is skipped.
                    filename = filename.Substring(0, filename.Length - 4).Trim();
                    if (filename.Length <= 0) continue;
                   
                    item = new LaserCmpDataLibItem();
                    item.FileName = filename;

                    // Only tables that both load and pass Check enter the list.
                    if (item.Load())
                    {
                        if (item.Check())
                        {
                            lib.Add(item);
                        }
                    }
                }
            }

            for (int i = 0; i < lib.Count; i++)
            {
                try
                {
                    // The first list entry whose name equals the trimmed saved name becomes
                    // current. An exception in this comparison is swallowed, and that entry is
                    // passed over.
                    if (lib[i].FileName.Equals(name.Trim()))
                    {
                        CurrentLibItem = lib[i];
                        break;
                    }
                }
                catch
                {
                }
            }
        }

        public void Save()
        {
            DirectoryInfo TheFolder = null;
            FileInfo[] fileInfo = null;
            string datapath = Application.StartupPath + "\\Machine\\LaserDataCmp\\";
            try
            {
                TheFolder = new DirectoryInfo(datapath);
                fileInfo = TheFolder.GetFiles();
            }
            catch
            {
            }

            // Every file in the folder is deleted, with Hidden and ReadOnly cleared first so the
            // delete can succeed. A file that still fails is skipped silently.
            if (fileInfo != null && fileInfo.Length >= 1)
            {
                foreach (FileInfo theFile in fileInfo)
                {
                    try
                    {
                        File.SetAttributes(theFile.FullName, theFile.Attributes & (~FileAttributes.Hidden) & (~FileAttributes.ReadOnly));
                        File.Delete(theFile.FullName);
                    }
                    catch
                    {
                    }
                }
            }

            string setpath = datapath + "Setting.ini";

            IniFile settingini = new IniFile(setpath);
            // With no current table, an empty name is written, so the next Load selects nothing.
            settingini.WriteString("Setting", "FaceName", (CurrentLibItem == null) ? "" : CurrentLibItem.FileName);

            for (int i = 0; i < lib.Count; i++)
            {
                // Each in-memory table writes its own file again after the folder was emptied.
                lib[i].Save();
            }
        }

        public string BurnLib
        {
            set
            {
                // Clearing the selection first means a name that matches nothing, or fails Check,
                // leaves no table selected and nothing burned.
                CurrentLibItem = null;

                for (int i = 0; i < lib.Count; i++)
                {
                    try
                    {
                        // Picks the first entry with this trimmed name whose Check passes at this
                        // moment, and only that one gets burned.
                        if (lib[i].FileName.Equals(value.Trim()))
                        {
                            if (lib[i].Check())
                            {
                                CurrentLibItem = lib[i];
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (CurrentLibItem == null)
                {
                    return;
                }

                CurrentLibItem.Burn();
            }
            get
            {
                // Reads back the current table's name, or an empty string when none is selected.
                if (CurrentLibItem != null) return CurrentLibItem.FileName;
                return "";
            }
        }
    }
}
