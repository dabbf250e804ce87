namespace JalroNex
{
    public partial class frmMvGige
    {        
        /// <summary>
        /// 单实例模式
        /// </summary>
        private static frmMvGige _Instance = null;
        public static frmMvGige Instance
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = new frmMvGige();
                }
                return _Instance;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.chb垂直翻转 = new System.Windows.Forms.CheckBox();
            this.chb水平翻转 = new System.Windows.Forms.CheckBox();
            this.chb反色 = new System.Windows.Forms.CheckBox();
            this.lab是否有信号 = new System.Windows.Forms.Label();
            this.lab视频信号 = new System.Windows.Forms.Label();
            this.timerChb = new System.Windows.Forms.Timer(this.components);
            this.lab曝光 = new System.Windows.Forms.Label();
            this.trb曝光 = new System.Windows.Forms.TrackBar();
            this.txt曝光 = new System.Windows.Forms.TextBox();
            this.cmb曝光 = new System.Windows.Forms.ComboBox();
            this.lab增益 = new System.Windows.Forms.Label();
            this.trb增益 = new System.Windows.Forms.TrackBar();
            this.txt增益 = new System.Windows.Forms.TextBox();
            this.cmb增益 = new System.Windows.Forms.ComboBox();
            this.lab伽马 = new System.Windows.Forms.Label();
            this.trb伽马 = new System.Windows.Forms.TrackBar();
            this.txt伽马 = new System.Windows.Forms.TextBox();
            this.cmb伽马 = new System.Windows.Forms.ComboBox();
            this.lab色调 = new System.Windows.Forms.Label();
            this.trb色调 = new System.Windows.Forms.TrackBar();
            this.txt色调 = new System.Windows.Forms.TextBox();
            this.chb色调 = new System.Windows.Forms.CheckBox();
            this.lab饱和度 = new System.Windows.Forms.Label();
            this.trb饱和度 = new System.Windows.Forms.TrackBar();
            this.txt饱和度 = new System.Windows.Forms.TextBox();
            this.chb饱和度 = new System.Windows.Forms.CheckBox();
            this.lab白平衡红 = new System.Windows.Forms.Label();
            this.lab白平衡绿 = new System.Windows.Forms.Label();
            this.lab白平衡蓝 = new System.Windows.Forms.Label();
            this.trb白平衡红 = new System.Windows.Forms.TrackBar();
            this.trb白平衡绿 = new System.Windows.Forms.TrackBar();
            this.trb白平衡蓝 = new System.Windows.Forms.TrackBar();
            this.cmb白平衡 = new System.Windows.Forms.ComboBox();
            this.grb白平衡 = new System.Windows.Forms.GroupBox();
            this.lab日期 = new System.Windows.Forms.Label();
            this.txt白平衡蓝 = new System.Windows.Forms.TextBox();
            this.txt白平衡绿 = new System.Windows.Forms.TextBox();
            this.txt白平衡红 = new System.Windows.Forms.TextBox();
            this.timerUpdata = new System.Windows.Forms.Timer(this.components);
            this.lab亮度 = new System.Windows.Forms.Label();
            this.lab锐度 = new System.Windows.Forms.Label();
            this.trb亮度 = new System.Windows.Forms.TrackBar();
            this.trb锐度 = new System.Windows.Forms.TrackBar();
            this.txt亮度 = new System.Windows.Forms.TextBox();
            this.txt锐度 = new System.Windows.Forms.TextBox();
            this.chb锐度 = new System.Windows.Forms.CheckBox();
            this.chb伽马 = new System.Windows.Forms.CheckBox();
            this.btnDefault = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trb曝光)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb增益)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb伽马)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb色调)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb饱和度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb白平衡红)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb白平衡绿)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb白平衡蓝)).BeginInit();
            this.grb白平衡.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb亮度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb锐度)).BeginInit();
            this.SuspendLayout();
            // 
            // chb垂直翻转
            // 
            this.chb垂直翻转.Location = new System.Drawing.Point(540, 5);
            this.chb垂直翻转.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.chb垂直翻转.Name = "chb垂直翻转";
            this.chb垂直翻转.Size = new System.Drawing.Size(84, 25);
            this.chb垂直翻转.TabIndex = 29;
            this.chb垂直翻转.Text = "垂直翻转";
            this.chb垂直翻转.UseVisualStyleBackColor = true;
            this.chb垂直翻转.Click += new System.EventHandler(this.btn_Click);
            // 
            // chb水平翻转
            // 
            this.chb水平翻转.Location = new System.Drawing.Point(432, 5);
            this.chb水平翻转.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.chb水平翻转.Name = "chb水平翻转";
            this.chb水平翻转.Size = new System.Drawing.Size(96, 25);
            this.chb水平翻转.TabIndex = 30;
            this.chb水平翻转.Text = "水平翻转";
            this.chb水平翻转.UseVisualStyleBackColor = true;
            this.chb水平翻转.Click += new System.EventHandler(this.btn_Click);
            // 
            // chb反色
            // 
            this.chb反色.Location = new System.Drawing.Point(331, 5);
            this.chb反色.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.chb反色.Name = "chb反色";
            this.chb反色.Size = new System.Drawing.Size(88, 25);
            this.chb反色.TabIndex = 31;
            this.chb反色.Text = "反色";
            this.chb反色.UseVisualStyleBackColor = true;
            this.chb反色.Click += new System.EventHandler(this.btn_Click);
            // 
            // lab是否有信号
            // 
            this.lab是否有信号.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab是否有信号.Font = new System.Drawing.Font("宋体", 9F);
            this.lab是否有信号.Location = new System.Drawing.Point(245, 6);
            this.lab是否有信号.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lab是否有信号.Name = "lab是否有信号";
            this.lab是否有信号.Size = new System.Drawing.Size(64, 22);
            this.lab是否有信号.TabIndex = 28;
            this.lab是否有信号.Text = "yes";
            this.lab是否有信号.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab是否有信号.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lab是否有信号_MouseClick);
            // 
            // lab视频信号
            // 
            this.lab视频信号.Font = new System.Drawing.Font("宋体", 9F);
            this.lab视频信号.Location = new System.Drawing.Point(6, 8);
            this.lab视频信号.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lab视频信号.Name = "lab视频信号";
            this.lab视频信号.Size = new System.Drawing.Size(239, 18);
            this.lab视频信号.TabIndex = 27;
            this.lab视频信号.Text = "视频源有信号输入";
            this.lab视频信号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerChb
            // 
            this.timerChb.Interval = 3000;
            this.timerChb.Tick += new System.EventHandler(this.timerChb_Tick);
            // 
            // lab曝光
            // 
            this.lab曝光.Location = new System.Drawing.Point(29, 43);
            this.lab曝光.Name = "lab曝光";
            this.lab曝光.Size = new System.Drawing.Size(117, 23);
            this.lab曝光.TabIndex = 32;
            this.lab曝光.Text = "曝光(us)";
            this.lab曝光.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb曝光
            // 
            this.trb曝光.AutoSize = false;
            this.trb曝光.Location = new System.Drawing.Point(152, 43);
            this.trb曝光.Maximum = 1000000000;
            this.trb曝光.Minimum = 1000;
            this.trb曝光.Name = "trb曝光";
            this.trb曝光.Size = new System.Drawing.Size(421, 23);
            this.trb曝光.TabIndex = 33;
            this.trb曝光.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb曝光.Value = 1000;
            this.trb曝光.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // txt曝光
            // 
            this.txt曝光.Location = new System.Drawing.Point(572, 43);
            this.txt曝光.Name = "txt曝光";
            this.txt曝光.Size = new System.Drawing.Size(77, 21);
            this.txt曝光.TabIndex = 34;
            this.txt曝光.Text = "10000000";
            this.txt曝光.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // cmb曝光
            // 
            this.cmb曝光.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb曝光.FormattingEnabled = true;
            this.cmb曝光.Items.AddRange(new object[] {
            "Off",
            "Once",
            "Continuous"});
            this.cmb曝光.Location = new System.Drawing.Point(670, 43);
            this.cmb曝光.Name = "cmb曝光";
            this.cmb曝光.Size = new System.Drawing.Size(89, 20);
            this.cmb曝光.TabIndex = 35;
            this.cmb曝光.SelectionChangeCommitted += new System.EventHandler(this.cmbVal_SelectionChangeCommitted);
            // 
            // lab增益
            // 
            this.lab增益.Location = new System.Drawing.Point(29, 85);
            this.lab增益.Name = "lab增益";
            this.lab增益.Size = new System.Drawing.Size(117, 23);
            this.lab增益.TabIndex = 32;
            this.lab增益.Text = "增益(dB)";
            this.lab增益.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb增益
            // 
            this.trb增益.AutoSize = false;
            this.trb增益.Location = new System.Drawing.Point(152, 86);
            this.trb增益.Maximum = 1500;
            this.trb增益.Name = "trb增益";
            this.trb增益.Size = new System.Drawing.Size(421, 23);
            this.trb增益.TabIndex = 33;
            this.trb增益.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb增益.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // txt增益
            // 
            this.txt增益.Location = new System.Drawing.Point(572, 86);
            this.txt增益.Name = "txt增益";
            this.txt增益.Size = new System.Drawing.Size(77, 21);
            this.txt增益.TabIndex = 34;
            this.txt增益.Text = "10000000.00";
            this.txt增益.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // cmb增益
            // 
            this.cmb增益.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb增益.FormattingEnabled = true;
            this.cmb增益.Items.AddRange(new object[] {
            "Off",
            "Once",
            "Continuous"});
            this.cmb增益.Location = new System.Drawing.Point(670, 85);
            this.cmb增益.Name = "cmb增益";
            this.cmb增益.Size = new System.Drawing.Size(89, 20);
            this.cmb增益.TabIndex = 35;
            this.cmb增益.SelectionChangeCommitted += new System.EventHandler(this.cmbVal_SelectionChangeCommitted);
            // 
            // lab伽马
            // 
            this.lab伽马.Location = new System.Drawing.Point(29, 127);
            this.lab伽马.Name = "lab伽马";
            this.lab伽马.Size = new System.Drawing.Size(117, 23);
            this.lab伽马.TabIndex = 32;
            this.lab伽马.Text = "伽马";
            this.lab伽马.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb伽马
            // 
            this.trb伽马.AutoSize = false;
            this.trb伽马.Location = new System.Drawing.Point(152, 129);
            this.trb伽马.Maximum = 400;
            this.trb伽马.Name = "trb伽马";
            this.trb伽马.Size = new System.Drawing.Size(421, 23);
            this.trb伽马.TabIndex = 33;
            this.trb伽马.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb伽马.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // txt伽马
            // 
            this.txt伽马.Location = new System.Drawing.Point(572, 129);
            this.txt伽马.Name = "txt伽马";
            this.txt伽马.Size = new System.Drawing.Size(77, 21);
            this.txt伽马.TabIndex = 34;
            this.txt伽马.Text = "10000000.00";
            this.txt伽马.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // cmb伽马
            // 
            this.cmb伽马.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb伽马.FormattingEnabled = true;
            this.cmb伽马.Items.AddRange(new object[] {
            "User",
            "sRGB"});
            this.cmb伽马.Location = new System.Drawing.Point(670, 132);
            this.cmb伽马.Name = "cmb伽马";
            this.cmb伽马.Size = new System.Drawing.Size(68, 20);
            this.cmb伽马.TabIndex = 35;
            this.cmb伽马.SelectionChangeCommitted += new System.EventHandler(this.cmbVal_SelectionChangeCommitted);
            // 
            // lab色调
            // 
            this.lab色调.Location = new System.Drawing.Point(29, 256);
            this.lab色调.Name = "lab色调";
            this.lab色调.Size = new System.Drawing.Size(117, 23);
            this.lab色调.TabIndex = 32;
            this.lab色调.Text = "色调";
            this.lab色调.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb色调
            // 
            this.trb色调.AutoSize = false;
            this.trb色调.Location = new System.Drawing.Point(152, 258);
            this.trb色调.Maximum = 255;
            this.trb色调.Name = "trb色调";
            this.trb色调.Size = new System.Drawing.Size(421, 23);
            this.trb色调.TabIndex = 33;
            this.trb色调.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb色调.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // txt色调
            // 
            this.txt色调.Location = new System.Drawing.Point(572, 258);
            this.txt色调.Name = "txt色调";
            this.txt色调.Size = new System.Drawing.Size(77, 21);
            this.txt色调.TabIndex = 34;
            this.txt色调.Text = "10000000.00";
            this.txt色调.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // chb色调
            // 
            this.chb色调.AutoSize = true;
            this.chb色调.Location = new System.Drawing.Point(672, 263);
            this.chb色调.Name = "chb色调";
            this.chb色调.Size = new System.Drawing.Size(48, 16);
            this.chb色调.TabIndex = 36;
            this.chb色调.Text = "使能";
            this.chb色调.UseVisualStyleBackColor = true;
            this.chb色调.Click += new System.EventHandler(this.chbVal_Click);
            // 
            // lab饱和度
            // 
            this.lab饱和度.Location = new System.Drawing.Point(28, 299);
            this.lab饱和度.Name = "lab饱和度";
            this.lab饱和度.Size = new System.Drawing.Size(117, 23);
            this.lab饱和度.TabIndex = 32;
            this.lab饱和度.Text = "饱和度";
            this.lab饱和度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb饱和度
            // 
            this.trb饱和度.AutoSize = false;
            this.trb饱和度.Location = new System.Drawing.Point(152, 301);
            this.trb饱和度.Maximum = 255;
            this.trb饱和度.Name = "trb饱和度";
            this.trb饱和度.Size = new System.Drawing.Size(421, 23);
            this.trb饱和度.TabIndex = 33;
            this.trb饱和度.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb饱和度.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // txt饱和度
            // 
            this.txt饱和度.Location = new System.Drawing.Point(572, 301);
            this.txt饱和度.Name = "txt饱和度";
            this.txt饱和度.Size = new System.Drawing.Size(77, 21);
            this.txt饱和度.TabIndex = 34;
            this.txt饱和度.Text = "10000000.00";
            this.txt饱和度.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // chb饱和度
            // 
            this.chb饱和度.AutoSize = true;
            this.chb饱和度.Location = new System.Drawing.Point(671, 308);
            this.chb饱和度.Name = "chb饱和度";
            this.chb饱和度.Size = new System.Drawing.Size(48, 16);
            this.chb饱和度.TabIndex = 36;
            this.chb饱和度.Text = "使能";
            this.chb饱和度.UseVisualStyleBackColor = true;
            this.chb饱和度.Click += new System.EventHandler(this.chbVal_Click);
            // 
            // lab白平衡红
            // 
            this.lab白平衡红.Location = new System.Drawing.Point(17, 23);
            this.lab白平衡红.Name = "lab白平衡红";
            this.lab白平衡红.Size = new System.Drawing.Size(117, 23);
            this.lab白平衡红.TabIndex = 32;
            this.lab白平衡红.Text = "白平衡(红)";
            this.lab白平衡红.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab白平衡绿
            // 
            this.lab白平衡绿.Location = new System.Drawing.Point(17, 66);
            this.lab白平衡绿.Name = "lab白平衡绿";
            this.lab白平衡绿.Size = new System.Drawing.Size(117, 23);
            this.lab白平衡绿.TabIndex = 32;
            this.lab白平衡绿.Text = "白平衡(绿)";
            this.lab白平衡绿.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab白平衡蓝
            // 
            this.lab白平衡蓝.Location = new System.Drawing.Point(16, 111);
            this.lab白平衡蓝.Name = "lab白平衡蓝";
            this.lab白平衡蓝.Size = new System.Drawing.Size(117, 23);
            this.lab白平衡蓝.TabIndex = 32;
            this.lab白平衡蓝.Text = "白平衡(蓝)";
            this.lab白平衡蓝.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb白平衡红
            // 
            this.trb白平衡红.AutoSize = false;
            this.trb白平衡红.Location = new System.Drawing.Point(128, 24);
            this.trb白平衡红.Maximum = 4095;
            this.trb白平衡红.Minimum = 1;
            this.trb白平衡红.Name = "trb白平衡红";
            this.trb白平衡红.Size = new System.Drawing.Size(417, 23);
            this.trb白平衡红.TabIndex = 33;
            this.trb白平衡红.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb白平衡红.Value = 1;
            this.trb白平衡红.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // trb白平衡绿
            // 
            this.trb白平衡绿.AutoSize = false;
            this.trb白平衡绿.Location = new System.Drawing.Point(127, 65);
            this.trb白平衡绿.Maximum = 4095;
            this.trb白平衡绿.Minimum = 1;
            this.trb白平衡绿.Name = "trb白平衡绿";
            this.trb白平衡绿.Size = new System.Drawing.Size(417, 23);
            this.trb白平衡绿.TabIndex = 33;
            this.trb白平衡绿.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb白平衡绿.Value = 1;
            this.trb白平衡绿.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // trb白平衡蓝
            // 
            this.trb白平衡蓝.AutoSize = false;
            this.trb白平衡蓝.Location = new System.Drawing.Point(126, 108);
            this.trb白平衡蓝.Maximum = 4095;
            this.trb白平衡蓝.Minimum = 1;
            this.trb白平衡蓝.Name = "trb白平衡蓝";
            this.trb白平衡蓝.Size = new System.Drawing.Size(416, 23);
            this.trb白平衡蓝.TabIndex = 33;
            this.trb白平衡蓝.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb白平衡蓝.Value = 1;
            this.trb白平衡蓝.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // cmb白平衡
            // 
            this.cmb白平衡.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb白平衡.FormattingEnabled = true;
            this.cmb白平衡.Items.AddRange(new object[] {
            "Off",
            "Once",
            "Continuous"});
            this.cmb白平衡.Location = new System.Drawing.Point(651, 24);
            this.cmb白平衡.Name = "cmb白平衡";
            this.cmb白平衡.Size = new System.Drawing.Size(89, 20);
            this.cmb白平衡.TabIndex = 35;
            this.cmb白平衡.SelectionChangeCommitted += new System.EventHandler(this.cmbVal_SelectionChangeCommitted);
            // 
            // grb白平衡
            // 
            this.grb白平衡.Controls.Add(this.lab日期);
            this.grb白平衡.Controls.Add(this.cmb白平衡);
            this.grb白平衡.Controls.Add(this.trb白平衡蓝);
            this.grb白平衡.Controls.Add(this.trb白平衡绿);
            this.grb白平衡.Controls.Add(this.trb白平衡红);
            this.grb白平衡.Controls.Add(this.txt白平衡蓝);
            this.grb白平衡.Controls.Add(this.txt白平衡绿);
            this.grb白平衡.Controls.Add(this.txt白平衡红);
            this.grb白平衡.Controls.Add(this.lab白平衡蓝);
            this.grb白平衡.Controls.Add(this.lab白平衡绿);
            this.grb白平衡.Controls.Add(this.lab白平衡红);
            this.grb白平衡.Location = new System.Drawing.Point(24, 348);
            this.grb白平衡.Name = "grb白平衡";
            this.grb白平衡.Size = new System.Drawing.Size(753, 142);
            this.grb白平衡.TabIndex = 37;
            this.grb白平衡.TabStop = false;
            this.grb白平衡.Text = "白平衡";
            // 
            // lab日期
            // 
            this.lab日期.Location = new System.Drawing.Point(631, 47);
            this.lab日期.Name = "lab日期";
            this.lab日期.Size = new System.Drawing.Size(115, 84);
            this.lab日期.TabIndex = 36;
            this.lab日期.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lab日期_MouseClick);
            // 
            // txt白平衡蓝
            // 
            this.txt白平衡蓝.Location = new System.Drawing.Point(548, 110);
            this.txt白平衡蓝.Name = "txt白平衡蓝";
            this.txt白平衡蓝.Size = new System.Drawing.Size(77, 21);
            this.txt白平衡蓝.TabIndex = 34;
            this.txt白平衡蓝.Text = "4095";
            this.txt白平衡蓝.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // txt白平衡绿
            // 
            this.txt白平衡绿.Location = new System.Drawing.Point(548, 65);
            this.txt白平衡绿.Name = "txt白平衡绿";
            this.txt白平衡绿.Size = new System.Drawing.Size(77, 21);
            this.txt白平衡绿.TabIndex = 34;
            this.txt白平衡绿.Text = "4095";
            this.txt白平衡绿.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // txt白平衡红
            // 
            this.txt白平衡红.Location = new System.Drawing.Point(548, 20);
            this.txt白平衡红.Name = "txt白平衡红";
            this.txt白平衡红.Size = new System.Drawing.Size(77, 21);
            this.txt白平衡红.TabIndex = 34;
            this.txt白平衡红.Text = "4095";
            this.txt白平衡红.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // timerUpdata
            // 
            this.timerUpdata.Interval = 200;
            this.timerUpdata.Tick += new System.EventHandler(this.timerUpdata_Tick);
            // 
            // lab亮度
            // 
            this.lab亮度.Location = new System.Drawing.Point(31, 171);
            this.lab亮度.Name = "lab亮度";
            this.lab亮度.Size = new System.Drawing.Size(117, 23);
            this.lab亮度.TabIndex = 32;
            this.lab亮度.Text = "亮度";
            this.lab亮度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab锐度
            // 
            this.lab锐度.Location = new System.Drawing.Point(30, 214);
            this.lab锐度.Name = "lab锐度";
            this.lab锐度.Size = new System.Drawing.Size(117, 23);
            this.lab锐度.TabIndex = 32;
            this.lab锐度.Text = "锐度";
            this.lab锐度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trb亮度
            // 
            this.trb亮度.AutoSize = false;
            this.trb亮度.Location = new System.Drawing.Point(152, 172);
            this.trb亮度.Maximum = 255;
            this.trb亮度.Name = "trb亮度";
            this.trb亮度.Size = new System.Drawing.Size(421, 23);
            this.trb亮度.TabIndex = 33;
            this.trb亮度.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb亮度.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // trb锐度
            // 
            this.trb锐度.AutoSize = false;
            this.trb锐度.Location = new System.Drawing.Point(152, 215);
            this.trb锐度.Maximum = 100;
            this.trb锐度.Name = "trb锐度";
            this.trb锐度.Size = new System.Drawing.Size(421, 23);
            this.trb锐度.TabIndex = 33;
            this.trb锐度.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb锐度.Scroll += new System.EventHandler(this.trbVal_Scroll);
            // 
            // txt亮度
            // 
            this.txt亮度.Location = new System.Drawing.Point(572, 172);
            this.txt亮度.Name = "txt亮度";
            this.txt亮度.Size = new System.Drawing.Size(77, 21);
            this.txt亮度.TabIndex = 34;
            this.txt亮度.Text = "10000000.00";
            this.txt亮度.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // txt锐度
            // 
            this.txt锐度.Location = new System.Drawing.Point(572, 215);
            this.txt锐度.Name = "txt锐度";
            this.txt锐度.Size = new System.Drawing.Size(77, 21);
            this.txt锐度.TabIndex = 34;
            this.txt锐度.Text = "10000000.00";
            this.txt锐度.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVal_KeyUp);
            // 
            // chb锐度
            // 
            this.chb锐度.AutoSize = true;
            this.chb锐度.Location = new System.Drawing.Point(673, 217);
            this.chb锐度.Name = "chb锐度";
            this.chb锐度.Size = new System.Drawing.Size(48, 16);
            this.chb锐度.TabIndex = 36;
            this.chb锐度.Text = "使能";
            this.chb锐度.UseVisualStyleBackColor = true;
            this.chb锐度.Click += new System.EventHandler(this.chbVal_Click);
            // 
            // chb伽马
            // 
            this.chb伽马.AutoSize = true;
            this.chb伽马.Location = new System.Drawing.Point(747, 136);
            this.chb伽马.Name = "chb伽马";
            this.chb伽马.Size = new System.Drawing.Size(15, 14);
            this.chb伽马.TabIndex = 36;
            this.chb伽马.UseVisualStyleBackColor = true;
            this.chb伽马.Click += new System.EventHandler(this.chbVal_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(670, 5);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(89, 30);
            this.btnDefault.TabIndex = 37;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // frmMvGige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 493);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.grb白平衡);
            this.Controls.Add(this.chb伽马);
            this.Controls.Add(this.chb锐度);
            this.Controls.Add(this.chb饱和度);
            this.Controls.Add(this.chb色调);
            this.Controls.Add(this.cmb伽马);
            this.Controls.Add(this.cmb增益);
            this.Controls.Add(this.txt锐度);
            this.Controls.Add(this.txt饱和度);
            this.Controls.Add(this.cmb曝光);
            this.Controls.Add(this.txt亮度);
            this.Controls.Add(this.txt色调);
            this.Controls.Add(this.txt伽马);
            this.Controls.Add(this.txt增益);
            this.Controls.Add(this.trb锐度);
            this.Controls.Add(this.trb饱和度);
            this.Controls.Add(this.txt曝光);
            this.Controls.Add(this.trb亮度);
            this.Controls.Add(this.trb色调);
            this.Controls.Add(this.trb伽马);
            this.Controls.Add(this.trb增益);
            this.Controls.Add(this.trb曝光);
            this.Controls.Add(this.lab锐度);
            this.Controls.Add(this.lab饱和度);
            this.Controls.Add(this.lab亮度);
            this.Controls.Add(this.lab色调);
            this.Controls.Add(this.lab伽马);
            this.Controls.Add(this.lab增益);
            this.Controls.Add(this.lab曝光);
            this.Controls.Add(this.chb垂直翻转);
            this.Controls.Add(this.chb水平翻转);
            this.Controls.Add(this.chb反色);
            this.Controls.Add(this.lab是否有信号);
            this.Controls.Add(this.lab视频信号);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMvGige";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hik";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMvGige_FormClosing);
            this.Load += new System.EventHandler(this.frmMvGige_Load);
            this.LocationChanged += new System.EventHandler(this.frmMvGige_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.trb曝光)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb增益)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb伽马)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb色调)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb饱和度)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb白平衡红)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb白平衡绿)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb白平衡蓝)).EndInit();
            this.grb白平衡.ResumeLayout(false);
            this.grb白平衡.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trb亮度)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb锐度)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.CheckBox chb垂直翻转;
        private System.Windows.Forms.CheckBox chb水平翻转;
        private System.Windows.Forms.CheckBox chb反色;
        private System.Windows.Forms.Label lab是否有信号;
        private System.Windows.Forms.Label lab视频信号;
        private System.Windows.Forms.Timer timerChb;
        private System.Windows.Forms.Label lab曝光;
        private System.Windows.Forms.TrackBar trb曝光;
        private System.Windows.Forms.TextBox txt曝光;
        private System.Windows.Forms.ComboBox cmb曝光;
        private System.Windows.Forms.Label lab增益;
        private System.Windows.Forms.TrackBar trb增益;
        private System.Windows.Forms.TextBox txt增益;
        private System.Windows.Forms.ComboBox cmb增益;
        private System.Windows.Forms.Label lab伽马;
        private System.Windows.Forms.TrackBar trb伽马;
        private System.Windows.Forms.TextBox txt伽马;
        private System.Windows.Forms.ComboBox cmb伽马;
        private System.Windows.Forms.Label lab色调;
        private System.Windows.Forms.TrackBar trb色调;
        private System.Windows.Forms.TextBox txt色调;
        private System.Windows.Forms.CheckBox chb色调;
        private System.Windows.Forms.Label lab饱和度;
        private System.Windows.Forms.TrackBar trb饱和度;
        private System.Windows.Forms.TextBox txt饱和度;
        private System.Windows.Forms.CheckBox chb饱和度;
        private System.Windows.Forms.Label lab白平衡红;
        private System.Windows.Forms.Label lab白平衡绿;
        private System.Windows.Forms.Label lab白平衡蓝;
        private System.Windows.Forms.TrackBar trb白平衡红;
        private System.Windows.Forms.TrackBar trb白平衡绿;
        private System.Windows.Forms.TrackBar trb白平衡蓝;
        private System.Windows.Forms.ComboBox cmb白平衡;
        private System.Windows.Forms.GroupBox grb白平衡;
        private System.Windows.Forms.TextBox txt白平衡蓝;
        private System.Windows.Forms.TextBox txt白平衡绿;
        private System.Windows.Forms.TextBox txt白平衡红;
        private System.Windows.Forms.Timer timerUpdata;
        private System.Windows.Forms.Label lab亮度;
        private System.Windows.Forms.Label lab锐度;
        private System.Windows.Forms.TrackBar trb亮度;
        private System.Windows.Forms.TrackBar trb锐度;
        private System.Windows.Forms.TextBox txt亮度;
        private System.Windows.Forms.TextBox txt锐度;
        private System.Windows.Forms.CheckBox chb锐度;
        private System.Windows.Forms.CheckBox chb伽马;
        private System.Windows.Forms.Label lab日期;
        private System.Windows.Forms.Button btnDefault;
    }
}
