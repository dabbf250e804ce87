using System;
using System.Windows.Forms;

namespace JalroNex
{
    public partial class frmMvGige : Form
    {        
        public frmMvGige()
        {
            InitializeComponent();
        }
        public void timerChb_Tick(object sender, EventArgs e)
        {
            // Stop first so this runs once, 3000 ms after the timer is started.
            timerChb.Enabled = false;
            // Makes the invert and both flip boxes clickable again.
            chb反色.Enabled = true;
            chb水平翻转.Enabled = true;
            chb垂直翻转.Enabled = true;
        }

        public void lab日期_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                MessageBox.Show("JalroNex  DLL Ver 1.0  2020.11.17");
            }
        }
    }
}
