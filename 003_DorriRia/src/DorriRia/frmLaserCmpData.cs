/*
 * Edits an eleven-row table of laser-reading and Z-axis pairs for the selected entry of a shared
 * compensation library, and sends settings to the laser compensation device. A 10 ms timer mirrors
 * the live Z position (real_data[2]) and the live laser reading into the top labels, and the
 * import buttons copy those same live readings into one row of the current library item. Typed
 * values reach the item's CmpData only through txtLaserRawVlue_KeyUp, either one box on Enter or
 * every box at once when Save or Write calls it with null arguments. Add, Delete and the combo box
 * change CurrentLibItem and then refill the boxes from it through txtLaserRawVlue_UpdDate. Write
 * checks the item and runs Burn on a background thread, marshalling status text back to the
 * window.
 */
using System;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using System.Threading;

namespace DorriRia
{
    public partial class frmLaserCmpData : Form
    {
        /// <summary>
        /// Filled in frmLaserCmpData_Load from the shared singletons; every handler reads them, so
        /// they stay null until Load has run.
        /// </summary>
        LaserCmpData g_LaserCmpData;
        ILaserCompensation g_LaserCompensation;
        ControlDevice g_Device;

        /// <summary>
        /// One window at a time: Instance builds the form on first use, and FormClosing sets this
        /// back to null so the next access after a close builds a fresh form instead of returning a
        /// closed one.
        /// </summary>
        private static frmLaserCmpData _Instance = null;
        private frmLaserCmpData()
        {
            InitializeComponent();
        }

        public static frmLaserCmpData Instance
        {
            get { if (_Instance == null) { _Instance = new frmLaserCmpData(); } return _Instance; }
        }

        /// <summary>
        /// Shows the device's raw flag and offset, then enables the parameter group only if
        /// CurrentLibItem matches a library entry by FileName.
        /// </summary>
        private void frmLaserCmpData_Load(object sender, EventArgs e)
        {
            g_Device = ControlDevice.Instance;
            g_LaserCompensation = g_Device.g_LaserCompensation;
            g_LaserCmpData = LaserCmpData.Instance;

            chb激光原始数据.Checked = g_LaserCompensation.IsRaw;
            // "{0,1:F5}" means at least one character wide with five decimals, so an offset of
            // 0.25 is shown as "0.25000".
            txt偏移量.Text = string.Format("{0,1:F5}", g_LaserCompensation.OffsetValue);

            // Disabled first so that with no current item, or one whose FileName matches no entry,
            // the row boxes cannot be edited.
            grbPar.Enabled = false;
            // The null check sits in the loop condition, so with no current item the body never
            // runs; the first entry whose FileName matches wins.
            for (int Index = 0; ((g_LaserCmpData.CurrentLibItem != null) && (Index < g_LaserCmpData.lib.Count)); Index++)
            {
                if (g_LaserCmpData.CurrentLibItem.FileName.Equals(g_LaserCmpData.lib[Index].FileName))
                {
                    // Refills the combo items before SelectedIndex is set below; the refill clears
                    // the list, so setting the index first would be lost.
                    txtLaserRawVlue_UpdDate();
                    grbPar.Enabled = true;
                    cbx材料表面表.SelectedIndex = Index;
                    break;
                }
            }
        }

        private void frmLaserCmpData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the static reference lets Instance create a new window next time.
            _Instance = null;
        }

