/*
 * Shows a topmost warning dialog with a lock code and a four-part unlock password entry. The form
 * is reached through the Instance singleton. On load it picks fonts by LanguageID, fills texts
 * from Lang resources, and builds the main message from IsLockDone and the device's lock time. It
 * also lists lines read from a text file under the Windows directory. The unlock button checks the
 * four fields, gets an operation code from the Lock object, and starts a worker thread that calls
 * the device and writes status text into a shared string. A 500 ms UI timer copies that string
 * into a label, flashes it, and colors the result. FormClosing refuses to close while
 * IsCloseEnabled is false.
 */
#region Using directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using System.Threading;

#endregion

namespace DorriRia
{
    public class frmLockWarning : Form
    {
        /// <summary>
        /// True from an accepted unlock click until the worker thread finishes. While true, both
        /// buttons ignore clicks and the timer keeps flashing the status label.
        /// </summary>
        private bool IsUnLockDoing;

        /// <summary>
        /// Flipped on every timer tick during an unlock, so the label alternates between green and
        /// black backgrounds each 500 ms.
        /// </summary>
        private bool IsFlashColor;

        private Lock g_Lock;

        /// <summary>
        /// Status text written by the worker thread and read by the UI timer. The label only ever
        /// receives its text by copying this field in timer_Tick.
        /// </summary>
        private string strUnLockSatateMsg = "";

        /// <summary>
        /// Copied from MachinePar at load. Only 0, 1 and 2 have font cases; any other value keeps
        /// the designer fonts.
        /// </summary>
        internal int LanguageID;

        private ControlDevice g_Device;

        private SdkGUI g_SdkGUI;

        private System.ComponentModel.IContainer components;
        private Label labTitle;
        private RichTextBox rtxMsg;
        private RichTextBox rtxInfo;
        private Label labStep1;
        private Label labStep2;
        private Label lab开锁密匙高4位;
        private Label lab开锁密匙低4位;
        private Label label4;
        private Label labStep3;
        private Label labKeyCode;
        private TextBox txt开锁密码Key高四位;
        private TextBox txt开锁密码Key低四位;
        private Label label5;
        private TextBox txt开锁密码time高四位;
        private TextBox txt开锁密码time低四位;
        private Label label6;
        private RichTextBox rtxButton;
        private Button btn跳过;
        private Label label7;
        private Label label8;
        private Button btn开锁;
        private Label labUnLockSatateMsg;
        private System.Windows.Forms.Timer timer;
        private Button btn保存为JPG;


        /// <summary>
        /// Static, so the result of the last unlock survives into later instances of the form. The
        /// worker sets it, and timer_Tick reads it once the worker is done.
        /// </summary>
        internal static bool IsUnLockOk = false;
        /// <summary>
        /// Static and true by default. At load it chooses the layout, the message and whether
        /// closing is blocked. The worker sets it to true when the operation code is below 2.
        /// </summary>
        internal static bool IsLockDone = true;
        /// <summary>
        /// Read by FormClosing. It is cleared at load when IsLockDone is true and set again only
        /// after a successful unlock.
        /// </summary>
        internal bool IsCloseEnabled = true;

        /// <summary>
        /// Set back to null by a permitted close, so the next Instance access builds a fresh form.
        /// </summary>
        internal static frmLockWarning _Instance = null;        //必须声明为静态
        //内部调用实例初始化
        private frmLockWarning()
        {
            this.InitializeComponent();
            // Each new instance starts with no successful unlock, even though the flag is static.
            IsUnLockOk = false;
        }
        //外部通过实例属性调用
        public static frmLockWarning Instance
        {
            get
            {
                // Creates the form on first access, or after a permitted close has released the
                // previous one.
                if (_Instance == null)
                {
                    _Instance = new frmLockWarning();
                }
                return _Instance;
            }
        }

