/*
 * A singleton WinForms dialog that sets how long the machine may run and authorizes the probe
 * through the device interface. On load it reads the remaining time and lock state from
 * ControlDevice and localizes the texts. Clicking 授权 runs two confirmations: the contact text
 * (saved to a file under WinDir) and then the chosen duration. It derives a key with
 * Lock.GetLockTime and sends it to the device on a worker thread. That thread and the 300 ms timer
 * share the status fields: the thread writes the message and flags, and the timer shows them on
 * the UI thread. The probe section validates a machine number, model and size and passes them to
 * SetMachineNo.
 */
using DorriRia;
using DalleVia_Interface.CLR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;

namespace Es2dLock
{
  /// <summary>
  /// Only one instance exists at a time: the constructor is private, Instance creates the form on
  /// demand, and FormClosed clears the cached reference.
  /// </summary>
  public  class frmEs2dLock : Form
    {
        /// <summary>
        /// Assigned in Load from ControlDevice.Instance; it supplies the lock state, the unlock
        /// key, the remaining time and the compensation interface.
        /// </summary>
        ControlDevice g_Device;
        /// <summary>
        /// Status text written by the worker thread in btn授权_Click and copied into rtxMsg by
        /// timer_Tick on each tick.
        /// </summary>
        string strLockSatateMsg = "";
        /// <summary>
        /// Final outcome set by the worker thread; timer_Tick reads it once IsLockDoing has gone
        /// false to pick the success or failure colours.
        /// </summary>
        bool IsLockOk = false;
        /// <summary>
        /// True from just before the worker thread starts until that thread's last step. While it
        /// is true, clicks on 授权 are ignored, the timer keeps flashing and FormClosing cancels the
        /// close.
        /// </summary>
        bool IsLockDoing = false;
        /// <summary>
        /// Toggled on every tick while authorizing so rtxMsg alternates between green and black
        /// backgrounds.
        /// </summary>
        bool IsFlashColor = false;
        /// <summary>
        /// Key generator, created in Load; it turns the device's unlock key and a duration into the
        /// key/time pair that UnlockKey accepts.
        /// </summary>
        Lock g_Lock;

