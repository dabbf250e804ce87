namespace DorriRia
{
    partial class frmControlComp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerInit = new System.Windows.Forms.Timer(this.components);
            this.labTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabLineComp = new System.Windows.Forms.TabPage();
            this.chbLineComp开启线性补偿 = new System.Windows.Forms.CheckBox();
            this.txtZLineComp补偿系数 = new System.Windows.Forms.TextBox();
            this.txtYLineComp补偿系数 = new System.Windows.Forms.TextBox();
            this.txtXLineComp补偿系数 = new System.Windows.Forms.TextBox();
            this.txtZLineComp测量值 = new System.Windows.Forms.TextBox();
            this.txtYLineComp测量值 = new System.Windows.Forms.TextBox();
            this.txtXLineComp测量值 = new System.Windows.Forms.TextBox();
            this.txtZLineComp标准值 = new System.Windows.Forms.TextBox();
            this.txtYLineComp标准值 = new System.Windows.Forms.TextBox();
            this.txtXLineComp标准值 = new System.Windows.Forms.TextBox();
            this.labLineComp补偿系数 = new System.Windows.Forms.Label();
            this.labLineComp测量值 = new System.Windows.Forms.Label();
            this.labLineComp标准值 = new System.Windows.Forms.Label();
            this.labLineCompZ = new System.Windows.Forms.Label();
            this.labLineCompY = new System.Windows.Forms.Label();
            this.labLineCompX = new System.Windows.Forms.Label();
            this.btnLineComp计算 = new System.Windows.Forms.Button();
            this.btnLineComp修改 = new System.Windows.Forms.Button();
            this.tabVertComp = new System.Windows.Forms.TabPage();
            this.txtVertCompZY = new System.Windows.Forms.TextBox();
            this.txtVertCompZX = new System.Windows.Forms.TextBox();
            this.labVertCompZY = new System.Windows.Forms.Label();
            this.labVertCompZX = new System.Windows.Forms.Label();
            this.btnVertCompWrite = new System.Windows.Forms.Button();
            this.btnVertCompRead = new System.Windows.Forms.Button();
            this.tabXY线性垂直度 = new System.Windows.Forms.TabPage();
            this.btn设置XY线性垂直度 = new System.Windows.Forms.Button();
            this.chb开启XY线性垂直度 = new System.Windows.Forms.CheckBox();
            this.txt_135_XY线性垂直度 = new System.Windows.Forms.TextBox();
            this.txt_45_XY线性垂直度 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabLineComp.SuspendLayout();
            this.tabVertComp.SuspendLayout();
            this.tabXY线性垂直度.SuspendLayout();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.ForeColor = System.Drawing.Color.Blue;
            this.labTitle.Location = new System.Drawing.Point(0, 0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(792, 39);
            this.labTitle.TabIndex = 2;
            this.labTitle.Text = "控制器补偿";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 223);
            this.panel1.TabIndex = 3;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabLineComp);
            this.tabControl.Controls.Add(this.tabVertComp);
            this.tabControl.Controls.Add(this.tabXY线性垂直度);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(792, 223);
            this.tabControl.TabIndex = 1;
            // 
            // tabLineComp
            // 
            this.tabLineComp.Controls.Add(this.chbLineComp开启线性补偿);
            this.tabLineComp.Controls.Add(this.txtZLineComp补偿系数);
            this.tabLineComp.Controls.Add(this.txtYLineComp补偿系数);
            this.tabLineComp.Controls.Add(this.txtXLineComp补偿系数);
            this.tabLineComp.Controls.Add(this.txtZLineComp测量值);
            this.tabLineComp.Controls.Add(this.txtYLineComp测量值);
            this.tabLineComp.Controls.Add(this.txtXLineComp测量值);
            this.tabLineComp.Controls.Add(this.txtZLineComp标准值);
            this.tabLineComp.Controls.Add(this.txtYLineComp标准值);
            this.tabLineComp.Controls.Add(this.txtXLineComp标准值);
            this.tabLineComp.Controls.Add(this.labLineComp补偿系数);
            this.tabLineComp.Controls.Add(this.labLineComp测量值);
            this.tabLineComp.Controls.Add(this.labLineComp标准值);
            this.tabLineComp.Controls.Add(this.labLineCompZ);
            this.tabLineComp.Controls.Add(this.labLineCompY);
            this.tabLineComp.Controls.Add(this.labLineCompX);
            this.tabLineComp.Controls.Add(this.btnLineComp计算);
            this.tabLineComp.Controls.Add(this.btnLineComp修改);
            this.tabLineComp.Location = new System.Drawing.Point(4, 22);
            this.tabLineComp.Name = "tabLineComp";
            this.tabLineComp.Padding = new System.Windows.Forms.Padding(3);
            this.tabLineComp.Size = new System.Drawing.Size(784, 197);
            this.tabLineComp.TabIndex = 0;
            this.tabLineComp.Text = "线性补偿";
            this.tabLineComp.UseVisualStyleBackColor = true;
            // 
            // chbLineComp开启线性补偿
            // 
            this.chbLineComp开启线性补偿.AutoSize = true;
            this.chbLineComp开启线性补偿.Font = new System.Drawing.Font("宋体", 9F);
            this.chbLineComp开启线性补偿.Location = new System.Drawing.Point(18, 163);
            this.chbLineComp开启线性补偿.Name = "chbLineComp开启线性补偿";
            this.chbLineComp开启线性补偿.Size = new System.Drawing.Size(96, 16);
            this.chbLineComp开启线性补偿.TabIndex = 126;
            this.chbLineComp开启线性补偿.Text = "开启线性补偿";
            this.chbLineComp开启线性补偿.UseVisualStyleBackColor = true;
            this.chbLineComp开启线性补偿.Click += new System.EventHandler(this.chbLineComp开启线性补偿_Click);
            // 
            // txtZLineComp补偿系数
            // 
            this.txtZLineComp补偿系数.Font = new System.Drawing.Font("宋体", 9F);
            this.txtZLineComp补偿系数.Location = new System.Drawing.Point(355, 119);
            this.txtZLineComp补偿系数.Name = "txtZLineComp补偿系数";
            this.txtZLineComp补偿系数.Size = new System.Drawing.Size(196, 21);
            this.txtZLineComp补偿系数.TabIndex = 117;
            // 
            // txtYLineComp补偿系数
            // 
            this.txtYLineComp补偿系数.Font = new System.Drawing.Font("宋体", 9F);
            this.txtYLineComp补偿系数.Location = new System.Drawing.Point(355, 82);
            this.txtYLineComp补偿系数.Name = "txtYLineComp补偿系数";
            this.txtYLineComp补偿系数.Size = new System.Drawing.Size(196, 21);
            this.txtYLineComp补偿系数.TabIndex = 120;
            // 
            // txtXLineComp补偿系数
            // 
            this.txtXLineComp补偿系数.Font = new System.Drawing.Font("宋体", 9F);
            this.txtXLineComp补偿系数.Location = new System.Drawing.Point(355, 45);
            this.txtXLineComp补偿系数.Name = "txtXLineComp补偿系数";
            this.txtXLineComp补偿系数.Size = new System.Drawing.Size(196, 21);
            this.txtXLineComp补偿系数.TabIndex = 121;
            // 
            // txtZLineComp测量值
            // 
            this.txtZLineComp测量值.Font = new System.Drawing.Font("宋体", 9F);
            this.txtZLineComp测量值.Location = new System.Drawing.Point(202, 119);
            this.txtZLineComp测量值.Name = "txtZLineComp测量值";
            this.txtZLineComp测量值.Size = new System.Drawing.Size(149, 21);
            this.txtZLineComp测量值.TabIndex = 118;
            // 
            // txtYLineComp测量值
            // 
            this.txtYLineComp测量值.Font = new System.Drawing.Font("宋体", 9F);
            this.txtYLineComp测量值.Location = new System.Drawing.Point(202, 82);
            this.txtYLineComp测量值.Name = "txtYLineComp测量值";
            this.txtYLineComp测量值.Size = new System.Drawing.Size(149, 21);
            this.txtYLineComp测量值.TabIndex = 119;
            // 
            // txtXLineComp测量值
            // 
            this.txtXLineComp测量值.Font = new System.Drawing.Font("宋体", 9F);
            this.txtXLineComp测量值.Location = new System.Drawing.Point(202, 45);
            this.txtXLineComp测量值.Name = "txtXLineComp测量值";
            this.txtXLineComp测量值.Size = new System.Drawing.Size(149, 21);
            this.txtXLineComp测量值.TabIndex = 124;
            // 
            // txtZLineComp标准值
            // 
            this.txtZLineComp标准值.Font = new System.Drawing.Font("宋体", 9F);
            this.txtZLineComp标准值.Location = new System.Drawing.Point(50, 119);
            this.txtZLineComp标准值.Name = "txtZLineComp标准值";
            this.txtZLineComp标准值.Size = new System.Drawing.Size(149, 21);
            this.txtZLineComp标准值.TabIndex = 125;
            // 
            // txtYLineComp标准值
            // 
            this.txtYLineComp标准值.Font = new System.Drawing.Font("宋体", 9F);
            this.txtYLineComp标准值.Location = new System.Drawing.Point(50, 82);
            this.txtYLineComp标准值.Name = "txtYLineComp标准值";
            this.txtYLineComp标准值.Size = new System.Drawing.Size(149, 21);
            this.txtYLineComp标准值.TabIndex = 122;
            // 
            // txtXLineComp标准值
            // 
            this.txtXLineComp标准值.Font = new System.Drawing.Font("宋体", 9F);
            this.txtXLineComp标准值.Location = new System.Drawing.Point(50, 45);
            this.txtXLineComp标准值.Name = "txtXLineComp标准值";
            this.txtXLineComp标准值.Size = new System.Drawing.Size(149, 21);
            this.txtXLineComp标准值.TabIndex = 123;
            // 
            // labLineComp补偿系数
            // 
            this.labLineComp补偿系数.AutoSize = true;
            this.labLineComp补偿系数.Font = new System.Drawing.Font("宋体", 9F);
            this.labLineComp补偿系数.Location = new System.Drawing.Point(377, 18);
            this.labLineComp补偿系数.Name = "labLineComp补偿系数";
            this.labLineComp补偿系数.Size = new System.Drawing.Size(59, 12);
            this.labLineComp补偿系数.TabIndex = 113;
            this.labLineComp补偿系数.Text = "补偿系数 ";
            // 
            // labLineComp测量值
            // 
            this.labLineComp测量值.AutoSize = true;
            this.labLineComp测量值.Font = new System.Drawing.Font("宋体", 9F);
            this.labLineComp测量值.Location = new System.Drawing.Point(233, 18);
            this.labLineComp测量值.Name = "labLineComp测量值";
            this.labLineComp测量值.Size = new System.Drawing.Size(41, 12);
            this.labLineComp测量值.TabIndex = 112;
            this.labLineComp测量值.Text = "测量值";
            // 
            // labLineComp标准值
            // 
            this.labLineComp标准值.AutoSize = true;
            this.labLineComp标准值.Font = new System.Drawing.Font("宋体", 9F);
            this.labLineComp标准值.Location = new System.Drawing.Point(82, 18);
            this.labLineComp标准值.Name = "labLineComp标准值";
            this.labLineComp标准值.Size = new System.Drawing.Size(41, 12);
            this.labLineComp标准值.TabIndex = 111;
            this.labLineComp标准值.Text = "标准值";
            // 
            // labLineCompZ
            // 
            this.labLineCompZ.AutoSize = true;
            this.labLineCompZ.Font = new System.Drawing.Font("宋体", 9F);
            this.labLineCompZ.Location = new System.Drawing.Point(16, 121);
            this.labLineCompZ.Name = "labLineCompZ";
            this.labLineCompZ.Size = new System.Drawing.Size(11, 12);
            this.labLineCompZ.TabIndex = 114;
            this.labLineCompZ.Text = "Z";
            // 
            // labLineCompY
            // 
            this.labLineCompY.AutoSize = true;
            this.labLineCompY.Font = new System.Drawing.Font("宋体", 9F);
            this.labLineCompY.Location = new System.Drawing.Point(16, 84);
            this.labLineCompY.Name = "labLineCompY";
            this.labLineCompY.Size = new System.Drawing.Size(11, 12);
            this.labLineCompY.TabIndex = 116;
            this.labLineCompY.Text = "Y";
            // 
            // labLineCompX
            // 
            this.labLineCompX.AutoSize = true;
            this.labLineCompX.Font = new System.Drawing.Font("宋体", 9F);
            this.labLineCompX.Location = new System.Drawing.Point(16, 47);
            this.labLineCompX.Name = "labLineCompX";
            this.labLineCompX.Size = new System.Drawing.Size(11, 12);
            this.labLineCompX.TabIndex = 115;
            this.labLineCompX.Text = "X";
            // 
            // btnLineComp计算
            // 
            this.btnLineComp计算.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLineComp计算.Location = new System.Drawing.Point(355, 155);
            this.btnLineComp计算.Name = "btnLineComp计算";
            this.btnLineComp计算.Size = new System.Drawing.Size(99, 33);
            this.btnLineComp计算.TabIndex = 109;
            this.btnLineComp计算.Text = "计算";
            this.btnLineComp计算.UseVisualStyleBackColor = true;
            this.btnLineComp计算.Click += new System.EventHandler(this.btnLineComp计算_Click);
            // 
            // btnLineComp修改
            // 
            this.btnLineComp修改.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLineComp修改.Location = new System.Drawing.Point(460, 155);
            this.btnLineComp修改.Name = "btnLineComp修改";
            this.btnLineComp修改.Size = new System.Drawing.Size(91, 33);
            this.btnLineComp修改.TabIndex = 110;
            this.btnLineComp修改.Text = "修改";
            this.btnLineComp修改.UseVisualStyleBackColor = true;
            this.btnLineComp修改.Click += new System.EventHandler(this.btnLineComp修改_Click);
            // 
            // tabVertComp
            // 
            this.tabVertComp.Controls.Add(this.txtVertCompZY);
            this.tabVertComp.Controls.Add(this.txtVertCompZX);
            this.tabVertComp.Controls.Add(this.labVertCompZY);
            this.tabVertComp.Controls.Add(this.labVertCompZX);
            this.tabVertComp.Controls.Add(this.btnVertCompWrite);
            this.tabVertComp.Controls.Add(this.btnVertCompRead);
            this.tabVertComp.Location = new System.Drawing.Point(4, 22);
            this.tabVertComp.Name = "tabVertComp";
            this.tabVertComp.Padding = new System.Windows.Forms.Padding(3);
            this.tabVertComp.Size = new System.Drawing.Size(784, 197);
            this.tabVertComp.TabIndex = 1;
            this.tabVertComp.Text = "垂直度补偿";
            this.tabVertComp.UseVisualStyleBackColor = true;
            // 
            // txtVertCompZY
            // 
            this.txtVertCompZY.Font = new System.Drawing.Font("宋体", 9F);
            this.txtVertCompZY.Location = new System.Drawing.Point(36, 55);
            this.txtVertCompZY.Name = "txtVertCompZY";
            this.txtVertCompZY.Size = new System.Drawing.Size(169, 21);
            this.txtVertCompZY.TabIndex = 128;
            // 
            // txtVertCompZX
            // 
            this.txtVertCompZX.Font = new System.Drawing.Font("宋体", 9F);
            this.txtVertCompZX.Location = new System.Drawing.Point(36, 18);
            this.txtVertCompZX.Name = "txtVertCompZX";
            this.txtVertCompZX.Size = new System.Drawing.Size(169, 21);
            this.txtVertCompZX.TabIndex = 129;
            // 
            // labVertCompZY
            // 
            this.labVertCompZY.AutoSize = true;
            this.labVertCompZY.Font = new System.Drawing.Font("宋体", 9F);
            this.labVertCompZY.Location = new System.Drawing.Point(13, 58);
            this.labVertCompZY.Name = "labVertCompZY";
            this.labVertCompZY.Size = new System.Drawing.Size(17, 12);
            this.labVertCompZY.TabIndex = 127;
            this.labVertCompZY.Text = "ZY";
            // 
            // labVertCompZX
            // 
            this.labVertCompZX.AutoSize = true;
            this.labVertCompZX.Font = new System.Drawing.Font("宋体", 9F);
            this.labVertCompZX.Location = new System.Drawing.Point(13, 21);
            this.labVertCompZX.Name = "labVertCompZX";
            this.labVertCompZX.Size = new System.Drawing.Size(17, 12);
            this.labVertCompZX.TabIndex = 126;
            this.labVertCompZX.Text = "ZX";
            // 
            // btnVertCompWrite
            // 
            this.btnVertCompWrite.Font = new System.Drawing.Font("宋体", 9F);
            this.btnVertCompWrite.Location = new System.Drawing.Point(11, 92);
            this.btnVertCompWrite.Name = "btnVertCompWrite";
            this.btnVertCompWrite.Size = new System.Drawing.Size(99, 33);
            this.btnVertCompWrite.TabIndex = 124;
            this.btnVertCompWrite.Text = "写入";
            this.btnVertCompWrite.UseVisualStyleBackColor = true;
            this.btnVertCompWrite.Click += new System.EventHandler(this.btnVertCompWrite_Click);
            // 
            // btnVertCompRead
            // 
            this.btnVertCompRead.Font = new System.Drawing.Font("宋体", 9F);
            this.btnVertCompRead.Location = new System.Drawing.Point(116, 92);
            this.btnVertCompRead.Name = "btnVertCompRead";
            this.btnVertCompRead.Size = new System.Drawing.Size(91, 33);
            this.btnVertCompRead.TabIndex = 125;
            this.btnVertCompRead.Text = "读取";
            this.btnVertCompRead.UseVisualStyleBackColor = true;
            this.btnVertCompRead.Click += new System.EventHandler(this.btnVertCompRead_Click);
            // 
            // tabXY线性垂直度
            // 
            this.tabXY线性垂直度.Controls.Add(this.btn设置XY线性垂直度);
            this.tabXY线性垂直度.Controls.Add(this.chb开启XY线性垂直度);
            this.tabXY线性垂直度.Controls.Add(this.txt_135_XY线性垂直度);
            this.tabXY线性垂直度.Controls.Add(this.txt_45_XY线性垂直度);
            this.tabXY线性垂直度.Controls.Add(this.label3);
            this.tabXY线性垂直度.Controls.Add(this.label1);
            this.tabXY线性垂直度.Controls.Add(this.label2);
            this.tabXY线性垂直度.Location = new System.Drawing.Point(4, 22);
            this.tabXY线性垂直度.Name = "tabXY线性垂直度";
            this.tabXY线性垂直度.Size = new System.Drawing.Size(784, 197);
            this.tabXY线性垂直度.TabIndex = 2;
            this.tabXY线性垂直度.Text = "XY线性垂直度";
            this.tabXY线性垂直度.UseVisualStyleBackColor = true;
            // 
            // btn设置XY线性垂直度
            // 
            this.btn设置XY线性垂直度.Location = new System.Drawing.Point(215, 86);
            this.btn设置XY线性垂直度.Name = "btn设置XY线性垂直度";
            this.btn设置XY线性垂直度.Size = new System.Drawing.Size(121, 34);
            this.btn设置XY线性垂直度.TabIndex = 130;
            this.btn设置XY线性垂直度.Text = "设置";
            this.btn设置XY线性垂直度.UseVisualStyleBackColor = true;
            this.btn设置XY线性垂直度.Click += new System.EventHandler(this.btnXY_Line_VertComp设置_Click);
            // 
            // chb开启XY线性垂直度
            // 
            this.chb开启XY线性垂直度.AutoSize = true;
            this.chb开启XY线性垂直度.Font = new System.Drawing.Font("宋体", 9F);
            this.chb开启XY线性垂直度.Location = new System.Drawing.Point(35, 96);
            this.chb开启XY线性垂直度.Name = "chb开启XY线性垂直度";
            this.chb开启XY线性垂直度.Size = new System.Drawing.Size(120, 16);
            this.chb开启XY线性垂直度.TabIndex = 129;
            this.chb开启XY线性垂直度.Text = "开启XY线性垂直度";
            this.chb开启XY线性垂直度.UseVisualStyleBackColor = true;
            this.chb开启XY线性垂直度.Click += new System.EventHandler(this.chbXY_Line_VertComp开启线性补偿_Click);
            // 
            // txt_135_XY线性垂直度
            // 
            this.txt_135_XY线性垂直度.Font = new System.Drawing.Font("宋体", 9F);
            this.txt_135_XY线性垂直度.Location = new System.Drawing.Point(187, 49);
            this.txt_135_XY线性垂直度.Name = "txt_135_XY线性垂直度";
            this.txt_135_XY线性垂直度.Size = new System.Drawing.Size(149, 21);
            this.txt_135_XY线性垂直度.TabIndex = 128;
            // 
            // txt_45_XY线性垂直度
            // 
            this.txt_45_XY线性垂直度.Font = new System.Drawing.Font("宋体", 9F);
            this.txt_45_XY线性垂直度.Location = new System.Drawing.Point(35, 49);
            this.txt_45_XY线性垂直度.Name = "txt_45_XY线性垂直度";
            this.txt_45_XY线性垂直度.Size = new System.Drawing.Size(149, 21);
            this.txt_45_XY线性垂直度.TabIndex = 127;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F);
            this.label3.Location = new System.Drawing.Point(342, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 125;
            this.label3.Text = "mm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(226, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 125;
            this.label1.Text = "135°";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F);
            this.label2.Location = new System.Drawing.Point(81, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 125;
            this.label2.Text = "45°";
            // 
            // frmControlComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 262);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmControlComp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmControlComp_FormClosing);
            this.Load += new System.EventHandler(this.frmControlComp_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabLineComp.ResumeLayout(false);
            this.tabLineComp.PerformLayout();
            this.tabVertComp.ResumeLayout(false);
            this.tabVertComp.PerformLayout();
            this.tabXY线性垂直度.ResumeLayout(false);
            this.tabXY线性垂直度.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Timer timerInit;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabLineComp;
        private System.Windows.Forms.CheckBox chbLineComp开启线性补偿;
        private System.Windows.Forms.TextBox txtZLineComp补偿系数;
        private System.Windows.Forms.TextBox txtYLineComp补偿系数;
        private System.Windows.Forms.TextBox txtXLineComp补偿系数;
        private System.Windows.Forms.TextBox txtZLineComp测量值;
        private System.Windows.Forms.TextBox txtYLineComp测量值;
        private System.Windows.Forms.TextBox txtXLineComp测量值;
        private System.Windows.Forms.TextBox txtZLineComp标准值;
        private System.Windows.Forms.TextBox txtYLineComp标准值;
        private System.Windows.Forms.TextBox txtXLineComp标准值;
        private System.Windows.Forms.Label labLineComp补偿系数;
        private System.Windows.Forms.Label labLineComp测量值;
        private System.Windows.Forms.Label labLineComp标准值;
        private System.Windows.Forms.Label labLineCompZ;
        private System.Windows.Forms.Label labLineCompY;
        private System.Windows.Forms.Label labLineCompX;
        private System.Windows.Forms.Button btnLineComp计算;
        private System.Windows.Forms.Button btnLineComp修改;
        private System.Windows.Forms.TabPage tabVertComp;
        private System.Windows.Forms.TextBox txtVertCompZY;
        private System.Windows.Forms.TextBox txtVertCompZX;
        private System.Windows.Forms.Label labVertCompZY;
        private System.Windows.Forms.Label labVertCompZX;
        private System.Windows.Forms.Button btnVertCompWrite;
        private System.Windows.Forms.Button btnVertCompRead;
        private System.Windows.Forms.TabPage tabXY线性垂直度;
        private System.Windows.Forms.CheckBox chb开启XY线性垂直度;
        private System.Windows.Forms.TextBox txt_135_XY线性垂直度;
        private System.Windows.Forms.TextBox txt_45_XY线性垂直度;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn设置XY线性垂直度;
    }
}
