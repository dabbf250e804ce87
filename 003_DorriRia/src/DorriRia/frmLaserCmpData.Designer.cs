namespace DorriRia
{
    partial class frmLaserCmpData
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
            this.labZValue = new System.Windows.Forms.Label();
            this.labZName = new System.Windows.Forms.Label();
            this.labLValue = new System.Windows.Forms.Label();
            this.LabLName = new System.Windows.Forms.Label();
            this.lab10 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue10 = new System.Windows.Forms.TextBox();
            this.txtZValue10 = new System.Windows.Forms.TextBox();
            this.btnImPortValue10 = new System.Windows.Forms.Button();
            this.lab9 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue9 = new System.Windows.Forms.TextBox();
            this.txtZValue9 = new System.Windows.Forms.TextBox();
            this.btnImPortValue9 = new System.Windows.Forms.Button();
            this.lab8 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue8 = new System.Windows.Forms.TextBox();
            this.lab7 = new System.Windows.Forms.Label();
            this.txtZValue8 = new System.Windows.Forms.TextBox();
            this.txtLaserRawVlue7 = new System.Windows.Forms.TextBox();
            this.btnImPortValue8 = new System.Windows.Forms.Button();
            this.txtZValue7 = new System.Windows.Forms.TextBox();
            this.btnImPortValue7 = new System.Windows.Forms.Button();
            this.lab6 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue6 = new System.Windows.Forms.TextBox();
            this.lab4 = new System.Windows.Forms.Label();
            this.lab5 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue4 = new System.Windows.Forms.TextBox();
            this.txtZValue6 = new System.Windows.Forms.TextBox();
            this.lab3 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue5 = new System.Windows.Forms.TextBox();
            this.txtZValue4 = new System.Windows.Forms.TextBox();
            this.btnImPortValue6 = new System.Windows.Forms.Button();
            this.txtLaserRawVlue3 = new System.Windows.Forms.TextBox();
            this.btnImPortValue4 = new System.Windows.Forms.Button();
            this.txtZValue5 = new System.Windows.Forms.TextBox();
            this.txtZValue3 = new System.Windows.Forms.TextBox();
            this.btnImPortValue5 = new System.Windows.Forms.Button();
            this.btnImPortValue3 = new System.Windows.Forms.Button();
            this.lab2 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue2 = new System.Windows.Forms.TextBox();
            this.lab1 = new System.Windows.Forms.Label();
            this.txtZValue2 = new System.Windows.Forms.TextBox();
            this.txtLaserRawVlue1 = new System.Windows.Forms.TextBox();
            this.btnImPortValue2 = new System.Windows.Forms.Button();
            this.txtZValue1 = new System.Windows.Forms.TextBox();
            this.btnImPortValue1 = new System.Windows.Forms.Button();
            this.lab0 = new System.Windows.Forms.Label();
            this.txtLaserRawVlue0 = new System.Windows.Forms.TextBox();
            this.txtZValue0 = new System.Windows.Forms.TextBox();
            this.btnImPortValue0 = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.chb激光原始数据 = new System.Windows.Forms.CheckBox();
            this.lab激光补偿值 = new System.Windows.Forms.Label();
            this.labZ轴激光补偿值 = new System.Windows.Forms.Label();
            this.btnOffset = new System.Windows.Forms.Button();
            this.txt过滤器 = new System.Windows.Forms.TextBox();
            this.btn过滤器参数 = new System.Windows.Forms.Button();
            this.txt偏移量 = new System.Windows.Forms.TextBox();
            this.lab过滤器 = new System.Windows.Forms.Label();
            this.lab偏移量 = new System.Windows.Forms.Label();
            this.cbx材料表面表 = new System.Windows.Forms.ComboBox();
            this.btn保存 = new System.Windows.Forms.Button();
            this.btn删除 = new System.Windows.Forms.Button();
            this.btn增加 = new System.Windows.Forms.Button();
            this.grb材质表面补偿 = new System.Windows.Forms.GroupBox();
            this.btn录制 = new System.Windows.Forms.Button();
            this.btn写入 = new System.Windows.Forms.Button();
            this.grbPar = new System.Windows.Forms.GroupBox();
            this.grb材质表面补偿.SuspendLayout();
            this.grbPar.SuspendLayout();
            this.SuspendLayout();
            // 
            // labZValue
            // 
            this.labZValue.BackColor = System.Drawing.Color.Black;
            this.labZValue.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labZValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labZValue.Location = new System.Drawing.Point(42, 0);
            this.labZValue.Name = "labZValue";
            this.labZValue.Size = new System.Drawing.Size(197, 33);
            this.labZValue.TabIndex = 1;
            this.labZValue.Text = "-10000.00000";
            this.labZValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labZName
            // 
            this.labZName.BackColor = System.Drawing.Color.Blue;
            this.labZName.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labZName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labZName.Location = new System.Drawing.Point(1, 0);
            this.labZName.Name = "labZName";
            this.labZName.Size = new System.Drawing.Size(39, 33);
            this.labZName.TabIndex = 1;
            this.labZName.Text = "Z";
            // 
            // labLValue
            // 
            this.labLValue.BackColor = System.Drawing.Color.Black;
            this.labLValue.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labLValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labLValue.Location = new System.Drawing.Point(42, 37);
            this.labLValue.Name = "labLValue";
            this.labLValue.Size = new System.Drawing.Size(197, 33);
            this.labLValue.TabIndex = 1;
            this.labLValue.Text = "正在写入";
            this.labLValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabLName
            // 
            this.LabLName.BackColor = System.Drawing.Color.Blue;
            this.LabLName.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabLName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.LabLName.Location = new System.Drawing.Point(1, 37);
            this.LabLName.Name = "LabLName";
            this.LabLName.Size = new System.Drawing.Size(39, 33);
            this.LabLName.TabIndex = 1;
            this.LabLName.Text = "L";
            // 
            // lab10
            // 
            this.lab10.AutoSize = true;
            this.lab10.Location = new System.Drawing.Point(11, 30);
            this.lab10.Name = "lab10";
            this.lab10.Size = new System.Drawing.Size(17, 12);
            this.lab10.TabIndex = 2;
            this.lab10.Text = "10";
            // 
            // txtLaserRawVlue10
            // 
            this.txtLaserRawVlue10.Location = new System.Drawing.Point(28, 27);
            this.txtLaserRawVlue10.Name = "txtLaserRawVlue10";
            this.txtLaserRawVlue10.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue10.TabIndex = 3;
            this.txtLaserRawVlue10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLaserRawVlue_KeyUp);
            // 
            // txtZValue10
            // 
            this.txtZValue10.Location = new System.Drawing.Point(118, 27);
            this.txtZValue10.Name = "txtZValue10";
            this.txtZValue10.Size = new System.Drawing.Size(75, 21);
            this.txtZValue10.TabIndex = 3;
            // 
            // btnImPortValue10
            // 
            this.btnImPortValue10.Location = new System.Drawing.Point(197, 26);
            this.btnImPortValue10.Name = "btnImPortValue10";
            this.btnImPortValue10.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue10.TabIndex = 4;
            this.btnImPortValue10.Text = "导入";
            this.btnImPortValue10.UseVisualStyleBackColor = true;
            this.btnImPortValue10.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // lab9
            // 
            this.lab9.AutoSize = true;
            this.lab9.Location = new System.Drawing.Point(11, 54);
            this.lab9.Name = "lab9";
            this.lab9.Size = new System.Drawing.Size(11, 12);
            this.lab9.TabIndex = 2;
            this.lab9.Text = "9";
            // 
            // txtLaserRawVlue9
            // 
            this.txtLaserRawVlue9.Location = new System.Drawing.Point(28, 51);
            this.txtLaserRawVlue9.Name = "txtLaserRawVlue9";
            this.txtLaserRawVlue9.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue9.TabIndex = 3;
            // 
            // txtZValue9
            // 
            this.txtZValue9.Location = new System.Drawing.Point(118, 51);
            this.txtZValue9.Name = "txtZValue9";
            this.txtZValue9.Size = new System.Drawing.Size(75, 21);
            this.txtZValue9.TabIndex = 3;
            // 
            // btnImPortValue9
            // 
            this.btnImPortValue9.Location = new System.Drawing.Point(197, 50);
            this.btnImPortValue9.Name = "btnImPortValue9";
            this.btnImPortValue9.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue9.TabIndex = 4;
            this.btnImPortValue9.Text = "导入";
            this.btnImPortValue9.UseVisualStyleBackColor = true;
            this.btnImPortValue9.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // lab8
            // 
            this.lab8.AutoSize = true;
            this.lab8.Location = new System.Drawing.Point(11, 78);
            this.lab8.Name = "lab8";
            this.lab8.Size = new System.Drawing.Size(11, 12);
            this.lab8.TabIndex = 2;
            this.lab8.Text = "8";
            // 
            // txtLaserRawVlue8
            // 
            this.txtLaserRawVlue8.Location = new System.Drawing.Point(28, 75);
            this.txtLaserRawVlue8.Name = "txtLaserRawVlue8";
            this.txtLaserRawVlue8.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue8.TabIndex = 3;
            // 
            // lab7
            // 
            this.lab7.AutoSize = true;
            this.lab7.Location = new System.Drawing.Point(11, 102);
            this.lab7.Name = "lab7";
            this.lab7.Size = new System.Drawing.Size(11, 12);
            this.lab7.TabIndex = 2;
            this.lab7.Text = "7";
            // 
            // txtZValue8
            // 
            this.txtZValue8.Location = new System.Drawing.Point(118, 75);
            this.txtZValue8.Name = "txtZValue8";
            this.txtZValue8.Size = new System.Drawing.Size(75, 21);
            this.txtZValue8.TabIndex = 3;
            // 
            // txtLaserRawVlue7
            // 
            this.txtLaserRawVlue7.Location = new System.Drawing.Point(28, 99);
            this.txtLaserRawVlue7.Name = "txtLaserRawVlue7";
            this.txtLaserRawVlue7.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue7.TabIndex = 3;
            // 
            // btnImPortValue8
            // 
            this.btnImPortValue8.Location = new System.Drawing.Point(197, 74);
            this.btnImPortValue8.Name = "btnImPortValue8";
            this.btnImPortValue8.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue8.TabIndex = 4;
            this.btnImPortValue8.Text = "导入";
            this.btnImPortValue8.UseVisualStyleBackColor = true;
            this.btnImPortValue8.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // txtZValue7
            // 
            this.txtZValue7.Location = new System.Drawing.Point(118, 99);
            this.txtZValue7.Name = "txtZValue7";
            this.txtZValue7.Size = new System.Drawing.Size(75, 21);
            this.txtZValue7.TabIndex = 3;
            // 
            // btnImPortValue7
            // 
            this.btnImPortValue7.Location = new System.Drawing.Point(197, 98);
            this.btnImPortValue7.Name = "btnImPortValue7";
            this.btnImPortValue7.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue7.TabIndex = 4;
            this.btnImPortValue7.Text = "导入";
            this.btnImPortValue7.UseVisualStyleBackColor = true;
            this.btnImPortValue7.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // lab6
            // 
            this.lab6.AutoSize = true;
            this.lab6.Location = new System.Drawing.Point(11, 124);
            this.lab6.Name = "lab6";
            this.lab6.Size = new System.Drawing.Size(11, 12);
            this.lab6.TabIndex = 2;
            this.lab6.Text = "6";
            // 
            // txtLaserRawVlue6
            // 
            this.txtLaserRawVlue6.Location = new System.Drawing.Point(28, 121);
            this.txtLaserRawVlue6.Name = "txtLaserRawVlue6";
            this.txtLaserRawVlue6.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue6.TabIndex = 3;
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Location = new System.Drawing.Point(11, 172);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(11, 12);
            this.lab4.TabIndex = 2;
            this.lab4.Text = "4";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Location = new System.Drawing.Point(11, 148);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(11, 12);
            this.lab5.TabIndex = 2;
            this.lab5.Text = "5";
            // 
            // txtLaserRawVlue4
            // 
            this.txtLaserRawVlue4.Location = new System.Drawing.Point(28, 169);
            this.txtLaserRawVlue4.Name = "txtLaserRawVlue4";
            this.txtLaserRawVlue4.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue4.TabIndex = 3;
            // 
            // txtZValue6
            // 
            this.txtZValue6.Location = new System.Drawing.Point(118, 121);
            this.txtZValue6.Name = "txtZValue6";
            this.txtZValue6.Size = new System.Drawing.Size(75, 21);
            this.txtZValue6.TabIndex = 3;
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Location = new System.Drawing.Point(11, 197);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(11, 12);
            this.lab3.TabIndex = 2;
            this.lab3.Text = "3";
            // 
            // txtLaserRawVlue5
            // 
            this.txtLaserRawVlue5.Location = new System.Drawing.Point(28, 145);
            this.txtLaserRawVlue5.Name = "txtLaserRawVlue5";
            this.txtLaserRawVlue5.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue5.TabIndex = 3;
            // 
            // txtZValue4
            // 
            this.txtZValue4.Location = new System.Drawing.Point(118, 169);
            this.txtZValue4.Name = "txtZValue4";
            this.txtZValue4.Size = new System.Drawing.Size(75, 21);
            this.txtZValue4.TabIndex = 3;
            // 
            // btnImPortValue6
            // 
            this.btnImPortValue6.Location = new System.Drawing.Point(197, 120);
            this.btnImPortValue6.Name = "btnImPortValue6";
            this.btnImPortValue6.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue6.TabIndex = 4;
            this.btnImPortValue6.Text = "导入";
            this.btnImPortValue6.UseVisualStyleBackColor = true;
            this.btnImPortValue6.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // txtLaserRawVlue3
            // 
            this.txtLaserRawVlue3.Location = new System.Drawing.Point(28, 194);
            this.txtLaserRawVlue3.Name = "txtLaserRawVlue3";
            this.txtLaserRawVlue3.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue3.TabIndex = 3;
            // 
            // btnImPortValue4
            // 
            this.btnImPortValue4.Location = new System.Drawing.Point(197, 168);
            this.btnImPortValue4.Name = "btnImPortValue4";
            this.btnImPortValue4.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue4.TabIndex = 4;
            this.btnImPortValue4.Text = "导入";
            this.btnImPortValue4.UseVisualStyleBackColor = true;
            this.btnImPortValue4.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // txtZValue5
            // 
            this.txtZValue5.Location = new System.Drawing.Point(118, 145);
            this.txtZValue5.Name = "txtZValue5";
            this.txtZValue5.Size = new System.Drawing.Size(75, 21);
            this.txtZValue5.TabIndex = 3;
            // 
            // txtZValue3
            // 
            this.txtZValue3.Location = new System.Drawing.Point(118, 194);
            this.txtZValue3.Name = "txtZValue3";
            this.txtZValue3.Size = new System.Drawing.Size(75, 21);
            this.txtZValue3.TabIndex = 3;
            // 
            // btnImPortValue5
            // 
            this.btnImPortValue5.Location = new System.Drawing.Point(197, 144);
            this.btnImPortValue5.Name = "btnImPortValue5";
            this.btnImPortValue5.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue5.TabIndex = 4;
            this.btnImPortValue5.Text = "导入";
            this.btnImPortValue5.UseVisualStyleBackColor = true;
            this.btnImPortValue5.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // btnImPortValue3
            // 
            this.btnImPortValue3.Location = new System.Drawing.Point(197, 193);
            this.btnImPortValue3.Name = "btnImPortValue3";
            this.btnImPortValue3.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue3.TabIndex = 4;
            this.btnImPortValue3.Text = "导入";
            this.btnImPortValue3.UseVisualStyleBackColor = true;
            this.btnImPortValue3.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Location = new System.Drawing.Point(11, 220);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(11, 12);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "2";
            // 
            // txtLaserRawVlue2
            // 
            this.txtLaserRawVlue2.Location = new System.Drawing.Point(28, 217);
            this.txtLaserRawVlue2.Name = "txtLaserRawVlue2";
            this.txtLaserRawVlue2.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue2.TabIndex = 3;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Location = new System.Drawing.Point(11, 244);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(11, 12);
            this.lab1.TabIndex = 2;
            this.lab1.Text = "1";
            // 
            // txtZValue2
            // 
            this.txtZValue2.Location = new System.Drawing.Point(118, 217);
            this.txtZValue2.Name = "txtZValue2";
            this.txtZValue2.Size = new System.Drawing.Size(75, 21);
            this.txtZValue2.TabIndex = 3;
            // 
            // txtLaserRawVlue1
            // 
            this.txtLaserRawVlue1.Location = new System.Drawing.Point(28, 241);
            this.txtLaserRawVlue1.Name = "txtLaserRawVlue1";
            this.txtLaserRawVlue1.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue1.TabIndex = 3;
            // 
            // btnImPortValue2
            // 
            this.btnImPortValue2.Location = new System.Drawing.Point(197, 216);
            this.btnImPortValue2.Name = "btnImPortValue2";
            this.btnImPortValue2.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue2.TabIndex = 4;
            this.btnImPortValue2.Text = "导入";
            this.btnImPortValue2.UseVisualStyleBackColor = true;
            this.btnImPortValue2.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // txtZValue1
            // 
            this.txtZValue1.Location = new System.Drawing.Point(118, 241);
            this.txtZValue1.Name = "txtZValue1";
            this.txtZValue1.Size = new System.Drawing.Size(75, 21);
            this.txtZValue1.TabIndex = 3;
            // 
            // btnImPortValue1
            // 
            this.btnImPortValue1.Location = new System.Drawing.Point(197, 240);
            this.btnImPortValue1.Name = "btnImPortValue1";
            this.btnImPortValue1.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue1.TabIndex = 4;
            this.btnImPortValue1.Text = "导入";
            this.btnImPortValue1.UseVisualStyleBackColor = true;
            this.btnImPortValue1.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // lab0
            // 
            this.lab0.AutoSize = true;
            this.lab0.Location = new System.Drawing.Point(11, 270);
            this.lab0.Name = "lab0";
            this.lab0.Size = new System.Drawing.Size(11, 12);
            this.lab0.TabIndex = 2;
            this.lab0.Text = "0";
            // 
            // txtLaserRawVlue0
            // 
            this.txtLaserRawVlue0.Location = new System.Drawing.Point(28, 267);
            this.txtLaserRawVlue0.Name = "txtLaserRawVlue0";
            this.txtLaserRawVlue0.Size = new System.Drawing.Size(81, 21);
            this.txtLaserRawVlue0.TabIndex = 3;
            // 
            // txtZValue0
            // 
            this.txtZValue0.Location = new System.Drawing.Point(118, 267);
            this.txtZValue0.Name = "txtZValue0";
            this.txtZValue0.Size = new System.Drawing.Size(75, 21);
            this.txtZValue0.TabIndex = 3;
            // 
            // btnImPortValue0
            // 
            this.btnImPortValue0.Location = new System.Drawing.Point(197, 266);
            this.btnImPortValue0.Name = "btnImPortValue0";
            this.btnImPortValue0.Size = new System.Drawing.Size(41, 23);
            this.btnImPortValue0.TabIndex = 4;
            this.btnImPortValue0.Text = "导入";
            this.btnImPortValue0.UseVisualStyleBackColor = true;
            this.btnImPortValue0.Click += new System.EventHandler(this.btnImPortValue_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // chb激光原始数据
            // 
            this.chb激光原始数据.AutoSize = true;
            this.chb激光原始数据.Location = new System.Drawing.Point(3, 81);
            this.chb激光原始数据.Name = "chb激光原始数据";
            this.chb激光原始数据.Size = new System.Drawing.Size(60, 16);
            this.chb激光原始数据.TabIndex = 5;
            this.chb激光原始数据.Text = "原始值";
            this.chb激光原始数据.UseVisualStyleBackColor = true;
            this.chb激光原始数据.Click += new System.EventHandler(this.chb激光原始数据_Click);
            // 
            // lab激光补偿值
            // 
            this.lab激光补偿值.AutoSize = true;
            this.lab激光补偿值.Location = new System.Drawing.Point(36, 11);
            this.lab激光补偿值.Name = "lab激光补偿值";
            this.lab激光补偿值.Size = new System.Drawing.Size(65, 12);
            this.lab激光补偿值.TabIndex = 2;
            this.lab激光补偿值.Text = "激光补偿值";
            // 
            // labZ轴激光补偿值
            // 
            this.labZ轴激光补偿值.AutoSize = true;
            this.labZ轴激光补偿值.Location = new System.Drawing.Point(127, 10);
            this.labZ轴激光补偿值.Name = "labZ轴激光补偿值";
            this.labZ轴激光补偿值.Size = new System.Drawing.Size(59, 12);
            this.labZ轴激光补偿值.TabIndex = 2;
            this.labZ轴激光补偿值.Text = "Z轴补偿值";
            // 
            // btnOffset
            // 
            this.btnOffset.Location = new System.Drawing.Point(192, 78);
            this.btnOffset.Name = "btnOffset";
            this.btnOffset.Size = new System.Drawing.Size(45, 23);
            this.btnOffset.TabIndex = 9;
            this.btnOffset.Text = "设置";
            this.btnOffset.UseVisualStyleBackColor = true;
            this.btnOffset.Click += new System.EventHandler(this.btnOffset_Click);
            // 
            // txt过滤器
            // 
            this.txt过滤器.Location = new System.Drawing.Point(71, 292);
            this.txt过滤器.Name = "txt过滤器";
            this.txt过滤器.Size = new System.Drawing.Size(120, 21);
            this.txt过滤器.TabIndex = 7;
            // 
            // btn过滤器参数
            // 
            this.btn过滤器参数.Location = new System.Drawing.Point(197, 293);
            this.btn过滤器参数.Name = "btn过滤器参数";
            this.btn过滤器参数.Size = new System.Drawing.Size(41, 23);
            this.btn过滤器参数.TabIndex = 10;
            this.btn过滤器参数.Text = "设置";
            this.btn过滤器参数.UseVisualStyleBackColor = true;
            this.btn过滤器参数.Click += new System.EventHandler(this.btn过滤器参数_Click);
            // 
            // txt偏移量
            // 
            this.txt偏移量.Location = new System.Drawing.Point(113, 76);
            this.txt偏移量.Name = "txt偏移量";
            this.txt偏移量.Size = new System.Drawing.Size(79, 21);
            this.txt偏移量.TabIndex = 8;
            // 
            // lab过滤器
            // 
            this.lab过滤器.AutoSize = true;
            this.lab过滤器.Location = new System.Drawing.Point(26, 295);
            this.lab过滤器.Name = "lab过滤器";
            this.lab过滤器.Size = new System.Drawing.Size(41, 12);
            this.lab过滤器.TabIndex = 2;
            this.lab过滤器.Text = "过滤器";
            // 
            // lab偏移量
            // 
            this.lab偏移量.AutoSize = true;
            this.lab偏移量.Location = new System.Drawing.Point(70, 83);
            this.lab偏移量.Name = "lab偏移量";
            this.lab偏移量.Size = new System.Drawing.Size(41, 12);
            this.lab偏移量.TabIndex = 2;
            this.lab偏移量.Text = "偏移量";
            // 
            // cbx材料表面表
            // 
            this.cbx材料表面表.FormattingEnabled = true;
            this.cbx材料表面表.Location = new System.Drawing.Point(4, 25);
            this.cbx材料表面表.Name = "cbx材料表面表";
            this.cbx材料表面表.Size = new System.Drawing.Size(234, 20);
            this.cbx材料表面表.TabIndex = 12;
            this.cbx材料表面表.SelectionChangeCommitted += new System.EventHandler(this.cbx材料表面表_SelectionChangeCommitted);
            // 
            // btn保存
            // 
            this.btn保存.Location = new System.Drawing.Point(122, 51);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(52, 23);
            this.btn保存.TabIndex = 14;
            this.btn保存.Text = "保存";
            this.btn保存.UseVisualStyleBackColor = true;
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn删除
            // 
            this.btn删除.Location = new System.Drawing.Point(63, 51);
            this.btn删除.Name = "btn删除";
            this.btn删除.Size = new System.Drawing.Size(52, 23);
            this.btn删除.TabIndex = 14;
            this.btn删除.Text = "删除";
            this.btn删除.UseVisualStyleBackColor = true;
            this.btn删除.Click += new System.EventHandler(this.btn删除_Click);
            // 
            // btn增加
            // 
            this.btn增加.Location = new System.Drawing.Point(4, 51);
            this.btn增加.Name = "btn增加";
            this.btn增加.Size = new System.Drawing.Size(52, 23);
            this.btn增加.TabIndex = 14;
            this.btn增加.Text = "增加";
            this.btn增加.UseVisualStyleBackColor = true;
            this.btn增加.Click += new System.EventHandler(this.btn增加_Click);
            // 
            // grb材质表面补偿
            // 
            this.grb材质表面补偿.Controls.Add(this.btn删除);
            this.grb材质表面补偿.Controls.Add(this.btn录制);
            this.grb材质表面补偿.Controls.Add(this.btn增加);
            this.grb材质表面补偿.Controls.Add(this.btn写入);
            this.grb材质表面补偿.Controls.Add(this.btn保存);
            this.grb材质表面补偿.Controls.Add(this.cbx材料表面表);
            this.grb材质表面补偿.Location = new System.Drawing.Point(3, 441);
            this.grb材质表面补偿.Name = "grb材质表面补偿";
            this.grb材质表面补偿.Size = new System.Drawing.Size(242, 112);
            this.grb材质表面补偿.TabIndex = 15;
            this.grb材质表面补偿.TabStop = false;
            this.grb材质表面补偿.Text = "材质表面补偿表";
            // 
            // btn录制
            // 
            this.btn录制.Location = new System.Drawing.Point(5, 78);
            this.btn录制.Name = "btn录制";
            this.btn录制.Size = new System.Drawing.Size(228, 23);
            this.btn录制.TabIndex = 14;
            this.btn录制.Text = "录制";
            this.btn录制.UseVisualStyleBackColor = true;
            this.btn录制.Click += new System.EventHandler(this.btn录制_Click);
            // 
            // btn写入
            // 
            this.btn写入.Location = new System.Drawing.Point(181, 51);
            this.btn写入.Name = "btn写入";
            this.btn写入.Size = new System.Drawing.Size(52, 23);
            this.btn写入.TabIndex = 14;
            this.btn写入.Text = "写入";
            this.btn写入.UseVisualStyleBackColor = true;
            this.btn写入.Click += new System.EventHandler(this.btn写入_Click);
            // 
            // grbPar
            // 
            this.grbPar.Controls.Add(this.txt过滤器);
            this.grbPar.Controls.Add(this.btn过滤器参数);
            this.grbPar.Controls.Add(this.btnImPortValue0);
            this.grbPar.Controls.Add(this.lab过滤器);
            this.grbPar.Controls.Add(this.btnImPortValue1);
            this.grbPar.Controls.Add(this.btnImPortValue3);
            this.grbPar.Controls.Add(this.btnImPortValue7);
            this.grbPar.Controls.Add(this.btnImPortValue5);
            this.grbPar.Controls.Add(this.txtZValue0);
            this.grbPar.Controls.Add(this.btnImPortValue9);
            this.grbPar.Controls.Add(this.txtZValue1);
            this.grbPar.Controls.Add(this.txtZValue3);
            this.grbPar.Controls.Add(this.txtZValue7);
            this.grbPar.Controls.Add(this.txtZValue5);
            this.grbPar.Controls.Add(this.txtZValue9);
            this.grbPar.Controls.Add(this.btnImPortValue2);
            this.grbPar.Controls.Add(this.txtLaserRawVlue0);
            this.grbPar.Controls.Add(this.btnImPortValue4);
            this.grbPar.Controls.Add(this.txtLaserRawVlue1);
            this.grbPar.Controls.Add(this.btnImPortValue8);
            this.grbPar.Controls.Add(this.txtLaserRawVlue3);
            this.grbPar.Controls.Add(this.txtLaserRawVlue7);
            this.grbPar.Controls.Add(this.txtZValue2);
            this.grbPar.Controls.Add(this.btnImPortValue6);
            this.grbPar.Controls.Add(this.txtZValue4);
            this.grbPar.Controls.Add(this.btnImPortValue10);
            this.grbPar.Controls.Add(this.lab0);
            this.grbPar.Controls.Add(this.txtLaserRawVlue5);
            this.grbPar.Controls.Add(this.lab1);
            this.grbPar.Controls.Add(this.txtZValue8);
            this.grbPar.Controls.Add(this.lab3);
            this.grbPar.Controls.Add(this.txtLaserRawVlue9);
            this.grbPar.Controls.Add(this.txtZValue6);
            this.grbPar.Controls.Add(this.txtLaserRawVlue2);
            this.grbPar.Controls.Add(this.lab7);
            this.grbPar.Controls.Add(this.txtLaserRawVlue4);
            this.grbPar.Controls.Add(this.txtZValue10);
            this.grbPar.Controls.Add(this.lab5);
            this.grbPar.Controls.Add(this.lab2);
            this.grbPar.Controls.Add(this.txtLaserRawVlue8);
            this.grbPar.Controls.Add(this.lab4);
            this.grbPar.Controls.Add(this.lab9);
            this.grbPar.Controls.Add(this.txtLaserRawVlue6);
            this.grbPar.Controls.Add(this.lab8);
            this.grbPar.Controls.Add(this.lab6);
            this.grbPar.Controls.Add(this.txtLaserRawVlue10);
            this.grbPar.Controls.Add(this.labZ轴激光补偿值);
            this.grbPar.Controls.Add(this.lab激光补偿值);
            this.grbPar.Controls.Add(this.lab10);
            this.grbPar.Location = new System.Drawing.Point(3, 102);
            this.grbPar.Name = "grbPar";
            this.grbPar.Size = new System.Drawing.Size(242, 328);
            this.grbPar.TabIndex = 16;
            this.grbPar.TabStop = false;
            // 
            // frmLaserCmpData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 545);
            this.Controls.Add(this.grbPar);
            this.Controls.Add(this.btnOffset);
            this.Controls.Add(this.txt偏移量);
            this.Controls.Add(this.grb材质表面补偿);
            this.Controls.Add(this.lab偏移量);
            this.Controls.Add(this.chb激光原始数据);
            this.Controls.Add(this.LabLName);
            this.Controls.Add(this.labZName);
            this.Controls.Add(this.labLValue);
            this.Controls.Add(this.labZValue);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLaserCmpData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "激光补偿数据";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLaserCmpData_FormClosing);
            this.Load += new System.EventHandler(this.frmLaserCmpData_Load);
            this.grb材质表面补偿.ResumeLayout(false);
            this.grbPar.ResumeLayout(false);
            this.grbPar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labZValue;
        private System.Windows.Forms.Label labZName;
        private System.Windows.Forms.Label labLValue;
        private System.Windows.Forms.Label LabLName;
        private System.Windows.Forms.Label lab10;
        private System.Windows.Forms.TextBox txtLaserRawVlue10;
        private System.Windows.Forms.TextBox txtZValue10;
        private System.Windows.Forms.Button btnImPortValue10;
        private System.Windows.Forms.Label lab9;
        private System.Windows.Forms.TextBox txtLaserRawVlue9;
        private System.Windows.Forms.TextBox txtZValue9;
        private System.Windows.Forms.Button btnImPortValue9;
        private System.Windows.Forms.Label lab8;
        private System.Windows.Forms.TextBox txtLaserRawVlue8;
        private System.Windows.Forms.Label lab7;
        private System.Windows.Forms.TextBox txtZValue8;
        private System.Windows.Forms.TextBox txtLaserRawVlue7;
        private System.Windows.Forms.Button btnImPortValue8;
        private System.Windows.Forms.TextBox txtZValue7;
        private System.Windows.Forms.Button btnImPortValue7;
        private System.Windows.Forms.Label lab6;
        private System.Windows.Forms.TextBox txtLaserRawVlue6;
        private System.Windows.Forms.Label lab4;
        private System.Windows.Forms.Label lab5;
        private System.Windows.Forms.TextBox txtLaserRawVlue4;
        private System.Windows.Forms.TextBox txtZValue6;
        private System.Windows.Forms.Label lab3;
        private System.Windows.Forms.TextBox txtLaserRawVlue5;
        private System.Windows.Forms.TextBox txtZValue4;
        private System.Windows.Forms.Button btnImPortValue6;
        private System.Windows.Forms.TextBox txtLaserRawVlue3;
        private System.Windows.Forms.Button btnImPortValue4;
        private System.Windows.Forms.TextBox txtZValue5;
        private System.Windows.Forms.TextBox txtZValue3;
        private System.Windows.Forms.Button btnImPortValue5;
        private System.Windows.Forms.Button btnImPortValue3;
        private System.Windows.Forms.Label lab2;
        private System.Windows.Forms.TextBox txtLaserRawVlue2;
        private System.Windows.Forms.Label lab1;
        private System.Windows.Forms.TextBox txtZValue2;
        private System.Windows.Forms.TextBox txtLaserRawVlue1;
        private System.Windows.Forms.Button btnImPortValue2;
        private System.Windows.Forms.TextBox txtZValue1;
        private System.Windows.Forms.Button btnImPortValue1;
        private System.Windows.Forms.Label lab0;
        private System.Windows.Forms.TextBox txtLaserRawVlue0;
        private System.Windows.Forms.TextBox txtZValue0;
        private System.Windows.Forms.Button btnImPortValue0;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.CheckBox chb激光原始数据;
        private System.Windows.Forms.Label lab激光补偿值;
        private System.Windows.Forms.Label labZ轴激光补偿值;
        private System.Windows.Forms.Button btnOffset;
        private System.Windows.Forms.TextBox txt过滤器;
        private System.Windows.Forms.Button btn过滤器参数;
        private System.Windows.Forms.TextBox txt偏移量;
        private System.Windows.Forms.Label lab过滤器;
        private System.Windows.Forms.Label lab偏移量;
        private System.Windows.Forms.ComboBox cbx材料表面表;
        private System.Windows.Forms.Button btn保存;
        private System.Windows.Forms.Button btn删除;
        private System.Windows.Forms.Button btn增加;
        private System.Windows.Forms.GroupBox grb材质表面补偿;
        private System.Windows.Forms.Button btn写入;
        private System.Windows.Forms.GroupBox grbPar;
        private System.Windows.Forms.Button btn录制;
    }
}
