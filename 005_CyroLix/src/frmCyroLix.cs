namespace CyroLix
{
    using DorriRia;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class frmCyroLix : Form
    {
        private EsDB g_EsDB;
        private Lock g_Lock;
        private static frmCyroLix _Instance;
        private IContainer components;
        private Button btn整机生成;
        private TextBox txt整机开锁密码time低四位;
        private TextBox txt整机开锁密码time高四位;
        private TextBox txt整机开锁密码Key低四位;
        private TextBox txt整机开锁密码Key高四位;
        private Label label8;
        private Label label5;
        private Label label4;
        private Label label1;
        private Label lanStep2;
        private Label label2;
        private TextBox txt整机开锁密匙高四位;
        private TextBox txt整机开锁密匙低四位;
        private Label labTitle;
        private Button btn整机保存为JPG;
        private ComboBox cmb板卡类型;
        private ComboBox cmb机床尺寸;
        private ComboBox cmb机床型号;
        private TextBox txt机床编号;
        private TextBox txt探针开锁密匙Key低四位;
        private TextBox txt探针开锁密匙Key高四位;
        private Label lab开锁密码;
        private Label lab机床尺寸;
        private Label lab板卡型号;
        private Label lab机床型号;
        private Label lab机床编号;
        private Label lab开锁密匙;
        private Label lab探针开锁密码低4位;
        private Label lab探针开锁密码高4位;
        private Button btn探针保存JPG;
        private Button btn探针生成;
        private Label label6;
        private string[] tab机床型号 = new string[] { "C", "EV", "SP", "AT" };
        private string[] tab机床尺寸 = new string[] { "2010", "2515", "3020", "4030", "6050" };
        private string[] tab板卡型号 = new string[] { "AR0", "AR1", "AR2", "AR3" };
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;

        private frmCyroLix()
        {
            this.InitializeComponent();
        }

        private void btn探针保存JPG_Click(object sender, EventArgs e)
        {
            this.g_Lock.ScreemToBmp(this, 0, 0, 370, 290, 0x46, 110, 370, 290);
        }

        private void btn探针生成_Click(object sender, EventArgs e)
        {
            string str = this.txt探针开锁密匙Key高四位.Text.Trim().ToUpper();
            string str2 = this.txt探针开锁密匙Key低四位.Text.Trim().ToUpper();
            string[] registerTimeBytes = new string[] { "", "", "", "" };
            // The key is passed low half first: index 0 holds the low four characters and index 1
            // the high four.
            string[] key = new string[] { str2, str };
            // A half that converts to zero or less is rejected, and focus returns to that box so
            // staff can retype it.
            if (this.g_Lock.StringsToUshort(str) <= 0)
            {
                MessageBox.Show("开锁密匙输入错误!");
                this.txt探针开锁密匙Key高四位.SelectAll();
                this.txt探针开锁密匙Key高四位.Focus();
            }
            else if (this.g_Lock.StringsToUshort(str2) <= 0)
            {
                MessageBox.Show("开锁密匙输入错误!");
                this.txt探针开锁密匙Key低四位.SelectAll();
                this.txt探针开锁密匙Key低四位.Focus();
            }
            else
            {
                // The password is read from registerTimeBytes after this call; the probe path uses
                // only slots 0 and 1.
                this.g_Lock.UnLockProbe(key, registerTimeBytes);
                // The probe password is shown only if the machine details are valid and the upload
                // succeeds; otherwise both labels keep their old text.
                if (this.UpLoad_Click())
                {
                    this.lab探针开锁密码高4位.Text = registerTimeBytes[1];
                    this.lab探针开锁密码低4位.Text = registerTimeBytes[0];
                }
                else
                    MessageBox.Show("解锁失败!");
            }
        }

        private void btn整机保存为JPG_Click(object sender, EventArgs e)
        {
            this.g_Lock.ScreemToBmp(this, 0, 0, 0x285, 0x37, 20, 160, 0x285, 0x37);
        }

        private void btn整机生成_Click(object sender, EventArgs e)
        {
            // The outputs are cleared first so a rejected key never leaves an earlier password on
            // screen.
            this.txt整机开锁密码Key高四位.Text = "";
            this.txt整机开锁密码Key低四位.Text = "";
            this.txt整机开锁密码time高四位.Text = "";
            this.txt整机开锁密码time低四位.Text = "";
            string str = this.txt整机开锁密匙高四位.Text.Trim().ToUpper();
            string str2 = this.txt整机开锁密匙低四位.Text.Trim().ToUpper();
            string[] key = new string[] { str2, str };
            string[] registerTimeBytes = new string[] { "", "", "", "" };
            if (this.g_Lock.StringsToUshort(str) <= 0)
            {
                MessageBox.Show("开锁密匙输入错误!");
                this.txt整机开锁密匙高四位.SelectAll();
                this.txt整机开锁密匙高四位.Focus();
            }
            else if (this.g_Lock.StringsToUshort(str2) <= 0)
            {
                MessageBox.Show("开锁密匙输入错误!");
                this.txt整机开锁密匙低四位.SelectAll();
                this.txt整机开锁密匙低四位.Focus();
            }
            else
            {
                this.g_Lock.UnLockMachine(key, registerTimeBytes);
                // Slots 3 and 2 hold the key part and slots 1 and 0 the time part, high half
                // before low in each pair.
                this.txt整机开锁密码Key高四位.Text = registerTimeBytes[3];
                this.txt整机开锁密码Key低四位.Text = registerTimeBytes[2];
                this.txt整机开锁密码time高四位.Text = registerTimeBytes[1];
                this.txt整机开锁密码time低四位.Text = registerTimeBytes[0];
            }
        }

        private bool UpLoad_Click()
        {
            uint num = 0;
            int selectedIndex = this.cmb机床型号.SelectedIndex;
            int num2 = this.cmb机床尺寸.SelectedIndex;
            int num3 = this.cmb板卡类型.SelectedIndex;
            // The number must parse as a uint and be longer than six characters after trimming, so
            // "1234567" passes and "123456" fails.
            if (!uint.TryParse(this.txt机床编号.Text, out num) || (this.txt机床编号.Text.Trim().Length <= 6))
            {
                MessageBox.Show("机床编号输入错误!");
                this.txt机床编号.SelectAll();
                this.txt机床编号.Focus();
                return false;
            }
            // SelectedIndex is -1 while nothing is chosen in a drop-down list.
            if (selectedIndex <= -1)
            {
                MessageBox.Show("请选择机床型号!");
                return false;
            }
            if (num2 <= -1)
            {
                MessageBox.Show("请选择机床尺寸!");
                return false;
            }
            if (num3 <= -1)
            {
                MessageBox.Show("请选择板卡类型!");
                return false;
            }
            // The parsed value is stored, so "0012345" passes the length check on its text but is
            // recorded as "12345".
            this.g_EsDB.v机床编号 = num.ToString();
            // Each table must list the same entries in the same order as its combo box, because
            // the selected index is used directly.
            this.g_EsDB.v机床型号 = this.tab机床型号[selectedIndex];
            this.g_EsDB.v机床尺寸 = this.tab机床尺寸[num2];
            this.g_EsDB.v板卡型号 = this.tab板卡型号[num3];

            return this.g_EsDB.Upload();
        }

        private void frmCyroLix_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Instance then builds a new form after this one closes.
            _Instance = null;
        }

        private void frmCyroLix_Load(object sender, EventArgs e)
        {
            // Both handlers rely on g_Lock and g_EsDB, which are set only here, so no button works
            // before Load runs.
            this.g_Lock = Lock.GetInstance("YOUR-LOCK-LICENSE-KEY");
            this.g_EsDB = EsDB.Instance;
            this.Text = $"Ver {SharedInfo.VersionName} {SharedInfo.ReleaseDate}";
        }

        private void InitializeComponent()
        {
            this.btn整机生成 = new System.Windows.Forms.Button();
            this.txt整机开锁密码time低四位 = new System.Windows.Forms.TextBox();
            this.txt整机开锁密码time高四位 = new System.Windows.Forms.TextBox();
            this.txt整机开锁密码Key低四位 = new System.Windows.Forms.TextBox();
            this.txt整机开锁密码Key高四位 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lanStep2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt整机开锁密匙高四位 = new System.Windows.Forms.TextBox();
            this.txt整机开锁密匙低四位 = new System.Windows.Forms.TextBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.btn整机保存为JPG = new System.Windows.Forms.Button();
            this.cmb板卡类型 = new System.Windows.Forms.ComboBox();
            this.cmb机床尺寸 = new System.Windows.Forms.ComboBox();
            this.cmb机床型号 = new System.Windows.Forms.ComboBox();
            this.txt机床编号 = new System.Windows.Forms.TextBox();
            this.txt探针开锁密匙Key低四位 = new System.Windows.Forms.TextBox();
            this.txt探针开锁密匙Key高四位 = new System.Windows.Forms.TextBox();
            this.lab开锁密码 = new System.Windows.Forms.Label();
            this.lab机床尺寸 = new System.Windows.Forms.Label();
            this.lab板卡型号 = new System.Windows.Forms.Label();
            this.lab机床型号 = new System.Windows.Forms.Label();
            this.lab机床编号 = new System.Windows.Forms.Label();
            this.lab开锁密匙 = new System.Windows.Forms.Label();
            this.lab探针开锁密码低4位 = new System.Windows.Forms.Label();
            this.lab探针开锁密码高4位 = new System.Windows.Forms.Label();
            this.btn探针保存JPG = new System.Windows.Forms.Button();
            this.btn探针生成 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn整机生成
            // 
            this.btn整机生成.BackColor = System.Drawing.Color.Yellow;
            this.btn整机生成.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn整机生成.ForeColor = System.Drawing.Color.Black;
            this.btn整机生成.Location = new System.Drawing.Point(538, 135);
            this.btn整机生成.Name = "btn整机生成";
            this.btn整机生成.Size = new System.Drawing.Size(114, 44);
            this.btn整机生成.TabIndex = 20;
            this.btn整机生成.Text = " 生成";
            this.btn整机生成.UseVisualStyleBackColor = false;
            this.btn整机生成.Click += new System.EventHandler(this.btn整机生成_Click);
            // 
            // txt整机开锁密码time低四位
            // 
            this.txt整机开锁密码time低四位.BackColor = System.Drawing.Color.White;
            this.txt整机开锁密码time低四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt整机开锁密码time低四位.ForeColor = System.Drawing.Color.Blue;
            this.txt整机开锁密码time低四位.Location = new System.Drawing.Point(552, 69);
            this.txt整机开锁密码time低四位.MaxLength = 4;
            this.txt整机开锁密码time低四位.Name = "txt整机开锁密码time低四位";
            this.txt整机开锁密码time低四位.ReadOnly = true;
            this.txt整机开锁密码time低四位.Size = new System.Drawing.Size(100, 41);
            this.txt整机开锁密码time低四位.TabIndex = 19;
            this.txt整机开锁密码time低四位.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt整机开锁密码time高四位
            // 
            this.txt整机开锁密码time高四位.BackColor = System.Drawing.Color.White;
            this.txt整机开锁密码time高四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt整机开锁密码time高四位.ForeColor = System.Drawing.Color.Blue;
            this.txt整机开锁密码time高四位.Location = new System.Drawing.Point(432, 68);
            this.txt整机开锁密码time高四位.MaxLength = 4;
            this.txt整机开锁密码time高四位.Name = "txt整机开锁密码time高四位";
            this.txt整机开锁密码time高四位.ReadOnly = true;
            this.txt整机开锁密码time高四位.Size = new System.Drawing.Size(100, 41);
            this.txt整机开锁密码time高四位.TabIndex = 14;
            this.txt整机开锁密码time高四位.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt整机开锁密码Key低四位
            // 
            this.txt整机开锁密码Key低四位.BackColor = System.Drawing.Color.White;
            this.txt整机开锁密码Key低四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt整机开锁密码Key低四位.ForeColor = System.Drawing.Color.Blue;
            this.txt整机开锁密码Key低四位.Location = new System.Drawing.Point(311, 68);
            this.txt整机开锁密码Key低四位.MaxLength = 4;
            this.txt整机开锁密码Key低四位.Name = "txt整机开锁密码Key低四位";
            this.txt整机开锁密码Key低四位.ReadOnly = true;
            this.txt整机开锁密码Key低四位.Size = new System.Drawing.Size(100, 41);
            this.txt整机开锁密码Key低四位.TabIndex = 6;
            this.txt整机开锁密码Key低四位.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt整机开锁密码Key高四位
            // 
            this.txt整机开锁密码Key高四位.BackColor = System.Drawing.Color.White;
            this.txt整机开锁密码Key高四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt整机开锁密码Key高四位.ForeColor = System.Drawing.Color.Blue;
            this.txt整机开锁密码Key高四位.Location = new System.Drawing.Point(188, 68);
            this.txt整机开锁密码Key高四位.MaxLength = 4;
            this.txt整机开锁密码Key高四位.Name = "txt整机开锁密码Key高四位";
            this.txt整机开锁密码Key高四位.ReadOnly = true;
            this.txt整机开锁密码Key高四位.Size = new System.Drawing.Size(100, 41);
            this.txt整机开锁密码Key高四位.TabIndex = 5;
            this.txt整机开锁密码Key高四位.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Purple;
            this.label8.Location = new System.Drawing.Point(282, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 31);
            this.label8.TabIndex = 15;
            this.label8.Text = "→";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Purple;
            this.label5.Location = new System.Drawing.Point(407, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 31);
            this.label5.TabIndex = 7;
            this.label5.Text = "-";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Purple;
            this.label4.Location = new System.Drawing.Point(287, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 31);
            this.label4.TabIndex = 8;
            this.label4.Text = "-";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("黑体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 34);
            this.label1.TabIndex = 12;
            this.label1.Text = "整机开锁密码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lanStep2
            // 
            this.lanStep2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lanStep2.ForeColor = System.Drawing.Color.Purple;
            this.lanStep2.Location = new System.Drawing.Point(13, 21);
            this.lanStep2.Name = "lanStep2";
            this.lanStep2.Size = new System.Drawing.Size(284, 31);
            this.lanStep2.TabIndex = 17;
            this.lanStep2.Text = "请输入客户提供的开锁密匙";
            this.lanStep2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Purple;
            this.label2.Location = new System.Drawing.Point(419, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 31);
            this.label2.TabIndex = 8;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt整机开锁密匙高四位
            // 
            this.txt整机开锁密匙高四位.BackColor = System.Drawing.Color.Blue;
            this.txt整机开锁密匙高四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt整机开锁密匙高四位.ForeColor = System.Drawing.Color.Yellow;
            this.txt整机开锁密匙高四位.Location = new System.Drawing.Point(321, 18);
            this.txt整机开锁密匙高四位.MaxLength = 4;
            this.txt整机开锁密匙高四位.Name = "txt整机开锁密匙高四位";
            this.txt整机开锁密匙高四位.Size = new System.Drawing.Size(100, 41);
            this.txt整机开锁密匙高四位.TabIndex = 5;
            this.txt整机开锁密匙高四位.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt整机开锁密匙高四位.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt整机开锁密匙_KeyUp);
            // 
            // txt整机开锁密匙低四位
            // 
            this.txt整机开锁密匙低四位.BackColor = System.Drawing.Color.Blue;
            this.txt整机开锁密匙低四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt整机开锁密匙低四位.ForeColor = System.Drawing.Color.Yellow;
            this.txt整机开锁密匙低四位.Location = new System.Drawing.Point(438, 18);
            this.txt整机开锁密匙低四位.MaxLength = 4;
            this.txt整机开锁密匙低四位.Name = "txt整机开锁密匙低四位";
            this.txt整机开锁密匙低四位.Size = new System.Drawing.Size(100, 41);
            this.txt整机开锁密匙低四位.TabIndex = 6;
            this.txt整机开锁密匙低四位.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt整机开锁密匙低四位.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt整机开锁密匙_KeyUp);
            // 
            // labTitle
            // 
            this.labTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTitle.Font = new System.Drawing.Font("黑体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.ForeColor = System.Drawing.Color.Yellow;
            this.labTitle.Location = new System.Drawing.Point(0, 0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(677, 61);
            this.labTitle.TabIndex = 21;
            this.labTitle.Text = "2D 开锁密码生成器";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn整机保存为JPG
            // 
            this.btn整机保存为JPG.BackColor = System.Drawing.Color.Yellow;
            this.btn整机保存为JPG.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn整机保存为JPG.ForeColor = System.Drawing.Color.Black;
            this.btn整机保存为JPG.Location = new System.Drawing.Point(341, 135);
            this.btn整机保存为JPG.Name = "btn整机保存为JPG";
            this.btn整机保存为JPG.Size = new System.Drawing.Size(180, 44);
            this.btn整机保存为JPG.TabIndex = 22;
            this.btn整机保存为JPG.Text = "保存为JPG";
            this.btn整机保存为JPG.UseVisualStyleBackColor = false;
            this.btn整机保存为JPG.Click += new System.EventHandler(this.btn整机保存为JPG_Click);
            // 
            // cmb板卡类型
            // 
            this.cmb板卡类型.BackColor = System.Drawing.SystemColors.Info;
            this.cmb板卡类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb板卡类型.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.cmb板卡类型.ForeColor = System.Drawing.Color.Green;
            this.cmb板卡类型.FormattingEnabled = true;
            this.cmb板卡类型.Items.AddRange(new object[] {
            "AR0",
            "AR1",
            "AR2",
            "AR3"});
            this.cmb板卡类型.Location = new System.Drawing.Point(194, 153);
            this.cmb板卡类型.Name = "cmb板卡类型";
            this.cmb板卡类型.Size = new System.Drawing.Size(220, 37);
            this.cmb板卡类型.TabIndex = 34;
            // 
            // cmb机床尺寸
            // 
            this.cmb机床尺寸.BackColor = System.Drawing.SystemColors.Info;
            this.cmb机床尺寸.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb机床尺寸.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.cmb机床尺寸.ForeColor = System.Drawing.Color.Green;
            this.cmb机床尺寸.FormattingEnabled = true;
            this.cmb机床尺寸.Items.AddRange(new object[] {
            "2010",
            "2515",
            "3020",
            "4030",
            "6050"});
            this.cmb机床尺寸.Location = new System.Drawing.Point(194, 108);
            this.cmb机床尺寸.Name = "cmb机床尺寸";
            this.cmb机床尺寸.Size = new System.Drawing.Size(220, 37);
            this.cmb机床尺寸.TabIndex = 35;
            // 
            // cmb机床型号
            // 
            this.cmb机床型号.BackColor = System.Drawing.SystemColors.Info;
            this.cmb机床型号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb机床型号.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.cmb机床型号.ForeColor = System.Drawing.Color.Green;
            this.cmb机床型号.FormattingEnabled = true;
            this.cmb机床型号.Items.AddRange(new object[] {
            "C",
            "EV",
            "SP",
            "AT"});
            this.cmb机床型号.Location = new System.Drawing.Point(194, 63);
            this.cmb机床型号.Name = "cmb机床型号";
            this.cmb机床型号.Size = new System.Drawing.Size(220, 37);
            this.cmb机床型号.TabIndex = 36;
            // 
            // txt机床编号
            // 
            this.txt机床编号.BackColor = System.Drawing.SystemColors.Info;
            this.txt机床编号.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt机床编号.ForeColor = System.Drawing.Color.Green;
            this.txt机床编号.Location = new System.Drawing.Point(194, 14);
            this.txt机床编号.Name = "txt机床编号";
            this.txt机床编号.Size = new System.Drawing.Size(220, 41);
            this.txt机床编号.TabIndex = 33;
            this.txt机床编号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt探针开锁密匙Key低四位
            // 
            this.txt探针开锁密匙Key低四位.BackColor = System.Drawing.Color.White;
            this.txt探针开锁密匙Key低四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt探针开锁密匙Key低四位.ForeColor = System.Drawing.Color.Blue;
            this.txt探针开锁密匙Key低四位.Location = new System.Drawing.Point(310, 197);
            this.txt探针开锁密匙Key低四位.MaxLength = 4;
            this.txt探针开锁密匙Key低四位.Name = "txt探针开锁密匙Key低四位";
            this.txt探针开锁密匙Key低四位.Size = new System.Drawing.Size(104, 41);
            this.txt探针开锁密匙Key低四位.TabIndex = 31;
            this.txt探针开锁密匙Key低四位.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt探针开锁密匙Key_KeyUp);
            // 
            // txt探针开锁密匙Key高四位
            // 
            this.txt探针开锁密匙Key高四位.BackColor = System.Drawing.Color.White;
            this.txt探针开锁密匙Key高四位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.txt探针开锁密匙Key高四位.ForeColor = System.Drawing.Color.Blue;
            this.txt探针开锁密匙Key高四位.Location = new System.Drawing.Point(194, 196);
            this.txt探针开锁密匙Key高四位.MaxLength = 4;
            this.txt探针开锁密匙Key高四位.Name = "txt探针开锁密匙Key高四位";
            this.txt探针开锁密匙Key高四位.Size = new System.Drawing.Size(93, 41);
            this.txt探针开锁密匙Key高四位.TabIndex = 30;
            this.txt探针开锁密匙Key高四位.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt探针开锁密匙Key_KeyUp);
            // 
            // lab开锁密码
            // 
            this.lab开锁密码.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.lab开锁密码.ForeColor = System.Drawing.Color.Green;
            this.lab开锁密码.Location = new System.Drawing.Point(41, 248);
            this.lab开锁密码.Name = "lab开锁密码";
            this.lab开锁密码.Size = new System.Drawing.Size(150, 34);
            this.lab开锁密码.TabIndex = 32;
            this.lab开锁密码.Text = "开锁密码";
            this.lab开锁密码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab机床尺寸
            // 
            this.lab机床尺寸.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab机床尺寸.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab机床尺寸.Location = new System.Drawing.Point(41, 110);
            this.lab机床尺寸.Name = "lab机床尺寸";
            this.lab机床尺寸.Size = new System.Drawing.Size(150, 34);
            this.lab机床尺寸.TabIndex = 25;
            this.lab机床尺寸.Text = "机床尺寸";
            this.lab机床尺寸.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab板卡型号
            // 
            this.lab板卡型号.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab板卡型号.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab板卡型号.Location = new System.Drawing.Point(42, 154);
            this.lab板卡型号.Name = "lab板卡型号";
            this.lab板卡型号.Size = new System.Drawing.Size(150, 34);
            this.lab板卡型号.TabIndex = 26;
            this.lab板卡型号.Text = "板卡型号";
            this.lab板卡型号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab机床型号
            // 
            this.lab机床型号.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab机床型号.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab机床型号.Location = new System.Drawing.Point(41, 59);
            this.lab机床型号.Name = "lab机床型号";
            this.lab机床型号.Size = new System.Drawing.Size(150, 34);
            this.lab机床型号.TabIndex = 27;
            this.lab机床型号.Text = "机床型号";
            this.lab机床型号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab机床编号
            // 
            this.lab机床编号.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab机床编号.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lab机床编号.Location = new System.Drawing.Point(41, 14);
            this.lab机床编号.Name = "lab机床编号";
            this.lab机床编号.Size = new System.Drawing.Size(150, 34);
            this.lab机床编号.TabIndex = 28;
            this.lab机床编号.Text = "机床编号";
            this.lab机床编号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab开锁密匙
            // 
            this.lab开锁密匙.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab开锁密匙.ForeColor = System.Drawing.Color.Purple;
            this.lab开锁密匙.Location = new System.Drawing.Point(41, 201);
            this.lab开锁密匙.Name = "lab开锁密匙";
            this.lab开锁密匙.Size = new System.Drawing.Size(150, 34);
            this.lab开锁密匙.TabIndex = 29;
            this.lab开锁密匙.Text = "开锁密匙";
            this.lab开锁密匙.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab探针开锁密码低4位
            // 
            this.lab探针开锁密码低4位.BackColor = System.Drawing.Color.Blue;
            this.lab探针开锁密码低4位.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab探针开锁密码低4位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lab探针开锁密码低4位.ForeColor = System.Drawing.Color.Yellow;
            this.lab探针开锁密码低4位.Location = new System.Drawing.Point(311, 248);
            this.lab探针开锁密码低4位.Name = "lab探针开锁密码低4位";
            this.lab探针开锁密码低4位.Size = new System.Drawing.Size(103, 42);
            this.lab探针开锁密码低4位.TabIndex = 23;
            this.lab探针开锁密码低4位.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab探针开锁密码高4位
            // 
            this.lab探针开锁密码高4位.BackColor = System.Drawing.Color.Blue;
            this.lab探针开锁密码高4位.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab探针开锁密码高4位.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.lab探针开锁密码高4位.ForeColor = System.Drawing.Color.Yellow;
            this.lab探针开锁密码高4位.Location = new System.Drawing.Point(194, 248);
            this.lab探针开锁密码高4位.Name = "lab探针开锁密码高4位";
            this.lab探针开锁密码高4位.Size = new System.Drawing.Size(93, 42);
            this.lab探针开锁密码高4位.TabIndex = 24;
            this.lab探针开锁密码高4位.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn探针保存JPG
            // 
            this.btn探针保存JPG.BackColor = System.Drawing.Color.Yellow;
            this.btn探针保存JPG.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn探针保存JPG.ForeColor = System.Drawing.Color.Black;
            this.btn探针保存JPG.Location = new System.Drawing.Point(143, 297);
            this.btn探针保存JPG.Name = "btn探针保存JPG";
            this.btn探针保存JPG.Size = new System.Drawing.Size(143, 38);
            this.btn探针保存JPG.TabIndex = 39;
            this.btn探针保存JPG.Text = "保存JPG";
            this.btn探针保存JPG.UseVisualStyleBackColor = false;
            this.btn探针保存JPG.Click += new System.EventHandler(this.btn探针保存JPG_Click);
            // 
            // btn探针生成
            // 
            this.btn探针生成.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn探针生成.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn探针生成.ForeColor = System.Drawing.Color.Blue;
            this.btn探针生成.Location = new System.Drawing.Point(309, 298);
            this.btn探针生成.Name = "btn探针生成";
            this.btn探针生成.Size = new System.Drawing.Size(107, 38);
            this.btn探针生成.TabIndex = 38;
            this.btn探针生成.Text = "生成";
            this.btn探针生成.UseVisualStyleBackColor = false;
            this.btn探针生成.Click += new System.EventHandler(this.btn探针生成_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Purple;
            this.label6.Location = new System.Drawing.Point(532, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 31);
            this.label6.TabIndex = 9;
            this.label6.Text = "-";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(2, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(667, 385);
            this.tabControl1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt整机开锁密匙低四位);
            this.tabPage1.Controls.Add(this.btn整机保存为JPG);
            this.tabPage1.Controls.Add(this.btn整机生成);
            this.tabPage1.Controls.Add(this.lanStep2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txt整机开锁密码time低四位);
            this.tabPage1.Controls.Add(this.txt整机开锁密匙高四位);
            this.tabPage1.Controls.Add(this.txt整机开锁密码time高四位);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txt整机开锁密码Key低四位);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txt整机开锁密码Key高四位);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.ForeColor = System.Drawing.Color.Purple;
            this.tabPage1.Location = new System.Drawing.Point(4, 31);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(659, 350);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "整机开锁";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lab机床编号);
            this.tabPage2.Controls.Add(this.btn探针保存JPG);
            this.tabPage2.Controls.Add(this.lab探针开锁密码高4位);
            this.tabPage2.Controls.Add(this.lab探针开锁密码低4位);
            this.tabPage2.Controls.Add(this.btn探针生成);
            this.tabPage2.Controls.Add(this.lab开锁密匙);
            this.tabPage2.Controls.Add(this.cmb板卡类型);
            this.tabPage2.Controls.Add(this.lab机床型号);
            this.tabPage2.Controls.Add(this.cmb机床尺寸);
            this.tabPage2.Controls.Add(this.lab板卡型号);
            this.tabPage2.Controls.Add(this.cmb机床型号);
            this.tabPage2.Controls.Add(this.lab机床尺寸);
            this.tabPage2.Controls.Add(this.txt机床编号);
            this.tabPage2.Controls.Add(this.lab开锁密码);
            this.tabPage2.Controls.Add(this.txt探针开锁密匙Key低四位);
            this.tabPage2.Controls.Add(this.txt探针开锁密匙Key高四位);
            this.tabPage2.Location = new System.Drawing.Point(4, 31);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(659, 350);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "探针开锁";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmCyroLix
            // 
            this.AcceptButton = this.btn整机生成;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(677, 469);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.labTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCyroLix";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCyroLix_FormClosing);
            this.Load += new System.EventHandler(this.frmCyroLix_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        private void txt探针开锁密匙Key_KeyUp(object sender, KeyEventArgs e)
        {
            string str = this.txt探针开锁密匙Key高四位.Text.Trim().ToUpper();
            string str2 = this.txt探针开锁密匙Key低四位.Text.Trim().ToUpper();
            // A full high half moves focus to the low box and writes back the trimmed, upper-cased
            // text.
            if (sender == this.txt探针开锁密匙Key高四位)
            {
                if (str.Length >= 4)
                {
                    this.txt探针开锁密匙Key低四位.SelectAll();
                    this.txt探针开锁密匙Key低四位.Focus();
                    this.txt探针开锁密匙Key高四位.Text = str;
                }
            }
            else if ((sender == this.txt探针开锁密匙Key低四位) && (str2.Length >= 4))
            {
                this.txt探针开锁密匙Key低四位.Text = str2;
            }
        }

        private void txt整机开锁密匙_KeyUp(object sender, KeyEventArgs e)
        {
            string str = this.txt整机开锁密匙高四位.Text.Trim().ToUpper();
            string str2 = this.txt整机开锁密匙低四位.Text.Trim().ToUpper();
            if (sender == this.txt整机开锁密匙高四位)
            {
                if (str.Length >= 4)
                {
                    this.txt整机开锁密匙低四位.SelectAll();
                    this.txt整机开锁密匙低四位.Focus();
                    this.txt整机开锁密匙高四位.Text = str;
                }
            }
            else if ((sender == this.txt整机开锁密匙低四位) && (str2.Length >= 4))
            {
                // A full low half moves focus to the generate button, which is also the form's
                // AcceptButton, so Enter runs it.
                this.btn整机生成.Focus();
                this.txt整机开锁密匙低四位.Text = str2;
            }
        }

        public static frmCyroLix Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new frmCyroLix();

                return _Instance;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