        /// <summary>
        /// Copies the live Z position and laser reading into the row whose Import button was
        /// clicked, both into CmpData[No] and into that row's two boxes.
        /// </summary>
        private void btnImPortValue_Click(object sender, EventArgs e)
        {
            int No = 0;
            double z = g_Device.real_data[2];
            double l = g_LaserCompensation.LaserValue;
            TextBox LValue = null;
            TextBox ZValue = null;

            // Only a present, open, in-range laser in raw mode gives a reading worth storing; in
            // any other state the click changes nothing.
            if (!g_LaserCompensation.IsExst || !g_LaserCompensation.IsOpen || g_LaserCompensation.IsOver || !g_LaserCompensation.IsRaw)
            {
                return;
            }

            // The sender is matched against the eleven buttons to pick the row number and its two
            // boxes.
            if (btnImPortValue0 == sender)
            {
                No = 0;
                LValue = txtLaserRawVlue0;
                ZValue = txtZValue0;
            }
            else if (btnImPortValue1 == sender)
            {
                No = 1;
                LValue = txtLaserRawVlue1;
                ZValue = txtZValue1;
            }
            else if (btnImPortValue2 == sender)
            {
                No = 2;
                LValue = txtLaserRawVlue2;
                ZValue = txtZValue2;
            }
            else if (btnImPortValue3 == sender)
            {
                No = 3;
                LValue = txtLaserRawVlue3;
                ZValue = txtZValue3;
            }
            else if (btnImPortValue4 == sender)
            {
                No = 4;
                LValue = txtLaserRawVlue4;
                ZValue = txtZValue4;
            }
            else if (btnImPortValue5 == sender)
            {
                No = 5;
                LValue = txtLaserRawVlue5;
                ZValue = txtZValue5;
            }
            else if (btnImPortValue6 == sender)
            {
                No = 6;
                LValue = txtLaserRawVlue6;
                ZValue = txtZValue6;
            }
            else if (btnImPortValue7 == sender)
            {
                No = 7;
                LValue = txtLaserRawVlue7;
                ZValue = txtZValue7;
            }
            else if (btnImPortValue8 == sender)
            {
                No = 8;
                LValue = txtLaserRawVlue8;
                ZValue = txtZValue8;
            }
            else if (btnImPortValue9 == sender)
            {
                No = 9;
                LValue = txtLaserRawVlue9;
                ZValue = txtZValue9;
            }
            else if (btnImPortValue10 == sender)
            {
                No = 10;
                LValue = txtLaserRawVlue10;
                ZValue = txtZValue10;
            }

            // Row No is written straight into the current library item, so the stored values
            // change without pressing Save.
            LaserCmpDataItem item = g_LaserCmpData.CurrentLibItem.CmpData[No];
            item.no = No;
            item.L = l;
            item.Z = z;

            // The laser value is shown with no decimals, e.g. 1234.6 becomes "1235", which keeps
            // it readable by the int.TryParse in txtLaserRawVlue_KeyUp; Z keeps five decimals.
            LValue.Text = string.Format("{0,1:F0}", l);
            ZValue.Text = string.Format("{0,1:F5}", z);
        }

        /// <summary>
        /// Runs every 10 ms: Z is always shown, while the laser label is blank when the device is
        /// missing or closed and dashes when the reading is over range.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            double z = g_Device.real_data[2];
            double l = g_LaserCompensation.LaserValue;