        private void frmLockWarning_Load(object sender, EventArgs e)
        {
            // Fetches the shared Lock object by a fixed identifier string. All key conversions and
            // the unlock check go through it.
            g_Lock = DorriRia.Lock.GetInstance("D3FC279C-3B94-46E7-99B1-0A1439D3045D");
            LanguageID = MachinePar.Instance.LanguageID;

            g_Device = ControlDevice.Instance;
            g_SdkGUI = SdkGUI.Instance;

            string strWarningMsg = "";

            // The three cases are the same except for rtxMsg, which is 18 pt for case 0 and 21 pt
            // otherwise, and rtxButton, which is 13 pt for case 0 and 21.75 pt otherwise.
            switch (LanguageID)
            {
                case 0://未知的，默认被当成汉语
                    this.labTitle.Font = new Font("黑体", 36, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxMsg.Font = new Font("宋体", 18 , FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxInfo.Font = new Font("宋体", 18, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep1.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep2.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep3.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labKeyCode.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn保存为JPG.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn开锁.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labUnLockSatateMsg.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxButton.Font = new Font("黑体", 13, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn跳过.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
                    break;
                case 1://英语
                    this.labTitle.Font = new Font("黑体", 36, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxMsg.Font = new Font("宋体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxInfo.Font = new Font("宋体", 18, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep1.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep2.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep3.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labKeyCode.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn保存为JPG.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn开锁.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labUnLockSatateMsg.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxButton.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn跳过.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
                    break;
                case 2://日语
                    this.labTitle.Font = new Font("黑体", 36, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxMsg.Font = new Font("宋体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxInfo.Font = new Font("宋体", 18, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep1.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep2.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labStep3.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labKeyCode.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn保存为JPG.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn开锁.Font = new Font("黑体", 21, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.labUnLockSatateMsg.Font = new Font("宋体", 15, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.rtxButton.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
                    this.btn跳过.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
                    break;
            }

            
            this.btn保存为JPG.Text= Lang.Load("STR_2110");
            this.btn跳过.Text= Lang.Load("STR_2111");
            this.btn开锁.Text= Lang.Load("STR_2112");
            labTitle.Text= Lang.Load("STR_2113");
            this.labKeyCode.Text= Lang.Load("STR_2114");
            // The locked branch uses a 658-pixel client height. The other branch uses 735 and adds
            // a formatted time into its message.
            if (IsLockDone)
            {
                this.ClientSize = new Size(1023, 658);

                strWarningMsg += Lang.Load("STR_2115") + "\n";
                strWarningMsg += "\t "+Lang.Load("STR_2116");
                strWarningMsg += Lang.Load("STR_2117");

            }
            else
            {
                // Example: TotalTimeLock = 300 gives sec = 1500. Then hour = 1500 / 720 = 2, and
                // min = (1500 % 720) / 60 = 60 / 60 = 1. Both values are formatted into STR_2118.
                uint sec = g_Device.TotalTimeLock * 5;
                uint hour = sec / (12 * 60);
                uint min = (sec % (12 * 60)) / 60;
                string str = String.Format(Lang.Load("STR_2118"),hour,min);

                this.ClientSize = new Size(1023, 735);

                strWarningMsg += Lang.Load("STR_2115") + "\n";
                strWarningMsg += "\t " + Lang.Load("STR_2119") + str + Lang.Load("STR_2120");
                strWarningMsg += Lang.Load("STR_2117");
            }
            this.rtxMsg.Text = strWarningMsg;

            #region rtxInfo 显示配置文件中的信息
            // The file is read as UTF-16 from %WinDir%\security\EsLockInfo.txt. If reading fails,
            // the exception is swallowed and strLines stays null, so rtxInfo ends up empty.
            string strDir = System.Environment.GetEnvironmentVariable("WinDir");
            string strLockInfo = strDir + @"\security\EsLockInfo.txt";
            string[] strLines = null;
            try
            {
                strLines = System.IO.File.ReadAllLines(strLockInfo, Encoding.Unicode);
            }
            catch
            {
            }
            // strWarningMsg is reused here, since rtxMsg already holds its text. Each file line is
            // appended with a trailing newline.
            strWarningMsg = "";
            if (strLines != null && strLines.Length >= 1)
            {
                foreach (string str in strLines)
                {
                    strWarningMsg += str + "\n";
                }
            }
            this.rtxInfo.Text = strWarningMsg;
            #endregion

            this.labStep1.Text = Lang.Load("STR_2121");
            this.labStep2.Text = Lang.Load("STR_2122");
            this.labStep3.Text = Lang.Load("STR_2123");

            this.rtxButton.Text = Lang.Load("STR_2124") + Lang.Load("STR_2125") + Lang.Load("STR_2126") + Lang.Load("STR_2127");

            // UintToStrings splits UnLockKey into two strings. Index 1 goes to the high label and
            // index 0 to the low label, which matches the low-first arrays built in the unlock
            // handler.
            string[] strings = g_Lock.UintToStrings(g_Device.UnLockKey);
            this.lab开锁密匙高4位.Text = strings[1];
            this.lab开锁密匙低4位.Text = strings[0];

            // The status label stays hidden until the first unlock attempt.
            labUnLockSatateMsg.Visible = false;
            // With the lock already done, closing is blocked. The skip button's Close call is then
            // cancelled by FormClosing.
            if (IsLockDone)
            {
                IsCloseEnabled = false;
            }
        }

        private void btn跳过_Click(object sender, EventArgs e)
        {
            // Skip does nothing during an unlock. Otherwise Close still passes through
            // FormClosing, which may cancel it.
            if (IsUnLockDoing)
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Click handler of btn开锁. It checks the four password fields, then hands the device call
        /// to a background thread so the UI timer can keep updating.
        /// </summary>
        private void btn开始锁_Click(object sender, EventArgs e)
        {
            if (IsUnLockDoing)
            {
                return;
            }
            uint key = 0, time = 0;
            bool op_result = false;

            string str = this.txt开锁密码Key高四位.Text.Trim();
            string str1 = this.txt开锁密码Key低四位.Text.Trim();
            string str2 = this.txt开锁密码time高四位.Text.Trim();
            string str3 = this.txt开锁密码time低四位.Text.Trim();

            // Index 0 holds the low half and index 1 the high half, the order that StringsToUint
            // and OpenLockMachine receive.
            string[] strings_key = new string[2] { str1, str };//低位在前，高位在后
            string[] strings_time = new string[2] { str3, str2 };//低位在前，高位在后

            string[] strings_lockcode = new string[2]{this.lab开锁密匙低4位.Text.Trim(),
                this.lab开锁密匙高4位.Text.Trim()};//低位在前，高位在后

            string msgInput = Lang.Load("STR_2128");
            
            string msgUnlocking = Lang.Load("STR_2129");
            string msgUnlockSuccess = Lang.Load("STR_2130");
            string msgUnlockFailQuit = Lang.Load("STR_2131");
            // Each field is checked in screen order. The first one whose StringsToUshort result is
            // zero or less shows the input message, gets selected and focused, and stops the
            // handler.
            if (g_Lock.StringsToUshort(str) <= 0)
            {
                MessageBox.Show(msgInput);
                this.txt开锁密码Key高四位.SelectAll();
                this.txt开锁密码Key高四位.Focus();
                return;
            }
            if (g_Lock.StringsToUshort(str1) <= 0)
            {
                MessageBox.Show(msgInput);
                this.txt开锁密码Key低四位.SelectAll();
                this.txt开锁密码Key低四位.Focus();
                return;
            }
            if (g_Lock.StringsToUshort(str2) <= 0)
            {
                MessageBox.Show(msgInput);
                this.txt开锁密码time高四位.SelectAll();
                this.txt开锁密码time高四位.Focus();
                return;
            }
            if (g_Lock.StringsToUshort(str3) <= 0)
            {
                MessageBox.Show(msgInput);
                this.txt开锁密码time低四位.SelectAll();
                this.txt开锁密码time低四位.Focus();
                return;
            }

            key = g_Lock.StringsToUint(strings_key);
            time = g_Lock.StringsToUint(strings_time);

            // OpenLockMachine compares the entered key with the displayed lock code on the UI
            // thread. The worker uses the returned code: 2 or more calls the device, anything
            // lower takes the failure path.
            int op= g_Lock.OpenLockMachine(strings_key, strings_lockcode);

            // The busy flag is set before the timer starts, so the first tick flashes instead of
            // stopping the timer.
            IsUnLockDoing = true;
            this.labUnLockSatateMsg.Visible = true;
            this.labUnLockSatateMsg.BackColor = Color.Black;
            this.labUnLockSatateMsg.ForeColor = Color.Yellow;
            // The label first shows whatever status string is left from before (empty on the first
            // attempt) until the worker posts new text.
            this.labUnLockSatateMsg.Text = strUnLockSatateMsg;
            this.timer.Enabled = true;

            (new Thread(delegate() {
                if (op >= 2)
                {
                    strUnLockSatateMsg = msgUnlocking;
                    g_Device.UnlockKey(op,key,time,out op_result);
                    // A short pause after the device call, before op_result is checked.
                    Thread.Sleep(200);
                    if (op_result)
                    {
                        strUnLockSatateMsg = msgUnlockSuccess;
                        // The success text is shown for about a second before IsUnLockOk is set
                        // and the busy flag is cleared.
                        Thread.Sleep(1000);
                        IsUnLockOk = true;
                    }
                    else
                    {
                        IsUnLockOk = false;
                        // On failure the unlocking text stays for two minutes, then the failure
                        // text for one more minute. Skip and unlock stay disabled for those three
                        // minutes.
                        Thread.Sleep(120000);//保持2分钟以上
                        strUnLockSatateMsg = msgUnlockFailQuit;
                        Thread.Sleep(1000 * 60);//保持1分钟以上
                    }
                }
                else
                {
                    // A code below 2 skips the device call, marks the lock as done, and holds the
                    // same three-minute failure sequence.
                    IsLockDone = true;
                    strUnLockSatateMsg = msgUnlocking;
                    IsUnLockOk = false;
                    Thread.Sleep(120000);//保持2分钟以上
                    strUnLockSatateMsg = msgUnlockFailQuit;
                    Thread.Sleep(1000 * 60);//保持1分钟以上
                }
                
                
                // Clearing the flag lets the next timer tick stop the timer and show the final
                // color.
                IsUnLockDoing = false;
            })).Start();
        }

        /// <summary>
        /// Runs every 500 ms on the UI thread while the timer is enabled. It copies the shared
        /// status text into the label on each tick.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            this.labUnLockSatateMsg.Text = strUnLockSatateMsg;

            if (IsUnLockDoing)
            {
                IsFlashColor = !IsFlashColor;
                if (IsFlashColor)
                {
                    this.labUnLockSatateMsg.BackColor = Color.FromArgb(0, 192, 0);
                    this.labUnLockSatateMsg.ForeColor = Color.Yellow;
                }
                else
                {
                    this.labUnLockSatateMsg.BackColor = Color.Black;
                    this.labUnLockSatateMsg.ForeColor = Color.Yellow;
                }
            }
            else
            {
                // After the worker finishes, the timer is stopped. Success turns the label green
                // and allows closing; failure turns it red and leaves IsCloseEnabled unchanged.
                this.timer.Enabled = false;
                if (IsUnLockOk)
                {
                    this.labUnLockSatateMsg.BackColor = Color.Green;
                    this.labUnLockSatateMsg.ForeColor = Color.Yellow;

                    IsCloseEnabled = true;
                }
                else
                {
                    this.labUnLockSatateMsg.BackColor = Color.Red;
                    this.labUnLockSatateMsg.ForeColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the four password boxes. When the sender holds 4 characters
        /// after trimming (MaxLength is 4), focus moves to the next box, or to the unlock button
        /// after the last one. Only the sender's text is rewritten, in upper case.
        /// </summary>
        private void txt开锁密码_KeyUp(object sender, KeyEventArgs e)
        {
            string str = this.txt开锁密码Key高四位.Text.Trim().ToUpper();
            string str1 = this.txt开锁密码Key低四位.Text.Trim().ToUpper();
            string str2 = this.txt开锁密码time高四位.Text.Trim().ToUpper();
            string str3 = this.txt开锁密码time低四位.Text.Trim().ToUpper();

            if (sender== this.txt开锁密码Key高四位)
            {
                if (str.Length >= 4)
                {
                    this.txt开锁密码Key低四位.SelectAll();
                    this.txt开锁密码Key低四位.Focus();

                    this.txt开锁密码Key高四位.Text = str;
                }
            }
            else if (sender == this.txt开锁密码Key低四位)
            {
                if (str1.Length >= 4)
                {
                    this.txt开锁密码time高四位.SelectAll();
                    this.txt开锁密码time高四位.Focus();
                    this.txt开锁密码Key低四位.Text = str1;
                }
            }
            else if (sender == this.txt开锁密码time高四位)
            {
                if (str2.Length >= 4)
                {
                    this.txt开锁密码time低四位.SelectAll();
                    this.txt开锁密码time低四位.Focus();
                    this.txt开锁密码time高四位.Text = str2;
                }
            }
            else if (sender == this.txt开锁密码time低四位)
            {
                if (str3.Length >= 4)
                {
                    this.btn开锁.Focus();
                    this.txt开锁密码time低四位.Text = str3;
                }
            }
        }

        /// <summary>
        /// A close is allowed only when IsCloseEnabled is true. Only then is the singleton
        /// released, so a cancelled close keeps the same instance.
        /// </summary>
        private void frmLockWarning_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsCloseEnabled)
            {
                e.Cancel = false;
                _Instance = null;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Passes this form and fixed coordinate pairs to the Lock's ScreemToBmp.
        /// </summary>
        private void btn保存为JPG_Click(object sender, EventArgs e)
        {
            g_Lock.ScreemToBmp(this,
                0, 0,
                252, 53,
                380, 450,
                252, 53);
                
        }

        /// <summary>
        /// Releases the designer's component container, which owns the timer, before the base form
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the controls and wires the four KeyUp handlers, the two click
        /// handlers and the 500 ms Tick, plus Load and FormClosing. The form is fixed-border,
        /// topmost, kept out of the taskbar, and has no minimize or maximize box. Its 1011×732
        /// client size is replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labTitle = new Label();
            this.rtxMsg = new RichTextBox();
            this.rtxInfo = new RichTextBox();
            this.labStep1 = new Label();
            this.labStep2 = new Label();
            this.lab开锁密匙高4位 = new Label();
            this.lab开锁密匙低4位 = new Label();
            this.label4 = new Label();
            this.labStep3 = new Label();
            this.labKeyCode = new Label();
            this.txt开锁密码Key高四位 = new TextBox();
            this.txt开锁密码Key低四位 = new TextBox();
            this.label5 = new Label();
            this.txt开锁密码time高四位 = new TextBox();
            this.txt开锁密码time低四位 = new TextBox();
            this.label6 = new Label();
            this.rtxButton = new RichTextBox();
            this.btn跳过 = new Button();
            this.label7 = new Label();
            this.label8 = new Label();
            this.btn开锁 = new Button();
            this.labUnLockSatateMsg = new Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.btn保存为JPG = new Button();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.BackColor = Color.FromArgb(0, 192, 0);
            this.labTitle.Dock = DockStyle.Top;
            this.labTitle.Font = new Font("黑体", 36F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labTitle.ForeColor = Color.Yellow;
            this.labTitle.Location = new Point(0, 0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(1011, 61);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "温  馨  提  示";
            this.labTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rtxMsg
            // 
            this.rtxMsg.BackColor = SystemColors.Info;
            this.rtxMsg.BorderStyle = BorderStyle.None;
            this.rtxMsg.Font = new Font("宋体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rtxMsg.ForeColor = Color.Purple;
            this.rtxMsg.Location = new Point(6, 64);
            this.rtxMsg.Name = "rtxMsg";
            this.rtxMsg.ReadOnly = true;
            this.rtxMsg.Size = new Size(1005, 163);
            this.rtxMsg.TabIndex = 1;
            this.rtxMsg.Tag = "";
            this.rtxMsg.Text = "尊敬的";
            // 
            // rtxInfo
            // 
            this.rtxInfo.BackColor = Color.White;
            this.rtxInfo.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rtxInfo.ForeColor = Color.FromArgb(0, 0, 192);
            this.rtxInfo.Location = new Point(6, 228);
            this.rtxInfo.Name = "rtxInfo";
            this.rtxInfo.ReadOnly = true;
            this.rtxInfo.Size = new Size(1014, 195);
            this.rtxInfo.TabIndex = 1;
            this.rtxInfo.Tag = "";
            this.rtxInfo.Text = "尊敬的";
            // 
            // labStep1
            // 
            this.labStep1.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labStep1.ForeColor = Color.Purple;
            this.labStep1.Location = new Point(3, 426);
            this.labStep1.Name = "labStep1";
            this.labStep1.Size = new Size(1012, 34);
            this.labStep1.TabIndex = 2;
            this.labStep1.Text = "授权步骤如下: ";
            this.labStep1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labStep2
            // 
            this.labStep2.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labStep2.ForeColor = Color.Purple;
            this.labStep2.Location = new Point(15, 456);
            this.labStep2.Name = "labStep2";
            this.labStep2.Size = new Size(358, 55);
            this.labStep2.TabIndex = 2;
            this.labStep2.Text = "1) 请阁下向授权人提供此开锁密匙";
            this.labStep2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lab开锁密匙高4位
            // 
            this.lab开锁密匙高4位.BackColor = Color.Blue;
            this.lab开锁密匙高4位.BorderStyle = BorderStyle.Fixed3D;
            this.lab开锁密匙高4位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.lab开锁密匙高4位.ForeColor = Color.Yellow;
            this.lab开锁密匙高4位.Location = new Point(402, 461);
            this.lab开锁密匙高4位.Name = "lab开锁密匙高4位";
            this.lab开锁密匙高4位.Size = new Size(93, 34);
            this.lab开锁密匙高4位.TabIndex = 2;
            this.lab开锁密匙高4位.Text = "FD9E";
            this.lab开锁密匙高4位.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lab开锁密匙低4位
            // 
            this.lab开锁密匙低4位.BackColor = Color.Blue;
            this.lab开锁密匙低4位.BorderStyle = BorderStyle.Fixed3D;
            this.lab开锁密匙低4位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.lab开锁密匙低4位.ForeColor = Color.Yellow;
            this.lab开锁密匙低4位.Location = new Point(523, 462);
            this.lab开锁密匙低4位.Name = "lab开锁密匙低4位";
            this.lab开锁密匙低4位.Size = new Size(103, 34);
            this.lab开锁密匙低4位.TabIndex = 2;
            this.lab开锁密匙低4位.Text = "A31D";
            this.lab开锁密匙低4位.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label4.ForeColor = Color.Purple;
            this.label4.Location = new Point(365, 567);
            this.label4.Name = "label4";
            this.label4.Size = new Size(26, 66);
            this.label4.TabIndex = 2;
            this.label4.Text = "-";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labStep3
            // 
            this.labStep3.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labStep3.ForeColor = Color.Purple;
            this.labStep3.Location = new Point(15, 511);
            this.labStep3.Name = "labStep3";
            this.labStep3.Size = new Size(1000, 61);
            this.labStep3.TabIndex = 2;
            this.labStep3.Text = "2) 授权人会向阁下提供开锁密码。如果继续本软件的使用授权，请输入";
            this.labStep3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labKeyCode
            // 
            this.labKeyCode.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labKeyCode.ForeColor = Color.Black;
            this.labKeyCode.Location = new Point(19, 574);
            this.labKeyCode.Name = "labKeyCode";
            this.labKeyCode.Size = new Size(248, 34);
            this.labKeyCode.TabIndex = 2;
            this.labKeyCode.Text = "开锁密码";
            this.labKeyCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt开锁密码Key高四位
            // 
            this.txt开锁密码Key高四位.BackColor = Color.White;
            this.txt开锁密码Key高四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.txt开锁密码Key高四位.ForeColor = Color.Blue;
            this.txt开锁密码Key高四位.Location = new Point(266, 576);
            this.txt开锁密码Key高四位.MaxLength = 4;
            this.txt开锁密码Key高四位.Name = "txt开锁密码Key高四位";
            this.txt开锁密码Key高四位.Size = new Size(100, 41);
            this.txt开锁密码Key高四位.TabIndex = 0;
            this.txt开锁密码Key高四位.TextAlign = HorizontalAlignment.Center;
            this.txt开锁密码Key高四位.KeyUp += new KeyEventHandler(this.txt开锁密码_KeyUp);
            // 
            // txt开锁密码Key低四位
            // 
            this.txt开锁密码Key低四位.BackColor = Color.White;
            this.txt开锁密码Key低四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.txt开锁密码Key低四位.ForeColor = Color.Blue;
            this.txt开锁密码Key低四位.Location = new Point(389, 576);
            this.txt开锁密码Key低四位.MaxLength = 4;
            this.txt开锁密码Key低四位.Name = "txt开锁密码Key低四位";
            this.txt开锁密码Key低四位.Size = new Size(100, 41);
            this.txt开锁密码Key低四位.TabIndex = 1;
            this.txt开锁密码Key低四位.TextAlign = HorizontalAlignment.Center;
            this.txt开锁密码Key低四位.KeyUp += new KeyEventHandler(this.txt开锁密码_KeyUp);
            // 
            // label5
            // 
            this.label5.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label5.ForeColor = Color.Purple;
            this.label5.Location = new Point(485, 573);
            this.label5.Name = "label5";
            this.label5.Size = new Size(26, 68);
            this.label5.TabIndex = 2;
            this.label5.Text = "-";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt开锁密码time高四位
            // 
            this.txt开锁密码time高四位.BackColor = Color.White;
            this.txt开锁密码time高四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.txt开锁密码time高四位.ForeColor = Color.Blue;
            this.txt开锁密码time高四位.Location = new Point(510, 576);
            this.txt开锁密码time高四位.MaxLength = 4;
            this.txt开锁密码time高四位.Name = "txt开锁密码time高四位";
            this.txt开锁密码time高四位.Size = new Size(100, 41);
            this.txt开锁密码time高四位.TabIndex = 2;
            this.txt开锁密码time高四位.TextAlign = HorizontalAlignment.Center;
            this.txt开锁密码time高四位.KeyUp += new KeyEventHandler(this.txt开锁密码_KeyUp);
            // 
            // txt开锁密码time低四位
            // 
            this.txt开锁密码time低四位.BackColor = Color.White;
            this.txt开锁密码time低四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            this.txt开锁密码time低四位.ForeColor = Color.Blue;
            this.txt开锁密码time低四位.Location = new Point(630, 577);
            this.txt开锁密码time低四位.MaxLength = 4;
            this.txt开锁密码time低四位.Name = "txt开锁密码time低四位";
            this.txt开锁密码time低四位.Size = new Size(100, 41);
            this.txt开锁密码time低四位.TabIndex = 3;
            this.txt开锁密码time低四位.TextAlign = HorizontalAlignment.Center;
            this.txt开锁密码time低四位.KeyUp += new KeyEventHandler(this.txt开锁密码_KeyUp);
            // 
            // label6
            // 
            this.label6.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label6.ForeColor = Color.Purple;
            this.label6.Location = new Point(610, 572);
            this.label6.Name = "label6";
            this.label6.Size = new Size(26, 61);
            this.label6.TabIndex = 2;
            this.label6.Text = "-";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rtxButton
            // 
            this.rtxButton.BackColor = Color.White;
            this.rtxButton.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.rtxButton.ForeColor = Color.Black;
            this.rtxButton.Location = new Point(6, 659);
            this.rtxButton.Name = "rtxButton";
            this.rtxButton.ReadOnly = true;
            this.rtxButton.Size = new Size(921, 82);
            this.rtxButton.TabIndex = 1;
            this.rtxButton.Tag = "";
            this.rtxButton.Text = "尊敬的";
            // 
            // btn跳过
            // 
            this.btn跳过.BackColor = Color.Cyan;
            this.btn跳过.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.btn跳过.ForeColor = Color.Black;
            this.btn跳过.Location = new Point(927, 659);
            this.btn跳过.Name = "btn跳过";
            this.btn跳过.Size = new Size(94, 81);
            this.btn跳过.TabIndex = 5;
            this.btn跳过.Text = "跳过";
            this.btn跳过.UseVisualStyleBackColor = false;
            this.btn跳过.Click += new EventHandler(this.btn跳过_Click);
            // 
            // label7
            // 
            this.label7.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label7.ForeColor = Color.Purple;
            this.label7.Location = new Point(497, 456);
            this.label7.Name = "label7";
            this.label7.Size = new Size(26, 66);
            this.label7.TabIndex = 2;
            this.label7.Text = "-";
            this.label7.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.label8.ForeColor = Color.Purple;
            this.label8.Location = new Point(368, 456);
            this.label8.Name = "label8";
            this.label8.Size = new Size(38, 66);
            this.label8.TabIndex = 2;
            this.label8.Text = "→";
            this.label8.TextAlign = ContentAlignment.TopCenter;
            // 
            // btn开锁
            // 
            this.btn开锁.BackColor = Color.Yellow;
            this.btn开锁.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.btn开锁.ForeColor = Color.Black;
            this.btn开锁.Location = new Point(734, 576);
            this.btn开锁.Name = "btn开锁";
            this.btn开锁.Size = new Size(159, 44);
            this.btn开锁.TabIndex = 4;
            this.btn开锁.Text = "开锁";
            this.btn开锁.UseVisualStyleBackColor = false;
            this.btn开锁.Click += new EventHandler(this.btn开始锁_Click);
            // 
            // labUnLockSatateMsg
            // 
            this.labUnLockSatateMsg.BackColor = Color.Lime;
            this.labUnLockSatateMsg.BorderStyle = BorderStyle.Fixed3D;
            this.labUnLockSatateMsg.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.labUnLockSatateMsg.ForeColor = Color.Blue;
            this.labUnLockSatateMsg.Location = new Point(8, 622);
            this.labUnLockSatateMsg.Name = "labUnLockSatateMsg";
            this.labUnLockSatateMsg.Size = new Size(1012, 34);
            this.labUnLockSatateMsg.TabIndex = 2;
            this.labUnLockSatateMsg.Text = "2) 授权人会向阁下提供开锁密码。如果继续本软件的使用授权，请输入";
            this.labUnLockSatateMsg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // btn保存为JPG
            // 
            this.btn保存为JPG.BackColor = Color.Yellow;
            this.btn保存为JPG.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.btn保存为JPG.ForeColor = Color.Black;
            this.btn保存为JPG.Location = new Point(633, 460);
            this.btn保存为JPG.Name = "btn保存为JPG";
            this.btn保存为JPG.Size = new Size(180, 38);
            this.btn保存为JPG.TabIndex = 4;
            this.btn保存为JPG.Text = "保存为JPG";
            this.btn保存为JPG.UseVisualStyleBackColor = false;
            this.btn保存为JPG.Click += new EventHandler(this.btn保存为JPG_Click);
            // 
            // frmLockWarning
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Info;
            this.ClientSize = new Size(1011, 732);
            this.Controls.Add(this.labUnLockSatateMsg);
            this.Controls.Add(this.btn保存为JPG);
            this.Controls.Add(this.btn开锁);
            this.Controls.Add(this.btn跳过);
            this.Controls.Add(this.txt开锁密码time低四位);
            this.Controls.Add(this.txt开锁密码time高四位);
            this.Controls.Add(this.txt开锁密码Key低四位);
            this.Controls.Add(this.txt开锁密码Key高四位);
            this.Controls.Add(this.lab开锁密匙低4位);
            this.Controls.Add(this.lab开锁密匙高4位);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labStep3);
            this.Controls.Add(this.labKeyCode);
            this.Controls.Add(this.labStep2);
            this.Controls.Add(this.labStep1);
            this.Controls.Add(this.rtxButton);
            this.Controls.Add(this.rtxInfo);
            this.Controls.Add(this.rtxMsg);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLockWarning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.frmLockWarning_FormClosing);
            this.Load += new EventHandler(this.frmLockWarning_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
