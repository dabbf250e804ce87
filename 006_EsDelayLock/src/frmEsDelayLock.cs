/*
 * Builds a delay password from a customer's unlock key. The operator types the key as two
 * four-character halves and picks one of four delay periods. The generate handler checks both
 * halves, passes them with a period index to the lock object's DelayLockMachine, and shows the
 * four returned pieces in read-only boxes. Load picks the display language and gets the lock
 * object, so the click handlers depend on Load having run first. A single form instance is shared
 * through Instance and is dropped again when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace EsDelayLock
{
    /// <summary>
    /// 2D 延时授权
    /// <para>1.7个工作日,输入一次开锁密匙或一次开锁密码,可自动延时使用7个工作日</para>
    /// <para>2.半个月,输入一次开锁密匙或一次开锁密码,可自动延时使用半个月</para>
    /// <para>3.1个月,输入一次开锁密匙或一次开锁密码,可自动延时使用1个月</para>
    /// <para>4.2个月,输入一次开锁密匙或一次开锁密码,可自动延时使用2个月</para>
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class frmEsDelayLock : Form
    {
        /// <summary>
        /// Shared instance behind Instance. It is cleared in FormClosing so a closed form is not
        /// handed out again.
        /// </summary>
        private static frmEsDelayLock _Instance;
        /// <summary>
        /// Assigned only in Load, so the generate and save handlers need the form to have loaded
        /// first.
        /// </summary>
        private DorriRia.Lock g_Lock;
        /// <summary>
        /// Picks the label set in Load and the error text in the generate handler: 0 for English, 1
        /// for simplified Chinese, 2 for traditional Chinese.
        /// </summary>
        internal int LanguageID = 0;

        private IContainer components;
        private Label labTitle;
        private Button btn生成;
        private TextBox txt开锁密码time低四位;
        private TextBox txt开锁密码time高四位;
        private TextBox txt开锁密匙低四位;
        private TextBox txt开锁密匙高四位;
        private TextBox txt开锁密码Key低四位;
        private TextBox txt开锁密码Key高四位;
        private Label label8;
        private Label label6;
        private Label label2;
        private Label label5;
        private Label label4;
        private Label labUnlockKey;
        private Label labInputPassowrd;
        private GroupBox grb延迟时间;
        private RadioButton rad2个月;
        private RadioButton rad1个月;
        private RadioButton rad7个工作日;
        private RadioButton rad半个月;
        private Button btn保存为JPG;

        /// <summary>
        /// Private, so forms are created only through Instance.
        /// </summary>
        private frmEsDelayLock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form lazily on first access and returns the same object until FormClosing
        /// clears the field.
        /// </summary>
        public static frmEsDelayLock Instance
        {
            get
            {
                if (_Instance == null) _Instance = new frmEsDelayLock();
                return _Instance;
            }
        }

        /// <summary>
        /// Copies the language from MachinePar before the lock object is fetched and the controls
        /// are relabelled.
        /// </summary>
        private void frmEsDelayLock_Load(object sender, EventArgs e)
        {
            LanguageID = MachinePar.Instance.LanguageID;
            g_Lock = DorriRia.Lock.GetInstance("00000000-0000-0000-0000-000000000000");
            // Any other language value falls through, keeping the simplified Chinese texts and
            // fonts set in InitializeComponent.
            switch (LanguageID)
            {
                case 0:
                    labTitle.Font = new Font("黑体", 25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    btn生成.Font = new Font("黑体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    labInputPassowrd.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    labUnlockKey.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                    rad2个月.Font = new Font("宋体", 15F, FontStyle.Bold);
                    rad1个月.Font = new Font("宋体", 15F, FontStyle.Bold);
                    rad7个工作日.Font = new Font("宋体", 15F, FontStyle.Bold);
                    rad半个月.Font = new Font("宋体", 15F, FontStyle.Bold);

                    btn保存为JPG.Font = new Font("黑体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                    labTitle.Text = @"2D Authorization delay";
                    labInputPassowrd.Text = @"Enter the unlock key ";
                    grb延迟时间.Text = @"Time delay Authorization";
                    rad7个工作日.Text = @"7 working days";
                    rad半个月.Text = @"0.5 month";
                    rad1个月.Text = @"1 month";
                    rad2个月.Text = @" 2 month";
                    labUnlockKey.Text = @"Delay lock key";
                    btn保存为JPG.Text = @"save as JPG";
                    btn生成.Text = @"generate ";
                    break;
                case 1:
                    labTitle.Font = new Font("黑体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    btn生成.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    labInputPassowrd.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    labInputPassowrd.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                    rad2个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                    rad1个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                    rad7个工作日.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                    rad半个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);

                    btn保存为JPG.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                    labTitle.Text = @"2D 授权延时器 ";
                    labInputPassowrd.Text = @"请输入客户提供的开锁密匙 ";
                    grb延迟时间.Text = @" 延迟授权时间";
                    rad7个工作日.Text = @"7个工作日";
                    rad半个月.Text = @"半个月";
                    rad1个月.Text = @"1个月";
                    rad2个月.Text = @" 2个月";
                    labUnlockKey.Text = @"延时密码";
                    btn保存为JPG.Text = @"保存为JPG";
                    btn生成.Text = @"生成 ";
                    break;
                case 2:
                    labTitle.Font = new Font("黑体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    btn生成.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    labInputPassowrd.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                    labInputPassowrd.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                    rad2个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                    rad1个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                    rad7个工作日.Font = new Font("宋体", 21.75F, FontStyle.Bold);
                    rad半个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);

                    btn保存为JPG.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

                    labTitle.Text = @"2D 授權延時器 ";
                    labInputPassowrd.Text = @"請輸入客戶提供的開鎖密匙 ";
                    grb延迟时间.Text = @" 延遲授權時間";
                    rad7个工作日.Text = @"7個工作日";
                    rad半个月.Text = @"半個月";
                    rad1个月.Text = @"1個月";
                    rad2个月.Text = @" 2個月";
                    labUnlockKey.Text = @"延时密码";
                    btn保存为JPG.Text = @"保存為JPG";
                    btn生成.Text = @"生成 ";
                    break;
            }

            // Runs for every language, so the window caption always shows the version name and
            // release date.
            Text = @"Ver " + SharedInfo.VersionName + @" " + SharedInfo.ReleaseDate;
        }

        /// <summary>
        /// Validates both key halves and maps the selected radio button to a period index. It then
        /// reads the generated password from the array that DelayLockMachine was given.
        /// </summary>
        private void btn生成_Click(object sender, EventArgs e)
        {
            // Only element 0 is used. If the language value is not 0, 1 or 2, it stays null and
            // the message box shows no text.
            string[] errinfo = new string[10];
            switch (LanguageID)
            {
                case 0:
                    errinfo[0] = "Unlock key input error!";
                    break;
                case 1:
                    errinfo[0] = @"开锁密匙输入错误!";
                    break;
                case 2:
                    errinfo[0] = @"開鎖密匙輸入錯誤!";
                    break;
            }

            // Both halves are trimmed and uppercased, so lowercase input is treated the same as
            // uppercase.
            var bb开锁密匙高4位 = txt开锁密匙高四位.Text.Trim().ToUpper();
            var bb开锁密匙低4位 = txt开锁密匙低四位.Text.Trim().ToUpper();
            // A half is rejected when StringsToUshort returns zero or less. The bad box is then
            // selected and focused so the operator can retype it.
            if (g_Lock.StringsToUshort(bb开锁密匙高4位) <= 0)
            {
                MessageBox.Show(this, errinfo[0]);
                txt开锁密匙高四位.SelectAll();
                txt开锁密匙高四位.Focus();
                return;
            }

            if (g_Lock.StringsToUshort(bb开锁密匙低4位) <= 0)
            {
                MessageBox.Show(this, errinfo[0]);
                txt开锁密匙低四位.SelectAll();
                txt开锁密匙低四位.Focus();
                return;
            }

            // The value is a period index, not a day count. For example, choosing 1 month gives 2.
            // If no button is checked it stays 0, the same as 7 working days, which is checked by
            // default.
            int days = 0;
            if (rad7个工作日.Checked)
            {
                days = 0;
            }
            else if (rad半个月.Checked)
            {
                days = 1;
            }
            else if (rad1个月.Checked)
            {
                days = 2;
            }
            else if (rad2个月.Checked)
            {
                days = 3;
            }

            // The low half goes first and the high half second, the opposite of the on-screen
            // order.
            string[] b开锁密匙 = {bb开锁密匙低4位, bb开锁密匙高4位};
            string[] b加锁密码 = {@"", @"", @"", @""};
            // Arrays are references, so the form reads the results from b加锁密码 after the call. Any
            // element the call leaves unchanged appears as an empty box.
            g_Lock.DelayLockMachine(b开锁密匙, days, b加锁密码);

            // Elements 3 and 2 go to the key boxes and elements 1 and 0 to the time boxes, each
            // pair placed high then low from left to right.
            txt开锁密码Key高四位.Text = b加锁密码[3];
            txt开锁密码Key低四位.Text = b加锁密码[2];
            txt开锁密码time高四位.Text = b加锁密码[1];
            txt开锁密码time低四位.Text = b加锁密码[0];
        }

        /// <summary>
        /// Clearing the field here makes the next Instance access build a new form.
        /// </summary>
        private void frmEsDelayLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            _Instance = null;
        }

        /// <summary>
        /// Passes two rectangles at full form width. The first, 50 pixels from the top, covers the
        /// title band. The second starts at y 260, the row holding the four delay password boxes.
        /// </summary>
        private void btn保存为JPG_Click(object sender, EventArgs e)
        {
            g_Lock.ScreemToBmp(this
                , 0, 0, 660, 50
                , 0, 260, 660, 50);
        }

        /// <summary>
        /// Both key boxes share this handler. MaxLength is 4, so a length of 4 means a half is
        /// complete.
        /// </summary>
        private void txt开锁密匙_KeyUp(object sender, KeyEventArgs e)
        {
            string bb开锁密匙高4位 = txt开锁密匙高四位.Text.Trim().ToUpper();
            string bb开锁密匙低4位 = txt开锁密匙低四位.Text.Trim().ToUpper();
            if (sender == txt开锁密匙高四位)
            {
                // A full high half moves focus to the low box and writes back the trimmed,
                // uppercased text.
                if (bb开锁密匙高4位.Length >= 4)
                {
                    txt开锁密匙低四位.SelectAll();
                    txt开锁密匙低四位.Focus();
                    txt开锁密匙高四位.Text = bb开锁密匙高4位;
                }
                return;
            }

            // A full low half moves focus to the generate button, so pressing Enter or Space there
            // triggers generation.
            if (sender == txt开锁密匙低四位)
            {
                if (bb开锁密匙低4位.Length >= 4)
                {
                    btn生成.Focus();
                    txt开锁密匙低四位.Text = bb开锁密匙低4位;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The radio buttons sit in one group box, which makes them mutually exclusive.
        /// AcceptButton is the generate button, so pressing Enter anywhere on the form also runs
        /// generation. The four result boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            labTitle = new Label();
            btn生成 = new Button();
            txt开锁密码time低四位 = new TextBox();
            txt开锁密码time高四位 = new TextBox();
            txt开锁密匙低四位 = new TextBox();
            txt开锁密匙高四位 = new TextBox();
            txt开锁密码Key低四位 = new TextBox();
            txt开锁密码Key高四位 = new TextBox();
            label8 = new Label();
            label6 = new Label();
            label2 = new Label();
            label5 = new Label();
            label4 = new Label();
            labUnlockKey = new Label();
            labInputPassowrd = new Label();
            grb延迟时间 = new GroupBox();
            rad2个月 = new RadioButton();
            rad1个月 = new RadioButton();
            rad7个工作日 = new RadioButton();
            rad半个月 = new RadioButton();
            btn保存为JPG = new Button();
            grb延迟时间.SuspendLayout();
            SuspendLayout();
            // 
            // labTitle
            // 
            labTitle.BackColor = Color.FromArgb(0, 192, 0);
            labTitle.Dock = DockStyle.Top;
            labTitle.Font = new Font("黑体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labTitle.ForeColor = Color.Yellow;
            labTitle.Location = new Point(0, 0);
            labTitle.Name = "labTitle";
            labTitle.Size = new Size(670, 61);
            labTitle.TabIndex = 36;
            labTitle.Text = @"2D 授权延时器";
            labTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn生成
            // 
            btn生成.BackColor = Color.Yellow;
            btn生成.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btn生成.ForeColor = Color.Black;
            btn生成.Location = new Point(525, 313);
            btn生成.Name = "btn生成";
            btn生成.Size = new Size(128, 44);
            btn生成.TabIndex = 35;
            btn生成.Text = @" 生成";
            btn生成.UseVisualStyleBackColor = false;
            btn生成.Click += btn生成_Click;
            // 
            // txt开锁密码time低四位
            // 
            txt开锁密码time低四位.BackColor = Color.White;
            txt开锁密码time低四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            txt开锁密码time低四位.ForeColor = Color.Blue;
            txt开锁密码time低四位.Location = new Point(554, 266);
            txt开锁密码time低四位.MaxLength = 4;
            txt开锁密码time低四位.Name = "txt开锁密码time低四位";
            txt开锁密码time低四位.ReadOnly = true;
            txt开锁密码time低四位.Size = new Size(100, 41);
            txt开锁密码time低四位.TabIndex = 34;
            txt开锁密码time低四位.TextAlign = HorizontalAlignment.Center;
            // 
            // txt开锁密码time高四位
            // 
            txt开锁密码time高四位.BackColor = Color.White;
            txt开锁密码time高四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            txt开锁密码time高四位.ForeColor = Color.Blue;
            txt开锁密码time高四位.Location = new Point(434, 265);
            txt开锁密码time高四位.MaxLength = 4;
            txt开锁密码time高四位.Name = "txt开锁密码time高四位";
            txt开锁密码time高四位.ReadOnly = true;
            txt开锁密码time高四位.Size = new Size(100, 41);
            txt开锁密码time高四位.TabIndex = 31;
            txt开锁密码time高四位.TextAlign = HorizontalAlignment.Center;
            // 
            // txt开锁密匙低四位
            // 
            txt开锁密匙低四位.BackColor = Color.Blue;
            txt开锁密匙低四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            txt开锁密匙低四位.ForeColor = Color.Yellow;
            txt开锁密匙低四位.Location = new Point(436, 76);
            txt开锁密匙低四位.MaxLength = 4;
            txt开锁密匙低四位.Name = "txt开锁密匙低四位";
            txt开锁密匙低四位.Size = new Size(100, 41);
            txt开锁密匙低四位.TabIndex = 25;
            txt开锁密匙低四位.TextAlign = HorizontalAlignment.Center;
            txt开锁密匙低四位.KeyUp += txt开锁密匙_KeyUp;
            // 
            // txt开锁密匙高四位
            // 
            txt开锁密匙高四位.BackColor = Color.Blue;
            txt开锁密匙高四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            txt开锁密匙高四位.ForeColor = Color.Yellow;
            txt开锁密匙高四位.Location = new Point(319, 76);
            txt开锁密匙高四位.MaxLength = 4;
            txt开锁密匙高四位.Name = "txt开锁密匙高四位";
            txt开锁密匙高四位.Size = new Size(100, 41);
            txt开锁密匙高四位.TabIndex = 22;
            txt开锁密匙高四位.TextAlign = HorizontalAlignment.Center;
            txt开锁密匙高四位.KeyUp += txt开锁密匙_KeyUp;
            // 
            // txt开锁密码Key低四位
            // 
            txt开锁密码Key低四位.BackColor = Color.White;
            txt开锁密码Key低四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            txt开锁密码Key低四位.ForeColor = Color.Blue;
            txt开锁密码Key低四位.Location = new Point(313, 265);
            txt开锁密码Key低四位.MaxLength = 4;
            txt开锁密码Key低四位.Name = "txt开锁密码Key低四位";
            txt开锁密码Key低四位.ReadOnly = true;
            txt开锁密码Key低四位.Size = new Size(100, 41);
            txt开锁密码Key低四位.TabIndex = 24;
            txt开锁密码Key低四位.TextAlign = HorizontalAlignment.Center;
            // 
            // txt开锁密码Key高四位
            // 
            txt开锁密码Key高四位.BackColor = Color.White;
            txt开锁密码Key高四位.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            txt开锁密码Key高四位.ForeColor = Color.Blue;
            txt开锁密码Key高四位.Location = new Point(190, 265);
            txt开锁密码Key高四位.MaxLength = 4;
            txt开锁密码Key高四位.Name = "txt开锁密码Key高四位";
            txt开锁密码Key高四位.ReadOnly = true;
            txt开锁密码Key高四位.Size = new Size(100, 41);
            txt开锁密码Key高四位.TabIndex = 23;
            txt开锁密码Key高四位.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            label8.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label8.ForeColor = Color.Purple;
            label8.Location = new Point(281, 72);
            label8.Name = "label8";
            label8.Size = new Size(38, 31);
            label8.TabIndex = 32;
            label8.Text = @"→";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label6.ForeColor = Color.Purple;
            label6.Location = new Point(534, 261);
            label6.Name = "label6";
            label6.Size = new Size(26, 31);
            label6.TabIndex = 29;
            label6.Text = @"-";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = Color.Purple;
            label2.Location = new Point(417, 73);
            label2.Name = "label2";
            label2.Size = new Size(26, 31);
            label2.TabIndex = 27;
            label2.Text = @"-";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label5.ForeColor = Color.Purple;
            label5.Location = new Point(409, 262);
            label5.Name = "label5";
            label5.Size = new Size(26, 31);
            label5.TabIndex = 26;
            label5.Text = @"-";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label4.ForeColor = Color.Purple;
            label4.Location = new Point(289, 262);
            label4.Name = "label4";
            label4.Size = new Size(26, 31);
            label4.TabIndex = 28;
            label4.Text = @"-";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labUnlockKey
            // 
            labUnlockKey.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labUnlockKey.ForeColor = Color.Black;
            labUnlockKey.Location = new Point(10, 266);
            labUnlockKey.Name = "labUnlockKey";
            labUnlockKey.Size = new Size(174, 34);
            labUnlockKey.TabIndex = 30;
            labUnlockKey.Text = @"延时密码";
            labUnlockKey.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labInputPassowrd
            // 
            labInputPassowrd.Font = new Font("宋体", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            labInputPassowrd.ForeColor = Color.Purple;
            labInputPassowrd.Location = new Point(11, 79);
            labInputPassowrd.Name = "labInputPassowrd";
            labInputPassowrd.Size = new Size(284, 31);
            labInputPassowrd.TabIndex = 33;
            labInputPassowrd.Text = @"请输入客户提供的开锁密匙";
            labInputPassowrd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grb延迟时间
            // 
            grb延迟时间.Controls.Add(rad2个月);
            grb延迟时间.Controls.Add(rad1个月);
            grb延迟时间.Controls.Add(rad7个工作日);
            grb延迟时间.Controls.Add(rad半个月);
            grb延迟时间.FlatStyle = FlatStyle.Flat;
            grb延迟时间.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            grb延迟时间.ForeColor = Color.Magenta;
            grb延迟时间.Location = new Point(15, 128);
            grb延迟时间.Name = "grb延迟时间";
            grb延迟时间.Size = new Size(639, 110);
            grb延迟时间.TabIndex = 37;
            grb延迟时间.TabStop = false;
            grb延迟时间.Text = @"延迟授权时间";
            // 
            // rad2个月
            // 
            rad2个月.AutoSize = true;
            rad2个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            rad2个月.ForeColor = Color.Blue;
            rad2个月.Location = new Point(510, 48);
            rad2个月.Name = "rad2个月";
            rad2个月.Size = new Size(107, 33);
            rad2个月.TabIndex = 4;
            rad2个月.Text = @"2个月";
            rad2个月.UseVisualStyleBackColor = true;
            // 
            // rad1个月
            // 
            rad1个月.AutoSize = true;
            rad1个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            rad1个月.ForeColor = Color.Blue;
            rad1个月.Location = new Point(361, 48);
            rad1个月.Name = "rad1个月";
            rad1个月.Size = new Size(107, 33);
            rad1个月.TabIndex = 4;
            rad1个月.Text = @"1个月";
            rad1个月.UseVisualStyleBackColor = true;
            // 
            // rad7个工作日
            // 
            rad7个工作日.AutoSize = true;
            rad7个工作日.Checked = true;
            rad7个工作日.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            rad7个工作日.ForeColor = Color.Blue;
            rad7个工作日.Location = new Point(22, 48);
            rad7个工作日.Name = "rad7个工作日";
            rad7个工作日.Size = new Size(167, 33);
            rad7个工作日.TabIndex = 4;
            rad7个工作日.TabStop = true;
            rad7个工作日.Text = @"7个工作日";
            rad7个工作日.UseVisualStyleBackColor = true;
            // 
            // rad半个月
            // 
            rad半个月.AutoSize = true;
            rad半个月.Font = new Font("宋体", 21.75F, FontStyle.Bold);
            rad半个月.ForeColor = Color.Blue;
            rad半个月.Location = new Point(212, 48);
            rad半个月.Name = "rad半个月";
            rad半个月.Size = new Size(121, 33);
            rad半个月.TabIndex = 4;
            rad半个月.Text = @"半个月";
            rad半个月.UseVisualStyleBackColor = true;
            // 
            // btn保存为JPG
            // 
            btn保存为JPG.BackColor = Color.Yellow;
            btn保存为JPG.Font = new Font("黑体", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            btn保存为JPG.ForeColor = Color.Black;
            btn保存为JPG.Location = new Point(313, 312);
            btn保存为JPG.Name = "btn保存为JPG";
            btn保存为JPG.Size = new Size(200, 44);
            btn保存为JPG.TabIndex = 38;
            btn保存为JPG.Text = @"保存为JPG";
            btn保存为JPG.UseVisualStyleBackColor = false;
            btn保存为JPG.Click += btn保存为JPG_Click;
            // 
            // frmEsDelayLock
            // 
            AcceptButton = btn生成;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Info;
            ClientSize = new Size(670, 360);
            Controls.Add(btn保存为JPG);
            Controls.Add(grb延迟时间);
            Controls.Add(labTitle);
            Controls.Add(btn生成);
            Controls.Add(txt开锁密码time低四位);
            Controls.Add(txt开锁密码time高四位);
            Controls.Add(txt开锁密匙低四位);
            Controls.Add(txt开锁密匙高四位);
            Controls.Add(txt开锁密码Key低四位);
            Controls.Add(txt开锁密码Key高四位);
            Controls.Add(label8);
            Controls.Add(label6);
            Controls.Add(label2);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(labUnlockKey);
            Controls.Add(labInputPassowrd);
            ForeColor = SystemColors.InfoText;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEsDelayLock";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += frmEsDelayLock_FormClosing;
            Load += frmEsDelayLock_Load;
            grb延迟时间.ResumeLayout(false);
            grb延迟时间.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
