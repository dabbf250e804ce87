/*
 * A single test window, created on first use, that drives the ILaserCompensation object taken from
 * ControlDevice. A 10 ms timer polls the over-limit flag and the laser reading. The check boxes
 * toggle device flags, and the buttons send the filter, offset and table-entry values and start or
 * end writing compensation data. Closing the window clears the shared instance, so the next
 * Instance call builds a fresh form.
 */
using System;


using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    public partial class frmZLaserCmdTest : Form
    {
        private ILaserCompensation g_LaserCompensation;

        private static frmZLaserCmdTest _Instance;

        private frmZLaserCmdTest()
        {
            InitializeComponent();
            // Every handler below works through this one reference, captured once when the form is
            // built.
            g_LaserCompensation = ControlDevice.Instance.g_LaserCompensation;
        }

        public static frmZLaserCmdTest Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frmZLaserCmdTest();
                }
                return _Instance;
            }
        }

        private void frmZLaserCmdTest_Load(object sender, EventArgs e)
        {
            // The Open box is set from the device flag when the form loads, instead of keeping its
            // designer default.
            chbOpen.Checked = g_LaserCompensation.IsOpen;
        }

        private void frmZLaserCmdTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dropping the reference here makes Instance create a new form next time, since a
            // closed form cannot be shown again.
            _Instance = null;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            chb数据超限.Checked = g_LaserCompensation.IsOver;
            // Shows the reading with five decimals, so 1.2 appears as "1.20000".
            txt激光读数.Text = string.Format("{0,1:F5}", g_LaserCompensation.LaserValue);
        }

        private void chb存在_Click(object sender, EventArgs e)
        {
            // Toggles the device flag, then copies the device's value back to the box, so the box
            // shows the device state rather than the click.
            g_LaserCompensation.IsExst = !g_LaserCompensation.IsExst;
            chb存在.Checked = g_LaserCompensation.IsExst;
        }

        private void chb原始值_Click(object sender, EventArgs e)
        {
            g_LaserCompensation.IsRaw = !g_LaserCompensation.IsRaw;
            chb原始值.Checked = g_LaserCompensation.IsRaw;
        }

        private void btn过滤器参数_Click(object sender, EventArgs e)
        {
            int filtervalue=0;
            // Text that fails to parse leaves 0, and 0 is still sent to the device.
            int.TryParse(txt过滤器参数.Text, out filtervalue);
            g_LaserCompensation.FilterValue = filtervalue;
        }

        private void btnOffset_Click(object sender, EventArgs e)
        {
            double offsetvalue = 0;
            double.TryParse(txtOffset.Text, out offsetvalue);
            g_LaserCompensation.OffsetValue = offsetvalue;
        }

        private void btn开始补偿_Click(object sender, EventArgs e)
        {
            g_LaserCompensation.StartCmpData();
        }

        private void btn结束补偿_Click(object sender, EventArgs e)
        {
            g_LaserCompensation.EndCmpData();
        }

        private void btn补偿数据_Click(object sender, EventArgs e)
        {
            int lasernum = 0;
            double laserlength=0;
            double zlength=0;

            // Each box that fails to parse sends 0 for its field. The three values go to the
            // device together as one table entry.
            int.TryParse(txt编号.Text,out lasernum);
            double.TryParse(txt激光补偿值.Text, out laserlength);
            double.TryParse(txtZ轴补偿值.Text, out zlength);

            g_LaserCompensation.SetCmpData(lasernum, laserlength, zlength);
        }

        private void btn命令协议_Click(object sender, EventArgs e)
        {
            string s = "";
            s += " \t\t\tZ轴激光补偿协议 \n\n\r";

            s += " XS 1/0 : 是否存在 \n\r";

            s += " XF  int(0-31) : 设置过滤器参数值 \n\r";

            s += " XT 1/0 ：数据模式  1原始模式  0-补偿模式 \n\r";

            s += " XO  int( 4B) : 高度设置和清零 \n\r";

            s += " X@ ：开始写补偿数据 \n\r";
            s += " X % ：结束补偿 \n\r";
            s += " XD int(1B,编号)  int(4B,激光补偿数据)   int(4B,Z轴电子补偿数据) \n\n\r";

            s += " CNTR  buf[21-23] 4B int 激光读数字   99999999表示数据超限 \n\n\r";

            s += "补偿表数据对必须是11个数据对0 -10 ,一种材质(凹凸)表面一个txt补偿表 \n\n\r";
            s += "激光数据从0号到10号顺序递增， Z轴电子尺补偿数据全部减去0号数据 \n\r";
            
            // Shows a fixed reference text describing the command set and the compensation-table
            // layout.
            MessageBox.Show(s);
        }

        private void txtOffset_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt过滤器参数_TextChanged(object sender, EventArgs e)
        {

        }

        private void chbOpen_Click(object sender, EventArgs e)
        {
            // Toggles the device's Open flag based on its current value, not on the box's checked
            // state.
            g_LaserCompensation.IsOpen = !g_LaserCompensation.IsOpen;
        }
    }
}
