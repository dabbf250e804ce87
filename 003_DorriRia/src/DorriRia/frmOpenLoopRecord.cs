/*
 * Shows the records of the open-loop lost-count test in a read-only grid, adding one row per
 * AddScaleCheckRecord call. Only one window is kept, in _Instance. Closing the window clears that
 * field, and Instance also builds a new window when the old one is disposed, so callers can still
 * use Instance after the user has closed it.
 */
using System;
using System.Windows.Forms;

namespace DorriRia
{
    /// <summary>
    /// Records of the open-loop lost-count test, one line each.
    /// </summary>
    public partial class frmOpenLoopRecord : Form
    {
        static frmOpenLoopRecord _Instance = null;
        public static frmOpenLoopRecord Instance
        {
            get
            {
                if (_Instance == null || _Instance.IsDisposed)
                {
                    _Instance = new frmOpenLoopRecord();
                }
                return _Instance;
            }
        }

        private frmOpenLoopRecord()
        {
            InitializeComponent();
        }

        public void ClearRecords()
        {
            dgv.Rows.Clear();
        }

        public void AddScaleCheckRecord(int no, string axisName, int cycle, string step, double targetMM, double actualMM,
            double diffMM, double scaleBefore, double scaleAfter, double returnErrorMM, double totalDriftMM)
        {
            dgv.Rows.Add(no, axisName, cycle, step, F(targetMM), F(actualMM), F(diffMM), F(scaleBefore), F(scaleAfter), F(returnErrorMM), F(totalDriftMM));
            // Scrolls to the last row, which is the one just added, so the newest record stays in
            // view.
            dgv.FirstDisplayedScrollingRowIndex = dgv.Rows.Count - 1;
        }

        private static string F(double v)
        {
            // NaN gives an empty cell. Any other value gets four decimals in the current culture,
            // so 0.123456 shows as 0.1235.
            return double.IsNaN(v) ? "" : v.ToString("F4");
        }

        private void frmOpenLoopRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Instance = null;
        }
    }
}
