/*
 * Shows a machine's probe unlock code and sends a typed unlock password back to the device through
 * the line-scale interface from the shared control device. Loading the form starts a worker thread
 * that reads the code, while a 30 ms init timer polls IsInitDoing and fills the labels once the
 * thread clears it. Clicking unlock starts a second worker that sends the key and a 30 ms unlock
 * timer that flashes the status strip until IsUnLockDoing clears. After a failed attempt, the code
 * is read again through the same thread-and-timer path, so the user sees a fresh code.
 */
using System;
using DalleVia_Interface.CLR;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DorriRia
{
    /// <summary>
    /// {zh-CN}探针解锁界面
    /// </summary>
    public partial class frmProbeUnlock : Form
    {
        /// <summary>
        /// Counts unlock clicks that passed input checks. It is static, so the count carries over
        /// to new instances created after the form is closed.
        /// </summary>
        public static int UnLockTims = 0;

        /// <summary>
        /// These flags are written by worker threads and read by the timer ticks on the UI thread;
        /// they are the only handoff between the two.
        /// </summary>
        private bool IsCloseEnabled = true;
        private bool IsUnLockDoing = false;
        private bool IsUnLockOk = false;
        private bool IsFlashColor = false;
        private string strUnLockSatateMsg = "";
        private bool IsInitDoing = false;
        private static frmProbeUnlock _Instance = null;
        private UInt32 v机床编号;
        private UInt32 v机床型号;
        private UInt32 v机床尺寸;
        private UInt32 v板卡型号;
        private UInt32 v开锁密匙;

        private DalleVia_Interface.CLR.ControlDevice g_Device;
        private DalleVia_Interface.CLR.ILineScale g_LineScale;
        private Lock g_Lock;


        /// <summary>
        /// The three lookup tables turn indices returned by the device into display text; the
        /// worker clamps each index so it stays within its table.
        /// </summary>
        string[] tab机床型号 = new string[] { "C", "EV", "SP", "AT" };
        string[] tab机床尺寸 = new string[] { "2010", "2515", "3020", "4030", "6050" };
        string[] tab板卡型号 = new string[] { "AR0", "AR1", "AR2", "AR3" };

        private frmProbeUnlock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is created lazily on first access. FormClosing clears _Instance, so the next
        /// access builds a new form rather than reusing a disposed one.
        /// </summary>
        public static frmProbeUnlock Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frmProbeUnlock();

                }
                return _Instance;

            }
        }

        private void frmProbeUnlock_Load(object sender, EventArgs e)
        {
            g_Lock = Lock.GetInstance("D3FC279C-3B94-46E7-99B1-0A1439D3045D");

            // A height of 365 cuts off the bottom-docked status strip until an unlock attempt
            // enlarges the form to 410.
            ClientSize = new System.Drawing.Size(412, 365);
            labUnLockSatateMsg.Visible = false;

            g_Device = DalleVia_Interface.CLR.ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            IsInitDoing = true;

            this.btn保存JPG.Enabled = false;
            this.btn开锁.Enabled = false;

            // The timer starts before the thread so it can pick up the thread's result. The
            // buttons stay disabled until then, which keeps an unlock from running on an unread
            // code.
            this.timer初始化.Enabled = true;
            System.Threading.Thread 线程 = new System.Threading.Thread
            (() =>
            {
                g_LineScale.GetProbeUnlockCode(out v机床编号, out v机床型号, out v机床尺寸, out v板卡型号, out v开锁密匙);
                // An out-of-range index is clamped to the last entry. For example, a size index of
                // 7 becomes 4 and shows "6050".
                if (v机床型号 >= tab机床型号.Length)
                {
                    v机床型号 = (UInt32)(tab机床型号.Length - 1);
                }
                if (v机床尺寸 >= tab机床尺寸.Length)
                {
                    v机床尺寸 = (UInt32)(tab机床尺寸.Length - 1);
                }
                if (v板卡型号 >= tab板卡型号.Length)
                {
                    v板卡型号 = (UInt32)(tab板卡型号.Length - 1);
                }
                IsInitDoing = false;
            }
             );

            线程.Start();

        }

        private void frmProbeUnlock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing _Instance on an allowed close lets Instance create a new form next time.
            if (IsCloseEnabled == true)
            {
                e.Cancel = false;
                _Instance = null;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void txt开锁密码_KeyUp(object sender, KeyEventArgs e)
        {
            string str高四位 = this.txt开锁密码Key高四位.Text.Trim().ToUpper();
            string str低四位 = this.txt开锁密码Key低四位.Text.Trim().ToUpper();


            // When the high box reaches four characters, focus moves to the low box and the text
            // is written back trimmed and upper-cased.
            if (sender == this.txt开锁密码Key高四位)
            {
                if (str高四位.Length >= 4)
                {
                    this.txt开锁密码Key低四位.SelectAll();
                    this.txt开锁密码Key低四位.Focus();
                    this.txt开锁密码Key高四位.Text = str高四位;
                }
            }
            else if (sender == this.txt开锁密码Key低四位)
            {
                if (str低四位.Length >= 4)
                {
                    this.txt开锁密码Key低四位.Text = str低四位;
                }
            }
        }

        private void btn开锁_Click(object sender, EventArgs e)
        {
            UInt32 Key = 0;
            // If the input fails validation, the counter is not bumped and no thread is started.
            if (GetUnKey(out Key) == false)
            {
                return;
            }
            UnLockTims++;
            IsUnLockDoing = true;
            ClientSize = new System.Drawing.Size(412, 410);
            labUnLockSatateMsg.Visible = true;
            labUnLockSatateMsg.Visible = true;
            labUnLockSatateMsg.BackColor = Color.Black;
            labUnLockSatateMsg.ForeColor = Color.Yellow;

            // The three messages are loaded here, on the UI thread, and captured by the lambda, so
            // the worker only swaps string references.
            string strMsgUnlocking = Lang.Load("STR_2129");
            string strMsgUnlockSuccess = Lang.Load("STR_2130");
            string strMsgUnlockFail = Lang.Load("STR_2132");

            strUnLockSatateMsg = strMsgUnlocking;
            this.labUnLockSatateMsg.Text = strUnLockSatateMsg;

            this.timer开锁.Enabled = true;

            System.Threading.Thread 线程 = new System.Threading.Thread
            (() =>
            {
                strUnLockSatateMsg = strMsgUnlocking;
                // The worker writes IsUnLockOk before clearing IsUnLockDoing. The unlock timer
                // reads the result only after that flag is false.
                g_LineScale.UnLockProbe(Key, out IsUnLockOk);
                strUnLockSatateMsg = IsUnLockOk ? strMsgUnlockSuccess : strMsgUnlockFail;
                
                IsUnLockDoing = false;
            }
             );

            线程.Start();
        }

        /// <summary>
        /// Each tick returns at once while the worker is still reading. The first tick after it
        /// finishes stops this timer, so the display below is filled once per read.
        /// </summary>
        private void timer初始化_Tick(object sender, EventArgs e)
        {
            if (IsInitDoing == true)
            {
                return;
            }
            timer初始化.Enabled = false;
            this.btn保存JPG.Enabled = true;
            this.btn开锁.Enabled = true;

            // BitConverter uses the machine's byte order. On little-endian hardware tab[3] is the
            // most significant byte. For example, 0x12AB03CD shows as "12AB" in the high label and
            // "03CD" in the low label.
            byte[] tab = BitConverter.GetBytes(v开锁密匙);

            string str1 = "";
            string str = "";
            str1 = String.Format("{0,1:X0}", tab[3]);
            // X0 gives no leading zero, so a single digit is padded. For example, byte 0x03
            // formats as "3" and becomes "03", which keeps each half four characters long.
            if (str1.Length <= 1)
            {
                str1 = "0" + str1;
            }
            str += str1; 
            str1 = String.Format("{0,1:X0}", tab[2]);
            if (str1.Length <= 1)
            {
                str1 = "0" + str1;
            }
            str += str1;
            this.lab开锁密匙高4位.Text = str;

            str = "";
            str1 = String.Format("{0,1:X0}", tab[1]);
            if (str1.Length <= 1)
            {
                str1 = "0" + str1;
            }
            str += str1;
            str1 = String.Format("{0,1:X0}", tab[0]);
            if (str1.Length <= 1)
            {
                str1 = "0" + str1;
            }
            str += str1;
            this.lab开锁密匙低4位.Text = str;
           

            this.txt机床编号.Text = v机床编号.ToString();
            this.txt机床型号.Text = tab机床型号[v机床型号];
            this.txt机床尺寸.Text = tab机床尺寸[v机床尺寸];
            this.txt板卡类型.Text = tab板卡型号[v板卡型号];

            this.txt开锁密码Key高四位.SelectAll();
            this.txt开锁密码Key高四位.Focus();
        }

        private void timer开锁_Tick(object sender, EventArgs e)
        {
            // The text is copied on every tick, so the label shows whatever message the worker
            // last stored.
            this.labUnLockSatateMsg.Text = strUnLockSatateMsg;

            if (IsUnLockDoing == true)
            {
                // While the worker runs, the strip alternates green and black every 30 ms tick.
                IsFlashColor = !IsFlashColor;
                if (IsFlashColor == true)
                {
                    labUnLockSatateMsg.BackColor = Color.FromArgb(0, 192, 0);
                    labUnLockSatateMsg.ForeColor = Color.Yellow;
                }
                else
                {
                    labUnLockSatateMsg.BackColor = Color.Black;
                    labUnLockSatateMsg.ForeColor = Color.Yellow;
                }
                return;
            }
            timer开锁.Enabled = false;
            if (IsUnLockOk == true)
            {
                labUnLockSatateMsg.BackColor = Color.Green;
                labUnLockSatateMsg.ForeColor = Color.Yellow;
                IsCloseEnabled = true;
                return;
            }
            labUnLockSatateMsg.BackColor = Color.Red;
            labUnLockSatateMsg.ForeColor = Color.Yellow;
            // This check is reached only after a failed attempt. Once the count hits 3000, every
            // control is disabled and a menu item on the debug form is hidden instead of reading a
            // new code.
            if (UnLockTims >= 3000)//次数超限
            {
                MessageBox.Show(Lang.Load("STR_2148"));

                foreach (Control ctl in this.Controls)
                {
                    ctl.Enabled = false;
                }
                frmSdkDebugApp.Instance.tsm开启探针锁.Visible = false;
                return;
            }

            // A failed attempt repeats the load sequence, so buttons stay disabled until a new
            // code has been read and shown.
            IsInitDoing = true;
            this.btn保存JPG.Enabled = false;
            this.btn开锁.Enabled = false;

            this.timer初始化.Enabled = true;
            System.Threading.Thread 线程 = new System.Threading.Thread
            (() =>
            {
                g_LineScale.GetProbeUnlockCode(out v机床编号, out v机床型号, out v机床尺寸, out v板卡型号, out v开锁密匙);
                if (v机床型号 >= tab机床型号.Length)
                {
                    v机床型号 = (UInt32)(tab机床型号.Length - 1);
                }
                if (v机床尺寸 >= tab机床尺寸.Length)
                {
                    v机床尺寸 = (UInt32)(tab机床尺寸.Length - 1);
                }
                if (v板卡型号 >= tab板卡型号.Length)
                {
                    v板卡型号 = (UInt32)(tab板卡型号.Length - 1);
                }
                IsInitDoing = false;
            }
             );

            线程.Start();

        }

        /// <summary>
        /// 取输入密码
        /// </summary>
        private bool GetUnKey(out UInt32 key)
        {
            key = 0;
            string str高四位 = this.txt开锁密码Key高四位.Text.Trim();
            string str低四位 = this.txt开锁密码Key低四位.Text.Trim();
            string strMsg = Lang.Load("STR_2128");
            // A half is rejected when the conversion yields zero or less. The message box names no
            // specific half, but focus moves to the half that failed.
            if (g_Lock.StringsToUshort(str高四位) <= 0)
            {
                MessageBox.Show(strMsg);
                this.txt开锁密码Key高四位.SelectAll();
                this.txt开锁密码Key高四位.Focus();
                return false;
            }
            if (g_Lock.StringsToUshort(str低四位) <= 0)
            {
                MessageBox.Show(strMsg);
                this.txt开锁密码Key低四位.SelectAll();
                this.txt开锁密码Key低四位.Focus();
                return false;
            }
           
            // The array is ordered low half first, then high half, for the combined conversion
            // into one 32-bit key.
            string[] tab = new string[2];
            tab[0] = str低四位;
            tab[1] = str高四位;
            key = g_Lock.StringsToUint(tab);
            return true;


        }

        /// <summary>
        /// Replaces the designer's label and button texts with strings loaded by key for the
        /// current language. Language 0 keeps the password label at 12 pt, and other languages use
        /// 15.75 pt.
        /// </summary>
        public void Language()
        {
            int LanguageID = DalleVia_Interface.CLR.MachinePar.Instance.LanguageID;
            lab机床编号.Text = Lang.Load("STR_2149");
            lab机床型号.Text = Lang.Load("STR_2150");
            lab机床尺寸.Text = Lang.Load("STR_2151");
            lab板卡型号.Text = Lang.Load("STR_2152");
            lab开锁密匙.Text = Lang.Load("STR_2153");
            lab开锁密码.Text = Lang.Load("STR_2154");
            btn保存JPG.Text = Lang.Load("STR_2155");
            btn开锁.Text = Lang.Load("STR_2156");
           this.Text = Lang.Load("STR_2157");

            if (LanguageID == 0)
            {
                lab开锁密码.Font = new Font("宋体", 12, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
              
            }
            else
            {
                lab开锁密码.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            }
        }

        private void btn保存为JPG_Click(object sender, EventArgs e)
        {
            // The y value works out to the button row's top edge. For example, 405 − (405 − 322) =
            // 322, so the rectangle passed spans the full width from the top down to just above
            // the buttons. The buttons and status strip fall outside it.
            int h = ClientSize.Height - btn保存JPG.Location.Y;
            int w = ClientSize.Width;
            int y = ClientSize.Height - h;
            g_Lock.ScreemToBmp(this, 0, 0, w, y, 0, 0, w, y);
        }
        
    }
}