            labZValue.Text = string.Format("{0,1:F5}", z);
            if (g_LaserCompensation.IsExst && g_LaserCompensation.IsOpen)
            {
                if (g_LaserCompensation.IsOver)
                {
                    labLValue.Text = "---------";
                }
                else
                {
                    // Raw readings show as whole numbers and compensated ones with three decimals,
                    // e.g. 1234.5678 gives "1235" raw or "1234.568" otherwise.
                    labLValue.Text = string.Format(g_LaserCompensation.IsRaw ? "{0,1:F0}" : "{0,1:F3}", l);
                }
            }
            else { labLValue.Text = ""; }
        }

        private void chb激光原始数据_Click(object sender, EventArgs e)
        {
            // The box is set from the device flag after toggling, so it always shows the state
            // IsRaw actually ends in rather than the click's own toggle; import works only while
            // this flag is on.
            g_LaserCompensation.IsRaw = !g_LaserCompensation.IsRaw;
            chb激光原始数据.Checked = g_LaserCompensation.IsRaw;
        }

        /// <summary>
        /// The filter text must parse as an int; on failure the user is told and the text is
        /// selected for retyping, and nothing is changed.
        /// </summary>
        private void btn过滤器参数_Click(object sender, EventArgs e)
        {
            int val = 0;

            if (!(int.TryParse(txt过滤器.Text, out val)))
            {
                MessageBox.Show("数据输入错误!");
                txt过滤器.Focus();
                txt过滤器.SelectAll();
                return;
            }
            // Applied to the device at once and, when a table is selected, also stored in that
            // table entry.
            g_LaserCompensation.FilterValue = val;
            if (g_LaserCmpData.CurrentLibItem != null)
            {
                g_LaserCmpData.CurrentLibItem.FilterValue = val;
            }
        }

        /// <summary>
        /// The offset is parsed as a double and sent only to the device; unlike the filter it is
        /// not stored in any library entry.
        /// </summary>
        private void btnOffset_Click(object sender, EventArgs e)
        {
            double val = 0;

            if (!(double.TryParse(txt偏移量.Text, out val)))
            {
                MessageBox.Show("数据输入错误!");
                txt偏移量.Focus();
                txt偏移量.SelectAll();
                return;
            }
            g_LaserCompensation.OffsetValue = val;
        }

        /// <summary>
        /// Asks for a name in a dialog; an empty or whitespace-only name cancels without touching
        /// the library.
        /// </summary>
        private void btn增加_Click(object sender, EventArgs e)
        {
            frmLaserDataCmpFileName frm = new frmLaserDataCmpFileName();
            frm.ShowDialog();

            string Name = frm.strFileName;
            if (string.IsNullOrWhiteSpace(Name))
            {
                return;
            }

            
            LaserCmpDataLibItem item = new LaserCmpDataLibItem();
            item.FileName = Name;
            // The new entry becomes current and is appended, so its index is Count - 1, which the
            // rebuilt combo box then selects.
            g_LaserCmpData.CurrentLibItem = item;
            g_LaserCmpData.lib.Add(item);
            int CurrentSeclectIndex = g_LaserCmpData.lib.Count - 1;

            cbx材料表面表.Items.Clear();
            for (int Index = 0; Index < g_LaserCmpData.lib.Count; Index++)
            {
                cbx材料表面表.Items.Add(g_LaserCmpData.lib[Index].FileName);
            }
            cbx材料表面表.SelectedIndex = CurrentSeclectIndex;
            grbPar.Enabled = true;

            // The boxes are blanked rather than filled from the new entry; an empty box fails
            // TryParse, so Save or Write leaves that row's stored value as the entry holds it.
            txtLaserRawVlue10.Text = ""; 
            txtLaserRawVlue9.Text = "";
            txtLaserRawVlue8.Text = "";
            txtLaserRawVlue7.Text = "";
            txtLaserRawVlue6.Text = "";
            txtLaserRawVlue5.Text = "";
            txtLaserRawVlue4.Text = "";
            txtLaserRawVlue3.Text = "";
            txtLaserRawVlue2.Text = "";
            txtLaserRawVlue1.Text = "";
            txtLaserRawVlue0.Text = "";

            txtZValue10.Text = "";
            txtZValue9.Text = "";
            txtZValue8.Text = "";
            txtZValue7.Text = "";
            txtZValue6.Text = "";
            txtZValue5.Text = "";
            txtZValue4.Text = "";
            txtZValue3.Text = "";
            txtZValue2.Text = "";
            txtZValue1.Text = "";
            txtZValue0.Text = "";

            txt过滤器.Text = "";
        }

        /// <summary>
        /// Requires a current table, then pushes every box and the filter into it before Check, so
        /// the values checked and burned are those on screen.
        /// </summary>
        private void btn写入_Click(object sender, EventArgs e)
        {
            if (g_LaserCmpData.CurrentLibItem == null) { return; }
            // A null sender makes txtLaserRawVlue_KeyUp commit all twenty-two boxes, not just one.
            txtLaserRawVlue_KeyUp(null, null);
            int Value;
            if (int.TryParse(txt过滤器.Text, out Value))
            {
                g_LaserCmpData.CurrentLibItem.FilterValue = Value;
            }
            // A failed Check stops here with a message, before any thread is started or the device
            // is written.
            bool Fronm_Checked = g_LaserCmpData.CurrentLibItem.Check();
            if (!Fronm_Checked)
            {
                MessageBox.Show("当前材质表面补偿表数据错误!");
                return;
            }
            // Burn runs off the UI thread so the window keeps painting; each label and timer
            // change goes through Invoke because controls belong to the UI thread.
            Thread Form_Thread = new Thread(delegate()
            {
                try
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        // The timer is stopped first because each tick rewrites labLValue and
                        // would hide the status text within 10 ms.
                        timer.Enabled = false;
                        labLValue.Text = "正在写入补偿表....";
                    });
                    g_LaserCmpData.CurrentLibItem.Burn();
                    this.Invoke((MethodInvoker)delegate()
                    {
                        labLValue.Text = "成功写入补偿表!";
                    });
                    // Keeps the success message visible for two seconds; once the timer is back
                    // on, its next tick replaces the label text with the live reading.
                    Thread.Sleep(2000);
                    this.Invoke((MethodInvoker)delegate()
                    {
                        timer.Enabled = true;
                        labLValue.Text = "正在写入补偿表....";
                    });
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException)
                {
                    // A window closed during the write has no handle left to update.
                    if (!this.IsDisposed && this.IsHandleCreated) { throw; }
                }
            });
            // The handler returns as soon as the thread starts; the write completes in the
            // background.
            Form_Thread.Start();
        }

        /// <summary>
        /// Commits box text into CmpData in two modes: a null sender commits every box, while a
        /// real sender commits only that box and only on Enter. In the designer this is wired to
        /// txtLaserRawVlue10 alone, so other boxes reach CmpData through the null-sender path used
        /// by Save and Write.
        /// </summary>
        private void txtLaserRawVlue_KeyUp(object sender, KeyEventArgs e)
        {
            if (null == g_LaserCmpData.CurrentLibItem)
            {
                return;
            }
            // KeyData includes modifiers, so only a plain Enter passes; Shift+Enter or any other
            // key returns without committing.
            if ((sender != null) && (e.KeyData != Keys.Return))
            {
                return;
            }

            // L is parsed as an int, so text like "1234.5" fails and that row keeps its stored
            // value; any box that does not parse is skipped silently.
            int L = 0;
            double Z = 0;
            if ((null == sender) || (txtLaserRawVlue10 == sender))
            {
                if (int.TryParse(txtLaserRawVlue10.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[10].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue9 == sender))
            {
                if (int.TryParse(txtLaserRawVlue9.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[9].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue8 == sender))
            {
                if (int.TryParse(txtLaserRawVlue8.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[8].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue7 == sender))
            {
                if (int.TryParse(txtLaserRawVlue7.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[7].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue6 == sender))
            {
                if (int.TryParse(txtLaserRawVlue6.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[6].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue5 == sender))
            {
                if (int.TryParse(txtLaserRawVlue5.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[5].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue4 == sender))
            {
                if (int.TryParse(txtLaserRawVlue4.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[4].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue3 == sender))
            {
                if (int.TryParse(txtLaserRawVlue3.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[3].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue2 == sender))
            {
                if (int.TryParse(txtLaserRawVlue2.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[2].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue1 == sender))
            {
                if (int.TryParse(txtLaserRawVlue1.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[1].L = L;
                }
            }

            if ((null == sender) || (txtLaserRawVlue0 == sender))
            {
                if (int.TryParse(txtLaserRawVlue0.Text, out L))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[0].L = L;
                }
            }

            // Z boxes are parsed as doubles under the current culture, matching the F5 text
            // txtLaserRawVlue_UpdDate writes into them.
            if ((null == sender) || (txtZValue10 == sender))
            {
                if (double.TryParse(txtZValue10.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[10].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue9 == sender))
            {
                if (double.TryParse(txtZValue9.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[9].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue8 == sender))
            {
                if (double.TryParse(txtZValue8.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[8].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue7 == sender))
            {
                if (double.TryParse(txtZValue7.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[7].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue6 == sender))
            {
                if (double.TryParse(txtZValue6.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[6].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue5 == sender))
            {
                if (double.TryParse(txtZValue5.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[5].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue4 == sender))
            {
                if (double.TryParse(txtZValue4.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[4].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue3 == sender))
            {
                if (double.TryParse(txtZValue3.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[3].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue2 == sender))
            {
                if (double.TryParse(txtZValue2.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[2].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue1 == sender))
            {
                if (double.TryParse(txtZValue1.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[1].Z = Z;
                }
            }
            if ((null == sender) || (txtZValue0 == sender))
            {
                if (double.TryParse(txtZValue0.Text, out Z))
                {
                    g_LaserCmpData.CurrentLibItem.CmpData[0].Z = Z;
                }
            }
        }

        /// <summary>
        /// Loads the current table into the screen: rebuilds the combo list in library order, then
        /// writes each row's L as plain text, Z with five decimals, and the filter value.
        /// </summary>
        private void txtLaserRawVlue_UpdDate()
        {
            if (null == g_LaserCmpData.CurrentLibItem)
            {
                return;
            }

            // Clearing the items also clears the selection, which is why each caller sets
            // SelectedIndex again after this method.
            cbx材料表面表.Items.Clear();
            for (int Index = 0; Index < g_LaserCmpData.lib.Count; Index++)
            {
                cbx材料表面表.Items.Add(g_LaserCmpData.lib[Index].FileName);
            }

            txtLaserRawVlue10.Text = g_LaserCmpData.CurrentLibItem.CmpData[10].L.ToString();
            txtLaserRawVlue9.Text = g_LaserCmpData.CurrentLibItem.CmpData[9].L.ToString();
            txtLaserRawVlue8.Text = g_LaserCmpData.CurrentLibItem.CmpData[8].L.ToString();
            txtLaserRawVlue7.Text = g_LaserCmpData.CurrentLibItem.CmpData[7].L.ToString();
            txtLaserRawVlue6.Text = g_LaserCmpData.CurrentLibItem.CmpData[6].L.ToString();
            txtLaserRawVlue5.Text = g_LaserCmpData.CurrentLibItem.CmpData[5].L.ToString();
            txtLaserRawVlue4.Text = g_LaserCmpData.CurrentLibItem.CmpData[4].L.ToString();
            txtLaserRawVlue3.Text = g_LaserCmpData.CurrentLibItem.CmpData[3].L.ToString();
            txtLaserRawVlue2.Text = g_LaserCmpData.CurrentLibItem.CmpData[2].L.ToString();
            txtLaserRawVlue1.Text = g_LaserCmpData.CurrentLibItem.CmpData[1].L.ToString();
            txtLaserRawVlue0.Text = g_LaserCmpData.CurrentLibItem.CmpData[0].L.ToString();


            txtZValue10.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[10].Z);
            txtZValue9.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[9].Z);
            txtZValue8.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[8].Z);
            txtZValue7.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[7].Z);
            txtZValue6.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[6].Z);
            txtZValue5.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[5].Z);
            txtZValue4.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[4].Z);
            txtZValue3.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[3].Z);
            txtZValue2.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[2].Z);
            txtZValue1.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[1].Z);
            txtZValue0.Text = string.Format("{0,1:F5}", g_LaserCmpData.CurrentLibItem.CmpData[0].Z);

            txt过滤器.Text = g_LaserCmpData.CurrentLibItem.FilterValue.ToString();
        }

        /// <summary>
        /// Performs the same commit as Write, all boxes plus a parsable filter, but with no Check
        /// and no device write; only the in-memory table entry changes.
        /// </summary>
        private void btn保存_Click(object sender, EventArgs e)
        {
            if (g_LaserCmpData.CurrentLibItem == null) { return; }
            txtLaserRawVlue_KeyUp(null, null);
            int Value;
            if (int.TryParse(txt过滤器.Text, out Value))
            {
                g_LaserCmpData.CurrentLibItem.FilterValue = Value;
            }
        }

        /// <summary>
        /// Removes the current table; with none left, the group stays disabled and the combo box
        /// empty, otherwise the first table becomes current and is shown.
        /// </summary>
        private void btn删除_Click(object sender, EventArgs e)
        {
            if (g_LaserCmpData.CurrentLibItem == null) { return; }
            grbPar.Enabled = false;
            cbx材料表面表.Items.Clear();
            g_LaserCmpData.lib.Remove(g_LaserCmpData.CurrentLibItem);
            g_LaserCmpData.CurrentLibItem = null;
            // On this early return the boxes still show the deleted table's numbers, but the
            // disabled group keeps them from being edited.
            if (g_LaserCmpData.lib.Count <= 0) { return; }
            grbPar.Enabled = true;
            g_LaserCmpData.CurrentLibItem = g_LaserCmpData.lib[0];
            // txtLaserRawVlue_UpdDate below clears and refills the same list again, so the list
            // ends up in library order either way.
            for (int Index = 0; Index < g_LaserCmpData.lib.Count; Index++)
            {
                cbx材料表面表.Items.Add(g_LaserCmpData.lib[Index].FileName);
            }
            txtLaserRawVlue_UpdDate();
            cbx材料表面表.SelectedIndex = 0;
        }

        /// <summary>
        /// Combo positions match library positions because the list is always built from lib in
        /// order, so the index selects the entry directly.
        /// </summary>
        private void cbx材料表面表_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int SelectedIndex = cbx材料表面表.SelectedIndex;
            if (SelectedIndex < 0) { return; }
            g_LaserCmpData.CurrentLibItem = g_LaserCmpData.lib[SelectedIndex];
            txtLaserRawVlue_UpdDate();
             // Set again because txtLaserRawVlue_UpdDate cleared the items and with them the
             // selection.
             cbx材料表面表.SelectedIndex = SelectedIndex;
        }

        #region 多语言接口

        /// <summary>
        /// 多语言接口
        /// </summary>
        public void  Language()
        {

            // Case 0 sets English captions and cases 1 and 2 set Chinese ones; any other ID leaves
            // the captions as they are.
            switch (MachinePar.Instance.LanguageID)
            {
                case 0:
                    this.Text = "Laser comp data";
                    chb激光原始数据.Text = "Raw";
                    lab偏移量.Text = "Offet";
                    btnOffset.Text = "Set";
                    lab激光补偿值.Text = "Laser Value";
                    labZ轴激光补偿值.Text = "Z Axis Value";
                    btn过滤器参数.Text = "Set";
                    lab过滤器.Text = "Filter";
                    grb材质表面补偿.Text = "Material surface compensation";
                    btn增加.Text = "Add";
                    btn删除.Text = "Delete";
                    btn保存.Text = "Save";
                    btn写入.Text = "Write";
                    btn录制.Text = "Recording";
                    btnImPortValue0.Text = "Import";
                    btnImPortValue1.Text = "Import";
                    btnImPortValue2.Text = "Import";
                    btnImPortValue3.Text = "Import";
                    btnImPortValue4.Text = "Import";
                    btnImPortValue5.Text = "Import";
                    btnImPortValue6.Text = "Import";
                    btnImPortValue7.Text = "Import";
                    btnImPortValue8.Text = "Import";
                    btnImPortValue9.Text = "Import";
                    btnImPortValue10.Text = "Import";
                    break;
                case 1:
                    this.Text = "激光补偿数据";
                    chb激光原始数据.Text = "原始值";
                    lab偏移量.Text = "偏移量";
                    btnOffset.Text = "设置";
                    lab激光补偿值.Text = "激光补偿值";
                    labZ轴激光补偿值.Text = "Z轴补偿值";
                    btn过滤器参数.Text = "设置";
                    lab过滤器.Text = "过滤器";
                    grb材质表面补偿.Text = "材质表面补偿";
                    btn增加.Text = "增加";
                    btn删除.Text = "删除";
                    btn保存.Text = "保存";
                    btn写入.Text = "写入";
                    btn录制.Text = "录制";
                    btnImPortValue0.Text = "导入";
                    btnImPortValue1.Text = "导入";
                    btnImPortValue2.Text = "导入";
                    btnImPortValue3.Text = "导入";
                    btnImPortValue4.Text = "导入";
                    btnImPortValue5.Text = "导入";
                    btnImPortValue6.Text = "导入";
                    btnImPortValue7.Text = "导入";
                    btnImPortValue8.Text = "导入";
                    btnImPortValue9.Text = "导入";
                    btnImPortValue10.Text = "导入";
                    break;
                case 2:
                    this.Text = "激光补偿数据";
                    chb激光原始数据.Text = "原始值";
                    lab偏移量.Text = "偏移量";
                    btnOffset.Text = "設置";
                    lab激光补偿值.Text = "激光補償值";
                    labZ轴激光补偿值.Text = "Z軸補償值";
                    btn过滤器参数.Text = "設置";
                    lab过滤器.Text = "過濾器";
                    grb材质表面补偿.Text = "材質表面補償";
                    btn增加.Text = "增加";
                    btn删除.Text = "删除";
                    btn保存.Text = "保存";
                    btn写入.Text = "寫入";
                    btn录制.Text = "錄製";
                    btnImPortValue0.Text = "導入";
                    btnImPortValue1.Text = "導入";
                    btnImPortValue2.Text = "導入";
                    btnImPortValue3.Text = "導入";
                    btnImPortValue4.Text = "導入";
                    btnImPortValue5.Text = "導入";
                    btnImPortValue6.Text = "導入";
                    btnImPortValue7.Text = "導入";
                    btnImPortValue8.Text = "導入";
                    btnImPortValue9.Text = "導入";
                    btnImPortValue10.Text = "導入";
                    break;
                default: break;
            }

           
        }
        #endregion

        private void btn录制_Click(object sender, EventArgs e)
        {
            // Recording is handed entirely to the shared library object; the form does not refresh
            // its boxes afterwards.
            g_LaserCmpData.Rcord();
        }

    }
}