        static frmEs2dLock _Instance;
        private System.ComponentModel.IContainer components;
        private RichTextBox rtxMsg;
        private Label labTitle;
        private RadioButton rad半个月;
        private RadioButton rad1个月;
        private RadioButton rad2个月;
        private GroupBox grb授权使用时间;
        private RichTextBox rtxInfo;
        private Label lab联络信息;
        private Label lab联络信息提示;
        private Button btn授权;
        /// <summary>
        /// Interval is 300 ms (set in InitializeComponent); it is enabled only while an
        /// authorization is shown and disables itself when the worker finishes.
        /// </summary>
        private System.Windows.Forms.Timer timer ;
        private Label lab机床编号;
        private Label lab机床型号;
        private ComboBox cmb机床尺寸;
        private ComboBox cmb机床型号;
        private Label lab机床尺寸;
        private TextBox txt机床编号;
        private GroupBox grb探针授权;
        private Button btn探针授权;
        private DateTimePicker dtp结束时刻;
        private Label label2;
        private Label label1;
        private DateTimePicker dtp开始时刻;
        private RadioButton rab自定义;
        /// <summary>
        /// Copied from MachinePar in Load and used to pick each string table. A value other than
        /// EN, CN or TW leaves the designer texts in place and the per-call string arrays null.
        /// </summary>
        internal int LanguageID;
        private frmEs2dLock()
        {
            InitializeComponent();
        }
         /// <summary>
         /// Creates the form on first access and again after a previous one has closed, because
         /// FormClosed resets _Instance. There is no locking, so this is meant to be called from
         /// the UI thread.
         /// </summary>
         public static frmEs2dLock Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new frmEs2dLock();
                }
                return _Instance;
            }
        }

        private void frmEs2dLock_Load(object sender, EventArgs e)
        {
            // Obtains the key generator that btn授权_Click needs; it must be set before any click is
            // handled.
            g_Lock = Lock.GetInstance("D3FC279C-3B94-46E7-99B1-0A1439D3045D");     

            string strMsg = "";
            string str = "";
            LanguageID = MachinePar.Instance.LanguageID;

            
            g_Device = ControlDevice.Instance;
            g_SfcCompensation = g_Device.g_SfcCompensation;
           
            // Fills the contact editor from the saved file before any labels are localized.
            LoadInfo();

            // TotalTimeLock counts 5-minute units, and a working day here is 12 hours (720 min).
            // Example: TotalTimeLock = 200 gives 1000 min, day = 1000 / 720 = 1, hour = (1000 −
            // 720) / 60 = 4.
            uint totalTime = g_Device.TotalTimeLock * 5;
            uint DayHour = 12 * 60;
            uint day = totalTime / DayHour;
            uint hour = (totalTime - day * DayHour) / 60;
            // Authorization can be done only once. Once the device reports a lock in place, the
            // button, contact editor and duration group are disabled, while the probe group stays
            // usable.
            if (g_Device.IsPutLock)
            {
                btn授权.Enabled = false;
                rtxInfo.Enabled = false;
                grb授权使用时间.Enabled = false;             
            }
            else
            {
                btn授权.Enabled = true;
                rtxInfo.Enabled = true;
                grb授权使用时间.Enabled = true;               
            }
            
            // Each branch sets fonts, captions and the status message. CN and TW share the same
            // main texts and differ only in the probe-group captions.
            switch (LanguageID)
            {
                case (int)SharedInfo.LanguageEnum.EN:
                    {
                        this.rtxMsg.Font = new Font("黑体", 18F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.labTitle.Font = new Font("黑体", 25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.rad半个月.Font = new Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
                        this.rad1个月.Font = new Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
                        this.rad2个月.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
                        this.grb授权使用时间.Font = new Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
                        this.rtxInfo.Font = new Font("宋体", 18F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.lab联络信息.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
                        this.lab联络信息提示.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.btn授权.Font = new System.Drawing.Font("黑体", 18F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                        this.labTitle.Text = "2D Software Licensing Manager";
                        this.lab联络信息.Text = "Contact Information";
                        this.lab联络信息提示.Text = "（Please enter your name, address, telephone, e-mail, contact name, etc., in order to facilitate your customers can contact you）";
                        this.grb授权使用时间.Text = "Authorize the use of time";
                        this.rad半个月.Text = "0.5 month";
                        this.rad1个月.Text = "1 month";
                        this.rad2个月.Text = "2 month";
                        this.btn授权.Text = "Authorize";

                        if (g_Device.IsPutLock)
                        {
                            str = string.Format("Surplus:{0,1:D0}Weekdays {1,1:D0}Working hours", day, hour);
                            strMsg = "The software has been authorized to operate, can not be authorized again.\n";
                            strMsg += "Authorize the use of time left: " + str;
                        }
                        else
                        {
                            strMsg = "The software also does not authorize the operation may be authorized.";
                        }

                        this.grb探针授权.Text = "Probe authorization";
                        this.lab机床编号.Text = "MachineNo";
                        this.lab机床型号.Text = "ModelNo";
                        this.lab机床尺寸.Text = "SizeNo";
                        this.btn探针授权.Text = "authorization";
                    }
                    break;
                case (int)SharedInfo.LanguageEnum.CN:
                    {
                        this.rtxMsg.Font = new Font("黑体", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.labTitle.Font = new Font("黑体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.rad半个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                        this.rad1个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                        this.rad2个月.Font = new System.Drawing.Font("宋体", 21.75F, FontStyle.Bold);
                        this.grb授权使用时间.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                        this.rtxInfo.Font = new Font("宋体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.lab联络信息.Font = new System.Drawing.Font("宋体", 21.75F, FontStyle.Bold);
                        this.lab联络信息提示.Font = new System.Drawing.Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.btn授权.Font = new System.Drawing.Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.labTitle.Text = "2D 软件授权管理器";
                        this.lab联络信息.Text = "联络信息";
                        this.lab联络信息提示.Text = "（请输入您的单位名称、地址、电话、电邮、联络姓名等，以方便您的客户能联络到您）";
                        this.grb授权使用时间.Text = "授权使用时间";
                        this.rad半个月.Text = "半个月";
                        this.rad1个月.Text = "1个月";
                        this.rad2个月.Text = "2个月";
                        this.btn授权.Text = "授权";
                        if (g_Device.IsPutLock)
                        {
                            str = string.Format("剩余:{0,1:D0}工作日 {1,1:D0}工作小时", day, hour);
                            strMsg = "本软件已经进行过授权操作，不可以再次授权。\n";
                            strMsg += "授权使用时间还剩: " + str;
                        }
                        else
                        {
                            strMsg = "本软件还没有进行授权操作，可以授权。";
                        }

                        this.grb探针授权.Text = "探针授权";
                        this.lab机床编号.Text = "机床编号";
                        this.lab机床型号.Text = "机床型号";
                        this.lab机床尺寸.Text = "机床尺寸";
                        this.btn探针授权.Text = "授权";
                    }
                    break;

                case (int)SharedInfo.LanguageEnum.TW:
                    {
                        this.rtxMsg.Font = new Font("黑体", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.labTitle.Font = new Font("黑体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.rad半个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                        this.rad1个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                        this.rad2个月.Font = new System.Drawing.Font("宋体", 21.75F, FontStyle.Bold);
                        this.grb授权使用时间.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                        this.rtxInfo.Font = new Font("宋体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.lab联络信息.Font = new System.Drawing.Font("宋体", 21.75F, FontStyle.Bold);
                        this.lab联络信息提示.Font = new System.Drawing.Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.btn授权.Font = new System.Drawing.Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                        this.labTitle.Text = "2D 软件授权管理器";
                        this.lab联络信息.Text = "联络信息";
                        this.lab联络信息提示.Text = "（请输入您的单位名称、地址、电话、电邮、联络姓名等，以方便您的客户能联络到您）";
                        this.grb授权使用时间.Text = "授权使用时间";
                        this.rad半个月.Text = "半个月";
                        this.rad1个月.Text = "1个月";
                        this.rad2个月.Text = "2个月";
                        this.btn授权.Text = "授权";
                        if (g_Device.IsPutLock)
                        {
                            str = string.Format("剩余:{0,1:D0}工作日 {1,1:D0}工作小时", day, hour);
                            strMsg = "本软件已经进行过授权操作，不可以再次授权。\n";
                            strMsg += "授权使用时间还剩: " + str;
                        }
                        else
                        {
                            strMsg = "本软件还没有进行授权操作，可以授权。";
                        }

                        this.grb探针授权.Text = "探針授權";
                        this.lab机床编号.Text = "機床編號";
                        this.lab机床型号.Text = "機床型號";
                        this.lab机床尺寸.Text = "機床尺寸";
                        this.btn探针授权.Text = "授權";
                    }

                    break;
                    
            }//switch (LanguageID)

            // The window caption shows the version and release date from SharedInfo, regardless of
            // language.
            this.Text = "Ver " + SharedInfo.VersionName + " " + SharedInfo.ReleaseDate;
            rtxMsg.Text = strMsg;
        }
        /// <summary>
        /// Flow: SaveInfo confirms and stores the contact text, and GetMonthToMinute confirms the
        /// duration in 5-minute units. Next it locks the UI and starts the timer, derives the key
        /// on the UI thread, and then runs the blocking device call on a new thread.
        /// </summary>
        private void btn授权_Click(object sender, EventArgs e)
        {
            // Re-entry guard. The button is also disabled below, but this also stops a second
            // authorization while the worker is still running.
            if (IsLockDoing) return ;

            int op = 1;
            // The device-provided key is the input for GetLockTime, which turns it and the
            // duration into LockKey and LockTime.
            uint unKey = g_Device.UnLockKey;

            uint LockTimeMinute = 0;
            uint LockKey = 0;
            uint LockTime = 0;
            bool op_result = false;

            // Only indexes 0 to 3 are filled. Index 2 is a format string that takes day and hour.
            string[] strLang = new string[100];
            
            #region LanguageID
            switch (LanguageID)
            {
                case (int)SharedInfo.LanguageEnum.EN:
                    {
                        strLang[0] = "It is authorized to operate...";
                        strLang[1] = "Authorize the operation is successful!   ";
                        strLang[2] = " {0,1:F1}Weekdays( {1,1:F0} Working hours )";
                        strLang[3] = "Authorizing the operation failed!";
                    }
                    break;
                case (int)SharedInfo.LanguageEnum.CN:
                    {
                        strLang[0] = "正在进行授权操作...";
                        strLang[1] = "授权操作成功!   ";
                        strLang[2] = " {0,1:F1}工作日 ( {1,1:F0} 工作小时 )";
                        strLang[3] = "授权操作失败!";
                    }
                    break;
                case (int)SharedInfo.LanguageEnum.TW:
                    {
                        strLang[0] = "正在進行授權操作...";
                        strLang[1] = "授權操作成功!   ";
                        strLang[2] = " {0,1:F1}工作日 ( {1,1:F0} 工作小時 )";
                        strLang[3] = "授權操作失敗!";
                    }
                    break;
            }
          #endregion

            // The && short-circuits: if the contact text is rejected, the duration question is
            // never shown and nothing is changed.
            if (SaveInfo() && GetMonthToMinute(out LockTimeMinute) )
            {
                strLockSatateMsg = strLang[0];

                rtxMsg.BackColor = System.Drawing.Color.Black;
                rtxMsg.ForeColor = System.Drawing.Color.Yellow;
                rtxMsg.Text = strLockSatateMsg;                  

                // Disables input before the worker starts, so the text and duration cannot change
                // while the device call is in progress.
                btn授权.Enabled = false;
                grb授权使用时间.Enabled = false;
                rtxInfo.Enabled = false;
                rtxInfo.ReadOnly = true;

                // Set before the timer is enabled so the first tick already flashes and
                // FormClosing blocks the close.
                IsLockDoing = true;
                timer.Enabled = true;           
  
                g_Lock.GetLockTime(unKey, LockTimeMinute, out LockKey ,out LockTime);

                // Runs the device call off the UI thread so the timer can keep updating the
                // status. The thread reports back only through the shared fields, not by touching
                // controls.
                new Thread(new ThreadStart(()=>
                    {

                        // Blocks until the device answers; op_result is the only success signal
                        // checked.
                        g_Device.UnlockKey(op, LockKey, LockTime, out op_result);
                        Thread.Sleep(200);
                        if (op_result)
                        {
                            strLockSatateMsg = strLang[1];                        
                            // Leaves the success text on screen for about two seconds (several 300
                            // ms ticks) before the remaining-time text replaces it.
                            Thread.Sleep(2000);
                            IsLockOk = true;                        
                            // Recomputes the remaining time with the same formula as Load, now
                            // using the updated TotalTimeLock. The F1 format shows whole days with
                            // one decimal, so 1 prints as "1.0".
                            uint totalTime = g_Device.TotalTimeLock * 5;
                            uint DayHour = 12 * 60;
                            uint day = totalTime / DayHour;
                            uint hour = (totalTime - day * DayHour) / 60;
                            strLockSatateMsg = string.Format(strLang[2], day, hour);                           
                        }
                        else
                        {
                            IsLockOk = false;
                            Thread.Sleep(3);
                            strLockSatateMsg = strLang[3];
                        }

                        // Cleared last, after the message and IsLockOk are written. This way the
                        // tick that sees it false also sees the final outcome.
                        IsLockDoing = false;                      
                        return;
                    }
                )).Start();                

            }
        }

       
        /// <summary>
        /// Returns the chosen duration in 5-minute units after a Yes/No confirmation whose default
        /// button is No. Presets assume 13 twelve-hour days per half month: half = 9360 / 5 = 1872,
        /// one month = 3744, two months = 7488.
        /// </summary>
        private bool GetMonthToMinute(out uint minute)
        {
            minute = 0;

            string[] strLang = new string[100];
            #region LanguageID
            switch (LanguageID)
            {
                case (int)SharedInfo.LanguageEnum.EN:
                    {
                        strLang[0] = "You can only be authorized once, half the time you confirm authorization?";
                        strLang[1] = "You can only be authorized once, to confirm the time you authorize a month?";
                        strLang[2] = "You can authorize only once, to confirm it authorized two months) ";
                        strLang[3] = " You can only be authorized once, to confirm it authorized three months! ";
                        strLang[4] = " You can only authorize once. Are you sure you want to authorize?";
                    }
                    break;
                case (int)SharedInfo.LanguageEnum.CN:
                    {
                        strLang[0] = "您只可授权一次，确认授权 半个月 时间吗?";
                        strLang[1] = "您只可授权一次，确认授权 1个月 时间吗?    ";
                        strLang[2] = "您只可授权一次，确认授权 2个月 时间吗？ )";
                        strLang[3] = "您只可授权一次，确认授权 3个月 时间吗？";
                        strLang[4] = " 您只可授权一次，确认授权 自定义时常吗？ ";

                    }
                    break;
                case (int)SharedInfo.LanguageEnum.TW:
                    {
                        strLang[0] = "您只可授權一次,確認授權半個月時間嗎?";
                        strLang[1] = "您只可授權一次,確認授權1個月時間嗎? ";
                        strLang[2] = "您只可授權一次,確認授權2個月時間嗎)";
                        strLang[3] = "您只可授權一次,確認授權3個月時間嗎!";
                        strLang[4] = " 您只可授權一次，確認授權自定義時常嗎？ ";
                    }
                    break;
            }
            #endregion

            string strMsg = "";
            
            if (rad半个月.Checked)
            {
                minute = 12 * 60 * 13 / 5 ;
                strMsg = strLang[0];
            }
            else if (rad1个月.Checked)
            {
               minute = 12 * 60 * 13  * 2 / 5  ;
                strMsg = strLang[1];
            }
            else if (rad2个月.Checked)
            {
                   minute = 12 * 60 * 13 * 2 * 2 / 5 ;
                strMsg = strLang[2];
            }
             else if (rab自定义.Checked)
            {
                // Absolute difference, so the two pickers may be entered in either order.
                minute = (uint)System.Math.Abs((dtp开始时刻.Value - dtp结束时刻.Value).TotalMinutes);              
                // Accepts 5 to 43200 minutes (30 days × 1440). The rejection text is shown only in
                // Chinese.
                if (minute <= (5 - 1) || minute > 43200)
                {
                    strMsg ="请重新选择锁机时间长度，最长不超过一个月！";

                    MessageBox.Show(strMsg);
                    return false   ;
                }
                // Integer division truncates to whole 5-minute units, e.g. 62 minutes gives 12.
                minute = minute / 5 + (uint)0.5;
                strMsg = strLang[4];
                if (minute <= 0) return  false;
            }

            // Any answer other than Yes, including closing the box, cancels the authorization.
            if (DialogResult.Yes != MessageBox.Show(null, strMsg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return false;
            }
           

             return true;
        }

        /// <summary>
        /// Keeps only meaningful contact lines, asks the user to confirm them and writes them to
        /// the info file. It returns false if nothing remains or the user declines.
        /// </summary>
        bool SaveInfo()
        {
            string[] strLang = new string[100];
            #region LanguageID
            switch (LanguageID)
            {
                case (int)SharedInfo.LanguageEnum.EN:
                    {
                        strLang[0] = "Contact information can not be empty";
                        strLang[1] = "You acknowledge that your contact information is correct \n \n?";
                    }
                    break;
                case (int)SharedInfo.LanguageEnum.CN:
                    {
                        strLang[0] = "联络信息不可以空";
                        strLang[1] = "您确认您的联络信息是否正确？\n\n";
                    }
                    break;
                case (int)SharedInfo.LanguageEnum.TW:
                    {
                        strLang[0] = "聯絡信息不可以空";
                        strLang[1] = "您確認您的聯絡信息是否正確?\n\n";
                    }
                    break;
            }
             #endregion


            // LoadInfo reads the same path, so both must stay in step.
            string InfoFile =(Environment.GetEnvironmentVariable("WinDir") +
                               "\\security\\EsLockInfo.txt");

            // A line is kept when its trimmed, tab-free text has at least 2 characters, but the
            // original untrimmed line is stored. Example: " a\t" is dropped and "  ab " is kept as
            // is.
            var q = from s in rtxInfo.Lines
                    select new { s = s, t = s.Trim().Replace("\t", "") } into e
                    where !string.IsNullOrWhiteSpace(e.t) && ( e.t.Length >= 2 ) 
                    select e.s;      

            if (q.Count() <= 0)
            {
                MessageBox.Show(strLang[0]);
                return false;            
            }
            string[] linesRtx = q.ToArray();
            string strMsg = strLang[1];
            foreach (string s in linesRtx)
            {
                strMsg += s + "\n";
            }
            if (DialogResult.Yes != MessageBox.Show(null, strMsg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return false;
            }

            try
            {
                FileInfo AHK = new FileInfo(InfoFile);
                // Clears Hidden and ReadOnly so the delete can succeed. If the file does not
                // exist, the exception is swallowed and writing proceeds.
                File.SetAttributes(InfoFile, AHK.Attributes & ~FileAttributes.Hidden & ~FileAttributes.ReadOnly);

                File.Delete(InfoFile);
            }
            catch
            {
            }

            try
            {
                // UTF-16 (Encoding.Unicode), matching LoadInfo. Write errors are swallowed, so the
                // return value reflects only the user's confirmation.
                File.WriteAllLines(InfoFile, linesRtx,Encoding.Unicode );
            }
            catch
            {
            }
           

            return true;
        }

        void LoadInfo()
        {
            // Clears the editor; Mono's TextBoxBase.Lines does not accept null.
            rtxInfo.Text = "";
            // Same file and encoding as SaveInfo.
            string InfoFile = (Environment.GetEnvironmentVariable("WinDir") +
                              "\\security\\EsLockInfo.txt");
            string[] lines =null;

            try
            {
                lines = File.ReadAllLines(InfoFile, Encoding.Unicode
);
            }
            catch 
            {
            }

            // A missing or unreadable file lands here because the read exception is swallowed.
            if (lines == null || lines.Length == 0)
            {
                rtxInfo.Lines = new string[]{ "" };
                return;
            }

            // Same filter as SaveInfo, so a round trip keeps only lines with 2 or more visible
            // characters.
            var q = from s in lines
                    select new { s = s, t = s.Trim().Replace("\t", "") } into e
                    where !string.IsNullOrWhiteSpace(e.t) && (e.t.Length >= 2)
                    select e.s;

            // When every line is filtered out, the editor is left empty by the clearing above.
            if (q.Count() <= 0)
            {
                return ;
            }
            rtxInfo.Lines = q.ToArray();
        }

        /// <summary>
        /// Runs on the UI thread every 300 ms and is the only place where the worker thread's
        /// results reach the controls.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            rtxMsg.Text = strLockSatateMsg;
            if (IsLockDoing)
            {
   
             IsFlashColor = !IsFlashColor;
             if (IsFlashColor)
             {
                 rtxMsg.BackColor = Color.FromArgb(0, 192, 0);
                 rtxMsg.ForeColor = System.Drawing.Color.Yellow;
             }
             else
             {
                 rtxMsg.BackColor = System.Drawing.Color.Black;
                 rtxMsg.ForeColor = System.Drawing.Color.Yellow;
             }
            }
             else
             {
                 // On failure only the button is re-enabled. The duration group and contact editor
                 // stay disabled until the form is reopened.
                 timer.Enabled = false; 
                 if (IsLockOk)
                 {
                     rtxMsg.BackColor = BackColor;
                     rtxMsg.ForeColor = System.Drawing.Color.Purple;
                 }
                 else
                 {
                     btn授权.Enabled = true;
                     rtxMsg.BackColor = System.Drawing.Color.Red;
                     rtxMsg.ForeColor = System.Drawing.Color.Black;
                 }
             }       
        }

        /// <summary>
        /// Blocks closing while the worker thread is still talking to the device.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = IsLockDoing;
        }

        /// <summary>
        /// Dropping the cached reference makes the next Instance access build a fresh form instead
        /// of returning a disposed one.
        /// </summary>
        private void frmEs2dLock_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Instance = null;
        }
        /// <summary>
        /// Checks the three inputs in order and stops at the first problem, then asks for
        /// confirmation. The combo indexes themselves are the codes passed on (model 0 to 3, size 0
        /// to 4).
        /// </summary>
        private void btn探针授权_Click(object sender, EventArgs e)
        {

            uint MachineNo_New = 0;
            int nIndex机床型号 = cmb机床型号.SelectedIndex; 
            int nIndex机床尺寸 = cmb机床尺寸.SelectedIndex;          

            // The number must parse as uint and be at least 7 characters after trimming: "1234567"
            // passes and "123456" fails.
            if (!uint.TryParse(this.txt机床编号.Text, out MachineNo_New) || txt机床编号.Text.Trim().Length <= 6)
            {
                MessageBox.Show("机床编号输入错误!");
                txt机床编号.SelectAll();
                this.txt机床编号.Focus();
                return;
            }

            if (nIndex机床型号 <= -1)
            {
                MessageBox.Show("请选择机床型号!");
                return;
            }

            if (nIndex机床尺寸 <= -1)
            {
                MessageBox.Show("请选择机床尺寸!");
                return;
            }

            if (DialogResult.Yes != MessageBox.Show(null, "您确认进行探针授权吗？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }


            // g_SfcCompensation is assigned in Load, so this handler depends on Load having run.
            g_SfcCompensation.SetMachineNo(MachineNo_New, (uint)nIndex机床型号, (uint)nIndex机床尺寸);
        
            // Shown as soon as SetMachineNo returns; the call reports no result here.
            MessageBox.Show("探针授权成功！");
        }

        // <summary>
        // 清理所有正在使用的资源。
        // </summary>
        // <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rtxMsg = new System.Windows.Forms.RichTextBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.rad半个月 = new System.Windows.Forms.RadioButton();
            this.rad1个月 = new System.Windows.Forms.RadioButton();
            this.rad2个月 = new System.Windows.Forms.RadioButton();
            this.grb授权使用时间 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp开始时刻 = new System.Windows.Forms.DateTimePicker();
            this.dtp结束时刻 = new System.Windows.Forms.DateTimePicker();
            this.rab自定义 = new System.Windows.Forms.RadioButton();
            this.rtxInfo = new System.Windows.Forms.RichTextBox();
            this.lab联络信息 = new System.Windows.Forms.Label();
            this.lab联络信息提示 = new System.Windows.Forms.Label();
            this.btn授权 = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lab机床编号 = new System.Windows.Forms.Label();
            this.lab机床型号 = new System.Windows.Forms.Label();
            this.cmb机床尺寸 = new System.Windows.Forms.ComboBox();
            this.cmb机床型号 = new System.Windows.Forms.ComboBox();
            this.lab机床尺寸 = new System.Windows.Forms.Label();
            this.txt机床编号 = new System.Windows.Forms.TextBox();
            this.grb探针授权 = new System.Windows.Forms.GroupBox();
            this.btn探针授权 = new System.Windows.Forms.Button();
            this.grb授权使用时间.SuspendLayout();
            this.grb探针授权.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtxMsg
            // 
            this.rtxMsg.BackColor = System.Drawing.SystemColors.Info;
            this.rtxMsg.Font = new System.Drawing.Font("黑体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxMsg.ForeColor = System.Drawing.Color.Purple;
            this.rtxMsg.Location = new System.Drawing.Point(6, 68);
            this.rtxMsg.Name = "rtxMsg";
            this.rtxMsg.ReadOnly = true;
            this.rtxMsg.Size = new System.Drawing.Size(928, 108);
            this.rtxMsg.TabIndex = 3;
            this.rtxMsg.Tag = "";
            this.rtxMsg.Text = "尊敬的";
            // 
            // labTitle
            // 
            this.labTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTitle.Font = new System.Drawing.Font("黑体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.ForeColor = System.Drawing.Color.Yellow;
            this.labTitle.Location = new System.Drawing.Point(0, 0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(952, 61);
            this.labTitle.TabIndex = 2;
            this.labTitle.Text = "2D 软件授权管理器";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rad半个月
            // 
            this.rad半个月.AutoSize = true;
            this.rad半个月.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rad半个月.ForeColor = System.Drawing.Color.Blue;
            this.rad半个月.Location = new System.Drawing.Point(25, 42);
            this.rad半个月.Name = "rad半个月";
            this.rad半个月.Size = new System.Drawing.Size(94, 25);
            this.rad半个月.TabIndex = 4;
            this.rad半个月.Text = "半个月";
            this.rad半个月.UseVisualStyleBackColor = true;
            // 
            // rad1个月
            // 
            this.rad1个月.AutoSize = true;
            this.rad1个月.Checked = true;
            this.rad1个月.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rad1个月.ForeColor = System.Drawing.Color.Blue;
            this.rad1个月.Location = new System.Drawing.Point(151, 42);
            this.rad1个月.Name = "rad1个月";
            this.rad1个月.Size = new System.Drawing.Size(84, 25);
            this.rad1个月.TabIndex = 4;
            this.rad1个月.TabStop = true;
            this.rad1个月.Text = "1个月";
            this.rad1个月.UseVisualStyleBackColor = true;
            // 
            // rad2个月
            // 
            this.rad2个月.AutoSize = true;
            this.rad2个月.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rad2个月.ForeColor = System.Drawing.Color.Blue;
            this.rad2个月.Location = new System.Drawing.Point(27, 79);
            this.rad2个月.Name = "rad2个月";
            this.rad2个月.Size = new System.Drawing.Size(84, 25);
            this.rad2个月.TabIndex = 4;
            this.rad2个月.Text = "2个月";
            this.rad2个月.UseVisualStyleBackColor = true;
            // 
            // grb授权使用时间
            // 
            this.grb授权使用时间.Controls.Add(this.label2);
            this.grb授权使用时间.Controls.Add(this.label1);
            this.grb授权使用时间.Controls.Add(this.dtp开始时刻);
            this.grb授权使用时间.Controls.Add(this.dtp结束时刻);
            this.grb授权使用时间.Controls.Add(this.rab自定义);
            this.grb授权使用时间.Controls.Add(this.rad2个月);
            this.grb授权使用时间.Controls.Add(this.rad1个月);
            this.grb授权使用时间.Controls.Add(this.rad半个月);
            this.grb授权使用时间.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grb授权使用时间.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.grb授权使用时间.ForeColor = System.Drawing.Color.Magenta;
            this.grb授权使用时间.Location = new System.Drawing.Point(12, 503);
            this.grb授权使用时间.Name = "grb授权使用时间";
            this.grb授权使用时间.Size = new System.Drawing.Size(736, 110);
            this.grb授权使用时间.TabIndex = 5;
            this.grb授权使用时间.TabStop = false;
            this.grb授权使用时间.Text = "授权使用时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(359, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 21);
            this.label2.TabIndex = 6;
            this.label2.Text = "结束时刻";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(361, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "开始时刻";
            // 
            // dtp开始时刻
            // 
            this.dtp开始时刻.CalendarFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp开始时刻.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp开始时刻.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp开始时刻.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp开始时刻.Location = new System.Drawing.Point(461, 31);
            this.dtp开始时刻.Name = "dtp开始时刻";
            this.dtp开始时刻.ShowUpDown = true;
            this.dtp开始时刻.Size = new System.Drawing.Size(263, 31);
            this.dtp开始时刻.TabIndex = 5;
            // 
            // dtp结束时刻
            // 
            this.dtp结束时刻.CalendarFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp结束时刻.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp结束时刻.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp结束时刻.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp结束时刻.Location = new System.Drawing.Point(461, 71);
            this.dtp结束时刻.Name = "dtp结束时刻";
            this.dtp结束时刻.ShowUpDown = true;
            this.dtp结束时刻.Size = new System.Drawing.Size(263, 31);
            this.dtp结束时刻.TabIndex = 5;
            // 
            // rab自定义
            // 
            this.rab自定义.AutoSize = true;
            this.rab自定义.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rab自定义.ForeColor = System.Drawing.Color.Blue;
            this.rab自定义.Location = new System.Drawing.Point(270, 53);
            this.rab自定义.Name = "rab自定义";
            this.rab自定义.Size = new System.Drawing.Size(94, 25);
            this.rab自定义.TabIndex = 4;
            this.rab自定义.Text = "自定义";
            this.rab自定义.UseVisualStyleBackColor = true;
            // 
            // rtxInfo
            // 
            this.rtxInfo.BackColor = System.Drawing.Color.White;
            this.rtxInfo.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxInfo.ForeColor = System.Drawing.Color.Blue;
            this.rtxInfo.Location = new System.Drawing.Point(6, 234);
            this.rtxInfo.Name = "rtxInfo";
            this.rtxInfo.Size = new System.Drawing.Size(928, 247);
            this.rtxInfo.TabIndex = 3;
            this.rtxInfo.Tag = "";
            this.rtxInfo.Text = "尊敬的";
            // 
            // lab联络信息
            // 
            this.lab联络信息.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lab联络信息.ForeColor = System.Drawing.Color.Red;
            this.lab联络信息.Location = new System.Drawing.Point(6, 179);
            this.lab联络信息.Name = "lab联络信息";
            this.lab联络信息.Size = new System.Drawing.Size(133, 52);
            this.lab联络信息.TabIndex = 0;
            this.lab联络信息.Text = "联络信息";
            this.lab联络信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab联络信息提示
            // 
            this.lab联络信息提示.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab联络信息提示.ForeColor = System.Drawing.Color.Black;
            this.lab联络信息提示.Location = new System.Drawing.Point(145, 179);
            this.lab联络信息提示.Name = "lab联络信息提示";
            this.lab联络信息提示.Size = new System.Drawing.Size(789, 52);
            this.lab联络信息提示.TabIndex = 0;
            this.lab联络信息提示.Text = "（请输入您的单位名称、地址、电话、电邮、联络姓名等，以方便您的客户能联络到您）";
            this.lab联络信息提示.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn授权
            // 
            this.btn授权.BackColor = System.Drawing.Color.Yellow;
            this.btn授权.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn授权.ForeColor = System.Drawing.Color.Black;
            this.btn授权.Location = new System.Drawing.Point(754, 519);
            this.btn授权.Name = "btn授权";
            this.btn授权.Size = new System.Drawing.Size(180, 92);
            this.btn授权.TabIndex = 7;
            this.btn授权.Text = " 整机授权";
            this.btn授权.UseVisualStyleBackColor = false;
            this.btn授权.Click += new System.EventHandler(this.btn授权_Click);
            // 
            // timer
            // 
            this.timer.Interval = 300;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lab机床编号
            // 
            this.lab机床编号.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lab机床编号.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab机床编号.Location = new System.Drawing.Point(6, 18);
            this.lab机床编号.Name = "lab机床编号";
            this.lab机床编号.Size = new System.Drawing.Size(153, 24);
            this.lab机床编号.TabIndex = 40;
            this.lab机床编号.Text = "机床编号";
            this.lab机床编号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab机床型号
            // 
            this.lab机床型号.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lab机床型号.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab机床型号.Location = new System.Drawing.Point(282, 19);
            this.lab机床型号.Name = "lab机床型号";
            this.lab机床型号.Size = new System.Drawing.Size(153, 18);
            this.lab机床型号.TabIndex = 39;
            this.lab机床型号.Text = "机床型号";
            this.lab机床型号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb机床尺寸
            // 
            this.cmb机床尺寸.BackColor = System.Drawing.SystemColors.Info;
            this.cmb机床尺寸.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb机床尺寸.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.cmb机床尺寸.ForeColor = System.Drawing.Color.Green;
            this.cmb机床尺寸.FormattingEnabled = true;
            this.cmb机床尺寸.Items.AddRange(new object[] {
            "2010",
            "2515",
            "3020",
            "4030",
            "6050"});
            this.cmb机床尺寸.Location = new System.Drawing.Point(691, 19);
            this.cmb机床尺寸.Name = "cmb机床尺寸";
            this.cmb机床尺寸.Size = new System.Drawing.Size(97, 24);
            this.cmb机床尺寸.TabIndex = 43;
            // 
            // cmb机床型号
            // 
            this.cmb机床型号.BackColor = System.Drawing.SystemColors.Info;
            this.cmb机床型号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb机床型号.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.cmb机床型号.ForeColor = System.Drawing.Color.Green;
            this.cmb机床型号.FormattingEnabled = true;
            this.cmb机床型号.Items.AddRange(new object[] {
            "C",
            "EV",
            "SP",
            "AT"});
            this.cmb机床型号.Location = new System.Drawing.Point(436, 18);
            this.cmb机床型号.Name = "cmb机床型号";
            this.cmb机床型号.Size = new System.Drawing.Size(68, 24);
            this.cmb机床型号.TabIndex = 44;
            // 
            // lab机床尺寸
            // 
            this.lab机床尺寸.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lab机床尺寸.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab机床尺寸.Location = new System.Drawing.Point(539, 21);
            this.lab机床尺寸.Name = "lab机床尺寸";
            this.lab机床尺寸.Size = new System.Drawing.Size(155, 19);
            this.lab机床尺寸.TabIndex = 37;
            this.lab机床尺寸.Text = "机床尺寸";
            this.lab机床尺寸.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt机床编号
            // 
            this.txt机床编号.BackColor = System.Drawing.Color.White;
            this.txt机床编号.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.txt机床编号.ForeColor = System.Drawing.Color.Green;
            this.txt机床编号.Location = new System.Drawing.Point(165, 19);
            this.txt机床编号.Name = "txt机床编号";
            this.txt机床编号.Size = new System.Drawing.Size(78, 26);
            this.txt机床编号.TabIndex = 41;
            this.txt机床编号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grb探针授权
            // 
            this.grb探针授权.Controls.Add(this.btn探针授权);
            this.grb探针授权.Controls.Add(this.lab机床编号);
            this.grb探针授权.Controls.Add(this.lab机床型号);
            this.grb探针授权.Controls.Add(this.cmb机床尺寸);
            this.grb探针授权.Controls.Add(this.cmb机床型号);
            this.grb探针授权.Controls.Add(this.lab机床尺寸);
            this.grb探针授权.Controls.Add(this.txt机床编号);
            this.grb探针授权.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.grb探针授权.ForeColor = System.Drawing.Color.Purple;
            this.grb探针授权.Location = new System.Drawing.Point(6, 624);
            this.grb探针授权.Name = "grb探针授权";
            this.grb探针授权.Size = new System.Drawing.Size(928, 50);
            this.grb探针授权.TabIndex = 45;
            this.grb探针授权.TabStop = false;
            this.grb探针授权.Text = "探针授权";
            // 
            // btn探针授权
            // 
            this.btn探针授权.Location = new System.Drawing.Point(823, 17);
            this.btn探针授权.Name = "btn探针授权";
            this.btn探针授权.Size = new System.Drawing.Size(99, 27);
            this.btn探针授权.TabIndex = 45;
            this.btn探针授权.Text = "授权";
            this.btn探针授权.UseVisualStyleBackColor = true;
            this.btn探针授权.Click += new System.EventHandler(this.btn探针授权_Click);
            // 
            // frmEs2dLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(952, 683);
            this.Controls.Add(this.grb探针授权);
            this.Controls.Add(this.btn授权);
            this.Controls.Add(this.lab联络信息提示);
            this.Controls.Add(this.lab联络信息);
            this.Controls.Add(this.grb授权使用时间);
            this.Controls.Add(this.rtxInfo);
            this.Controls.Add(this.rtxMsg);
            this.Controls.Add(this.labTitle);
            this.ForeColor = System.Drawing.SystemColors.Info;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEs2dLock";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEs2dLock_FormClosed);
            this.Load += new System.EventHandler(this.frmEs2dLock_Load);
            this.grb授权使用时间.ResumeLayout(false);
            this.grb授权使用时间.PerformLayout();
            this.grb探针授权.ResumeLayout(false);
            this.grb探针授权.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Copied from ControlDevice in Load and used only by the probe-authorization handler.
        /// </summary>
        private DalleVia_Interface.CLR.ISfcCompensation g_SfcCompensation;

    }
}
