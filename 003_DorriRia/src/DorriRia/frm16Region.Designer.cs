namespace DorriRia
{
    partial class frm16Region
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
            this.picCoaxial = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.chb上光源 = new System.Windows.Forms.CheckBox();
            this.trb上光源 = new System.Windows.Forms.TrackBar();
            this.tb上光源 = new System.Windows.Forms.TextBox();
            this.tb下光源 = new System.Windows.Forms.TextBox();
            this.trb下光源 = new System.Windows.Forms.TrackBar();
            this.chb下光源 = new System.Windows.Forms.CheckBox();
            this.tb同轴光 = new System.Windows.Forms.TextBox();
            this.trb同轴光 = new System.Windows.Forms.TrackBar();
            this.chb同轴光 = new System.Windows.Forms.CheckBox();
            this.tb外分区B = new System.Windows.Forms.TextBox();
            this.trb外分区B = new System.Windows.Forms.TrackBar();
            this.chb外分区B = new System.Windows.Forms.CheckBox();
            this.tb外分区A = new System.Windows.Forms.TextBox();
            this.trb外分区A = new System.Windows.Forms.TrackBar();
            this.chb外分区A = new System.Windows.Forms.CheckBox();
            this.tb外分区All = new System.Windows.Forms.TextBox();
            this.trb外分区All = new System.Windows.Forms.TrackBar();
            this.chb外分区All = new System.Windows.Forms.CheckBox();
            this.tb外分区D = new System.Windows.Forms.TextBox();
            this.trb外分区D = new System.Windows.Forms.TrackBar();
            this.chb外分区D = new System.Windows.Forms.CheckBox();
            this.tb外分区C = new System.Windows.Forms.TextBox();
            this.trb外分区C = new System.Windows.Forms.TrackBar();
            this.chb外分区C = new System.Windows.Forms.CheckBox();
            this.tb外分区F = new System.Windows.Forms.TextBox();
            this.trb外分区F = new System.Windows.Forms.TrackBar();
            this.chb外分区F = new System.Windows.Forms.CheckBox();
            this.tb外分区E = new System.Windows.Forms.TextBox();
            this.trb外分区E = new System.Windows.Forms.TrackBar();
            this.chb外分区E = new System.Windows.Forms.CheckBox();
            this.tb外分区H = new System.Windows.Forms.TextBox();
            this.trb外分区H = new System.Windows.Forms.TrackBar();
            this.chb外分区H = new System.Windows.Forms.CheckBox();
            this.tb外分区G = new System.Windows.Forms.TextBox();
            this.trb外分区G = new System.Windows.Forms.TrackBar();
            this.chb外分区G = new System.Windows.Forms.CheckBox();
            this.tb内分区H = new System.Windows.Forms.TextBox();
            this.trb内分区H = new System.Windows.Forms.TrackBar();
            this.chb内分区H = new System.Windows.Forms.CheckBox();
            this.tb内分区G = new System.Windows.Forms.TextBox();
            this.trb内分区G = new System.Windows.Forms.TrackBar();
            this.chb内分区G = new System.Windows.Forms.CheckBox();
            this.tb内分区F = new System.Windows.Forms.TextBox();
            this.trb内分区F = new System.Windows.Forms.TrackBar();
            this.chb内分区F = new System.Windows.Forms.CheckBox();
            this.tb内分区E = new System.Windows.Forms.TextBox();
            this.trb内分区E = new System.Windows.Forms.TrackBar();
            this.chb内分区E = new System.Windows.Forms.CheckBox();
            this.tb内分区D = new System.Windows.Forms.TextBox();
            this.trb内分区D = new System.Windows.Forms.TrackBar();
            this.chb内分区D = new System.Windows.Forms.CheckBox();
            this.tb内分区C = new System.Windows.Forms.TextBox();
            this.trb内分区C = new System.Windows.Forms.TrackBar();
            this.chb内分区C = new System.Windows.Forms.CheckBox();
            this.tb内分区B = new System.Windows.Forms.TextBox();
            this.trb内分区B = new System.Windows.Forms.TrackBar();
            this.chb内分区B = new System.Windows.Forms.CheckBox();
            this.tb内分区A = new System.Windows.Forms.TextBox();
            this.trb内分区A = new System.Windows.Forms.TrackBar();
            this.chb内分区A = new System.Windows.Forms.CheckBox();
            this.tb内分区All = new System.Windows.Forms.TextBox();
            this.trb内分区All = new System.Windows.Forms.TrackBar();
            this.chb内分区All = new System.Windows.Forms.CheckBox();
            this.timerGUI = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cb外八区 = new System.Windows.Forms.CheckBox();
            this.cb内八区 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picCoaxial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb上光源)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb下光源)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb同轴光)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区F)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区All)).BeginInit();
            this.SuspendLayout();
            // 
            // picCoaxial
            // 
            this.picCoaxial.Location = new System.Drawing.Point(398, 17);
            this.picCoaxial.Name = "picCoaxial";
            this.picCoaxial.Size = new System.Drawing.Size(100, 100);
            this.picCoaxial.TabIndex = 1;
            this.picCoaxial.TabStop = false;
            this.picCoaxial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picCoaxial_MouseClick);
            // 
            // picDown
            // 
            this.picDown.Location = new System.Drawing.Point(261, 17);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(100, 100);
            this.picDown.TabIndex = 2;
            this.picDown.TabStop = false;
            this.picDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picDown_MouseClick);
            // 
            // picUp
            // 
            this.picUp.Location = new System.Drawing.Point(92, 7);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(120, 120);
            this.picUp.TabIndex = 3;
            this.picUp.TabStop = false;
            this.picUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picUp_MouseClick);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(24, 107);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(20, 20);
            this.btnShowAll.TabIndex = 5;
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // chb上光源
            // 
            this.chb上光源.AutoSize = true;
            this.chb上光源.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb上光源.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb上光源.Location = new System.Drawing.Point(17, 149);
            this.chb上光源.Name = "chb上光源";
            this.chb上光源.Size = new System.Drawing.Size(60, 16);
            this.chb上光源.TabIndex = 6;
            this.chb上光源.Text = "上光源";
            this.chb上光源.UseVisualStyleBackColor = true;
            this.chb上光源.Click += new System.EventHandler(this.chb整体_Click);
            // 
            // trb上光源
            // 
            this.trb上光源.AutoSize = false;
            this.trb上光源.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb上光源.Location = new System.Drawing.Point(86, 147);
            this.trb上光源.Maximum = 1023;
            this.trb上光源.Name = "trb上光源";
            this.trb上光源.Size = new System.Drawing.Size(404, 20);
            this.trb上光源.TabIndex = 7;
            this.trb上光源.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb上光源.Value = 512;
            this.trb上光源.Scroll += new System.EventHandler(this.trb整体_Scroll);
            // 
            // tb上光源
            // 
            this.tb上光源.Location = new System.Drawing.Point(500, 147);
            this.tb上光源.Name = "tb上光源";
            this.tb上光源.Size = new System.Drawing.Size(43, 21);
            this.tb上光源.TabIndex = 8;
            this.tb上光源.TextChanged += new System.EventHandler(this.tb整体_TextChanged);
            // 
            // tb下光源
            // 
            this.tb下光源.Location = new System.Drawing.Point(500, 177);
            this.tb下光源.Name = "tb下光源";
            this.tb下光源.Size = new System.Drawing.Size(43, 21);
            this.tb下光源.TabIndex = 11;
            this.tb下光源.TextChanged += new System.EventHandler(this.tb整体_TextChanged);
            // 
            // trb下光源
            // 
            this.trb下光源.AutoSize = false;
            this.trb下光源.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb下光源.Location = new System.Drawing.Point(86, 177);
            this.trb下光源.Maximum = 1023;
            this.trb下光源.Name = "trb下光源";
            this.trb下光源.Size = new System.Drawing.Size(404, 20);
            this.trb下光源.TabIndex = 10;
            this.trb下光源.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb下光源.Value = 512;
            this.trb下光源.Scroll += new System.EventHandler(this.trb整体_Scroll);
            // 
            // chb下光源
            // 
            this.chb下光源.AutoSize = true;
            this.chb下光源.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb下光源.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb下光源.Location = new System.Drawing.Point(17, 179);
            this.chb下光源.Name = "chb下光源";
            this.chb下光源.Size = new System.Drawing.Size(60, 16);
            this.chb下光源.TabIndex = 9;
            this.chb下光源.Text = "下光源";
            this.chb下光源.UseVisualStyleBackColor = true;
            this.chb下光源.Click += new System.EventHandler(this.chb整体_Click);
            // 
            // tb同轴光
            // 
            this.tb同轴光.Location = new System.Drawing.Point(500, 207);
            this.tb同轴光.Name = "tb同轴光";
            this.tb同轴光.Size = new System.Drawing.Size(43, 21);
            this.tb同轴光.TabIndex = 14;
            this.tb同轴光.TextChanged += new System.EventHandler(this.tb整体_TextChanged);
            // 
            // trb同轴光
            // 
            this.trb同轴光.AutoSize = false;
            this.trb同轴光.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb同轴光.Location = new System.Drawing.Point(86, 207);
            this.trb同轴光.Maximum = 1023;
            this.trb同轴光.Name = "trb同轴光";
            this.trb同轴光.Size = new System.Drawing.Size(404, 20);
            this.trb同轴光.TabIndex = 13;
            this.trb同轴光.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb同轴光.Value = 512;
            this.trb同轴光.Scroll += new System.EventHandler(this.trb整体_Scroll);
            // 
            // chb同轴光
            // 
            this.chb同轴光.AutoSize = true;
            this.chb同轴光.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb同轴光.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb同轴光.Location = new System.Drawing.Point(17, 209);
            this.chb同轴光.Name = "chb同轴光";
            this.chb同轴光.Size = new System.Drawing.Size(60, 16);
            this.chb同轴光.TabIndex = 12;
            this.chb同轴光.Text = "同轴光";
            this.chb同轴光.UseVisualStyleBackColor = true;
            this.chb同轴光.Click += new System.EventHandler(this.chb整体_Click);
            // 
            // tb外分区B
            // 
            this.tb外分区B.Location = new System.Drawing.Point(500, 306);
            this.tb外分区B.Name = "tb外分区B";
            this.tb外分区B.Size = new System.Drawing.Size(43, 21);
            this.tb外分区B.TabIndex = 23;
            this.tb外分区B.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区B
            // 
            this.trb外分区B.AutoSize = false;
            this.trb外分区B.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区B.Location = new System.Drawing.Point(86, 306);
            this.trb外分区B.Maximum = 1023;
            this.trb外分区B.Name = "trb外分区B";
            this.trb外分区B.Size = new System.Drawing.Size(404, 20);
            this.trb外分区B.TabIndex = 22;
            this.trb外分区B.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区B.Value = 512;
            this.trb外分区B.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区B
            // 
            this.chb外分区B.AutoSize = true;
            this.chb外分区B.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区B.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区B.Location = new System.Drawing.Point(35, 309);
            this.chb外分区B.Name = "chb外分区B";
            this.chb外分区B.Size = new System.Drawing.Size(30, 16);
            this.chb外分区B.TabIndex = 21;
            this.chb外分区B.Text = "B";
            this.chb外分区B.UseVisualStyleBackColor = true;
            this.chb外分区B.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区A
            // 
            this.tb外分区A.Location = new System.Drawing.Point(500, 276);
            this.tb外分区A.Name = "tb外分区A";
            this.tb外分区A.Size = new System.Drawing.Size(43, 21);
            this.tb外分区A.TabIndex = 20;
            this.tb外分区A.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区A
            // 
            this.trb外分区A.AutoSize = false;
            this.trb外分区A.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区A.Location = new System.Drawing.Point(86, 276);
            this.trb外分区A.Maximum = 1023;
            this.trb外分区A.Name = "trb外分区A";
            this.trb外分区A.Size = new System.Drawing.Size(404, 20);
            this.trb外分区A.TabIndex = 19;
            this.trb外分区A.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区A.Value = 512;
            this.trb外分区A.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区A
            // 
            this.chb外分区A.AutoSize = true;
            this.chb外分区A.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区A.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区A.Location = new System.Drawing.Point(35, 279);
            this.chb外分区A.Name = "chb外分区A";
            this.chb外分区A.Size = new System.Drawing.Size(30, 16);
            this.chb外分区A.TabIndex = 18;
            this.chb外分区A.Text = "A";
            this.chb外分区A.UseVisualStyleBackColor = true;
            this.chb外分区A.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区All
            // 
            this.tb外分区All.Location = new System.Drawing.Point(500, 246);
            this.tb外分区All.Name = "tb外分区All";
            this.tb外分区All.Size = new System.Drawing.Size(43, 21);
            this.tb外分区All.TabIndex = 17;
            this.tb外分区All.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区All
            // 
            this.trb外分区All.AutoSize = false;
            this.trb外分区All.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区All.Location = new System.Drawing.Point(86, 246);
            this.trb外分区All.Maximum = 1023;
            this.trb外分区All.Name = "trb外分区All";
            this.trb外分区All.Size = new System.Drawing.Size(404, 20);
            this.trb外分区All.TabIndex = 16;
            this.trb外分区All.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区All.Value = 512;
            this.trb外分区All.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区All
            // 
            this.chb外分区All.AutoSize = true;
            this.chb外分区All.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区All.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区All.Location = new System.Drawing.Point(5, 249);
            this.chb外分区All.Name = "chb外分区All";
            this.chb外分区All.Size = new System.Drawing.Size(60, 16);
            this.chb外分区All.TabIndex = 15;
            this.chb外分区All.Text = "外八区";
            this.chb外分区All.UseVisualStyleBackColor = true;
            this.chb外分区All.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区D
            // 
            this.tb外分区D.Location = new System.Drawing.Point(500, 366);
            this.tb外分区D.Name = "tb外分区D";
            this.tb外分区D.Size = new System.Drawing.Size(43, 21);
            this.tb外分区D.TabIndex = 29;
            this.tb外分区D.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区D
            // 
            this.trb外分区D.AutoSize = false;
            this.trb外分区D.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区D.Location = new System.Drawing.Point(86, 366);
            this.trb外分区D.Maximum = 1023;
            this.trb外分区D.Name = "trb外分区D";
            this.trb外分区D.Size = new System.Drawing.Size(404, 20);
            this.trb外分区D.TabIndex = 28;
            this.trb外分区D.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区D.Value = 512;
            this.trb外分区D.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区D
            // 
            this.chb外分区D.AutoSize = true;
            this.chb外分区D.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区D.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区D.Location = new System.Drawing.Point(35, 369);
            this.chb外分区D.Name = "chb外分区D";
            this.chb外分区D.Size = new System.Drawing.Size(30, 16);
            this.chb外分区D.TabIndex = 27;
            this.chb外分区D.Text = "D";
            this.chb外分区D.UseVisualStyleBackColor = true;
            this.chb外分区D.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区C
            // 
            this.tb外分区C.Location = new System.Drawing.Point(500, 336);
            this.tb外分区C.Name = "tb外分区C";
            this.tb外分区C.Size = new System.Drawing.Size(43, 21);
            this.tb外分区C.TabIndex = 26;
            this.tb外分区C.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区C
            // 
            this.trb外分区C.AutoSize = false;
            this.trb外分区C.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区C.Location = new System.Drawing.Point(86, 336);
            this.trb外分区C.Maximum = 1023;
            this.trb外分区C.Name = "trb外分区C";
            this.trb外分区C.Size = new System.Drawing.Size(404, 20);
            this.trb外分区C.TabIndex = 25;
            this.trb外分区C.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区C.Value = 512;
            this.trb外分区C.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区C
            // 
            this.chb外分区C.AutoSize = true;
            this.chb外分区C.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区C.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区C.Location = new System.Drawing.Point(35, 339);
            this.chb外分区C.Name = "chb外分区C";
            this.chb外分区C.Size = new System.Drawing.Size(30, 16);
            this.chb外分区C.TabIndex = 24;
            this.chb外分区C.Text = "C";
            this.chb外分区C.UseVisualStyleBackColor = true;
            this.chb外分区C.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区F
            // 
            this.tb外分区F.Location = new System.Drawing.Point(500, 426);
            this.tb外分区F.Name = "tb外分区F";
            this.tb外分区F.Size = new System.Drawing.Size(43, 21);
            this.tb外分区F.TabIndex = 35;
            this.tb外分区F.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区F
            // 
            this.trb外分区F.AutoSize = false;
            this.trb外分区F.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区F.Location = new System.Drawing.Point(86, 426);
            this.trb外分区F.Maximum = 1023;
            this.trb外分区F.Name = "trb外分区F";
            this.trb外分区F.Size = new System.Drawing.Size(404, 20);
            this.trb外分区F.TabIndex = 34;
            this.trb外分区F.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区F.Value = 512;
            this.trb外分区F.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区F
            // 
            this.chb外分区F.AutoSize = true;
            this.chb外分区F.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区F.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区F.Location = new System.Drawing.Point(35, 429);
            this.chb外分区F.Name = "chb外分区F";
            this.chb外分区F.Size = new System.Drawing.Size(30, 16);
            this.chb外分区F.TabIndex = 33;
            this.chb外分区F.Text = "F";
            this.chb外分区F.UseVisualStyleBackColor = true;
            this.chb外分区F.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区E
            // 
            this.tb外分区E.Location = new System.Drawing.Point(500, 396);
            this.tb外分区E.Name = "tb外分区E";
            this.tb外分区E.Size = new System.Drawing.Size(43, 21);
            this.tb外分区E.TabIndex = 32;
            this.tb外分区E.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区E
            // 
            this.trb外分区E.AutoSize = false;
            this.trb外分区E.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区E.Location = new System.Drawing.Point(86, 396);
            this.trb外分区E.Maximum = 1023;
            this.trb外分区E.Name = "trb外分区E";
            this.trb外分区E.Size = new System.Drawing.Size(404, 20);
            this.trb外分区E.TabIndex = 31;
            this.trb外分区E.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区E.Value = 512;
            this.trb外分区E.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区E
            // 
            this.chb外分区E.AutoSize = true;
            this.chb外分区E.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区E.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区E.Location = new System.Drawing.Point(35, 399);
            this.chb外分区E.Name = "chb外分区E";
            this.chb外分区E.Size = new System.Drawing.Size(30, 16);
            this.chb外分区E.TabIndex = 30;
            this.chb外分区E.Text = "E";
            this.chb外分区E.UseVisualStyleBackColor = true;
            this.chb外分区E.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区H
            // 
            this.tb外分区H.Location = new System.Drawing.Point(500, 486);
            this.tb外分区H.Name = "tb外分区H";
            this.tb外分区H.Size = new System.Drawing.Size(43, 21);
            this.tb外分区H.TabIndex = 41;
            this.tb外分区H.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区H
            // 
            this.trb外分区H.AutoSize = false;
            this.trb外分区H.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区H.Location = new System.Drawing.Point(86, 486);
            this.trb外分区H.Maximum = 1023;
            this.trb外分区H.Name = "trb外分区H";
            this.trb外分区H.Size = new System.Drawing.Size(404, 20);
            this.trb外分区H.TabIndex = 40;
            this.trb外分区H.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区H.Value = 512;
            this.trb外分区H.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区H
            // 
            this.chb外分区H.AutoSize = true;
            this.chb外分区H.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区H.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区H.Location = new System.Drawing.Point(35, 489);
            this.chb外分区H.Name = "chb外分区H";
            this.chb外分区H.Size = new System.Drawing.Size(30, 16);
            this.chb外分区H.TabIndex = 39;
            this.chb外分区H.Text = "H";
            this.chb外分区H.UseVisualStyleBackColor = true;
            this.chb外分区H.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb外分区G
            // 
            this.tb外分区G.Location = new System.Drawing.Point(500, 456);
            this.tb外分区G.Name = "tb外分区G";
            this.tb外分区G.Size = new System.Drawing.Size(43, 21);
            this.tb外分区G.TabIndex = 38;
            this.tb外分区G.TextChanged += new System.EventHandler(this.tb外分区_TextChanged);
            // 
            // trb外分区G
            // 
            this.trb外分区G.AutoSize = false;
            this.trb外分区G.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb外分区G.Location = new System.Drawing.Point(86, 456);
            this.trb外分区G.Maximum = 1023;
            this.trb外分区G.Name = "trb外分区G";
            this.trb外分区G.Size = new System.Drawing.Size(404, 20);
            this.trb外分区G.TabIndex = 37;
            this.trb外分区G.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb外分区G.Value = 512;
            this.trb外分区G.Scroll += new System.EventHandler(this.trb外分区_Scroll);
            // 
            // chb外分区G
            // 
            this.chb外分区G.AutoSize = true;
            this.chb外分区G.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区G.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb外分区G.Location = new System.Drawing.Point(35, 459);
            this.chb外分区G.Name = "chb外分区G";
            this.chb外分区G.Size = new System.Drawing.Size(30, 16);
            this.chb外分区G.TabIndex = 36;
            this.chb外分区G.Text = "G";
            this.chb外分区G.UseVisualStyleBackColor = true;
            this.chb外分区G.Click += new System.EventHandler(this.chb外分区_Click);
            // 
            // tb内分区H
            // 
            this.tb内分区H.Location = new System.Drawing.Point(500, 766);
            this.tb内分区H.Name = "tb内分区H";
            this.tb内分区H.Size = new System.Drawing.Size(43, 21);
            this.tb内分区H.TabIndex = 68;
            this.tb内分区H.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区H
            // 
            this.trb内分区H.AutoSize = false;
            this.trb内分区H.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区H.Location = new System.Drawing.Point(86, 766);
            this.trb内分区H.Maximum = 1023;
            this.trb内分区H.Name = "trb内分区H";
            this.trb内分区H.Size = new System.Drawing.Size(404, 20);
            this.trb内分区H.TabIndex = 67;
            this.trb内分区H.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区H.Value = 512;
            this.trb内分区H.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区H
            // 
            this.chb内分区H.AutoSize = true;
            this.chb内分区H.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区H.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区H.Location = new System.Drawing.Point(35, 769);
            this.chb内分区H.Name = "chb内分区H";
            this.chb内分区H.Size = new System.Drawing.Size(30, 16);
            this.chb内分区H.TabIndex = 66;
            this.chb内分区H.Text = "H";
            this.chb内分区H.UseVisualStyleBackColor = true;
            this.chb内分区H.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区G
            // 
            this.tb内分区G.Location = new System.Drawing.Point(500, 736);
            this.tb内分区G.Name = "tb内分区G";
            this.tb内分区G.Size = new System.Drawing.Size(43, 21);
            this.tb内分区G.TabIndex = 65;
            this.tb内分区G.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区G
            // 
            this.trb内分区G.AutoSize = false;
            this.trb内分区G.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区G.Location = new System.Drawing.Point(86, 736);
            this.trb内分区G.Maximum = 1023;
            this.trb内分区G.Name = "trb内分区G";
            this.trb内分区G.Size = new System.Drawing.Size(404, 20);
            this.trb内分区G.TabIndex = 64;
            this.trb内分区G.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区G.Value = 512;
            this.trb内分区G.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区G
            // 
            this.chb内分区G.AutoSize = true;
            this.chb内分区G.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区G.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区G.Location = new System.Drawing.Point(35, 739);
            this.chb内分区G.Name = "chb内分区G";
            this.chb内分区G.Size = new System.Drawing.Size(30, 16);
            this.chb内分区G.TabIndex = 63;
            this.chb内分区G.Text = "G";
            this.chb内分区G.UseVisualStyleBackColor = true;
            this.chb内分区G.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区F
            // 
            this.tb内分区F.Location = new System.Drawing.Point(500, 706);
            this.tb内分区F.Name = "tb内分区F";
            this.tb内分区F.Size = new System.Drawing.Size(43, 21);
            this.tb内分区F.TabIndex = 62;
            this.tb内分区F.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区F
            // 
            this.trb内分区F.AutoSize = false;
            this.trb内分区F.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区F.Location = new System.Drawing.Point(86, 706);
            this.trb内分区F.Maximum = 1023;
            this.trb内分区F.Name = "trb内分区F";
            this.trb内分区F.Size = new System.Drawing.Size(404, 20);
            this.trb内分区F.TabIndex = 61;
            this.trb内分区F.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区F.Value = 512;
            this.trb内分区F.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区F
            // 
            this.chb内分区F.AutoSize = true;
            this.chb内分区F.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区F.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区F.Location = new System.Drawing.Point(35, 709);
            this.chb内分区F.Name = "chb内分区F";
            this.chb内分区F.Size = new System.Drawing.Size(30, 16);
            this.chb内分区F.TabIndex = 60;
            this.chb内分区F.Text = "F";
            this.chb内分区F.UseVisualStyleBackColor = true;
            this.chb内分区F.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区E
            // 
            this.tb内分区E.Location = new System.Drawing.Point(500, 676);
            this.tb内分区E.Name = "tb内分区E";
            this.tb内分区E.Size = new System.Drawing.Size(43, 21);
            this.tb内分区E.TabIndex = 59;
            this.tb内分区E.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区E
            // 
            this.trb内分区E.AutoSize = false;
            this.trb内分区E.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区E.Location = new System.Drawing.Point(86, 676);
            this.trb内分区E.Maximum = 1023;
            this.trb内分区E.Name = "trb内分区E";
            this.trb内分区E.Size = new System.Drawing.Size(404, 20);
            this.trb内分区E.TabIndex = 58;
            this.trb内分区E.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区E.Value = 512;
            this.trb内分区E.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区E
            // 
            this.chb内分区E.AutoSize = true;
            this.chb内分区E.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区E.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区E.Location = new System.Drawing.Point(35, 679);
            this.chb内分区E.Name = "chb内分区E";
            this.chb内分区E.Size = new System.Drawing.Size(30, 16);
            this.chb内分区E.TabIndex = 57;
            this.chb内分区E.Text = "E";
            this.chb内分区E.UseVisualStyleBackColor = true;
            this.chb内分区E.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区D
            // 
            this.tb内分区D.Location = new System.Drawing.Point(500, 646);
            this.tb内分区D.Name = "tb内分区D";
            this.tb内分区D.Size = new System.Drawing.Size(43, 21);
            this.tb内分区D.TabIndex = 56;
            this.tb内分区D.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区D
            // 
            this.trb内分区D.AutoSize = false;
            this.trb内分区D.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区D.Location = new System.Drawing.Point(86, 646);
            this.trb内分区D.Maximum = 1023;
            this.trb内分区D.Name = "trb内分区D";
            this.trb内分区D.Size = new System.Drawing.Size(404, 20);
            this.trb内分区D.TabIndex = 55;
            this.trb内分区D.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区D.Value = 512;
            this.trb内分区D.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区D
            // 
            this.chb内分区D.AutoSize = true;
            this.chb内分区D.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区D.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区D.Location = new System.Drawing.Point(35, 649);
            this.chb内分区D.Name = "chb内分区D";
            this.chb内分区D.Size = new System.Drawing.Size(30, 16);
            this.chb内分区D.TabIndex = 54;
            this.chb内分区D.Text = "D";
            this.chb内分区D.UseVisualStyleBackColor = true;
            this.chb内分区D.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区C
            // 
            this.tb内分区C.Location = new System.Drawing.Point(500, 616);
            this.tb内分区C.Name = "tb内分区C";
            this.tb内分区C.Size = new System.Drawing.Size(43, 21);
            this.tb内分区C.TabIndex = 53;
            this.tb内分区C.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区C
            // 
            this.trb内分区C.AutoSize = false;
            this.trb内分区C.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区C.Location = new System.Drawing.Point(86, 616);
            this.trb内分区C.Maximum = 1023;
            this.trb内分区C.Name = "trb内分区C";
            this.trb内分区C.Size = new System.Drawing.Size(404, 20);
            this.trb内分区C.TabIndex = 52;
            this.trb内分区C.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区C.Value = 512;
            this.trb内分区C.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区C
            // 
            this.chb内分区C.AutoSize = true;
            this.chb内分区C.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区C.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区C.Location = new System.Drawing.Point(35, 619);
            this.chb内分区C.Name = "chb内分区C";
            this.chb内分区C.Size = new System.Drawing.Size(30, 16);
            this.chb内分区C.TabIndex = 51;
            this.chb内分区C.Text = "C";
            this.chb内分区C.UseVisualStyleBackColor = true;
            this.chb内分区C.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区B
            // 
            this.tb内分区B.Location = new System.Drawing.Point(500, 586);
            this.tb内分区B.Name = "tb内分区B";
            this.tb内分区B.Size = new System.Drawing.Size(43, 21);
            this.tb内分区B.TabIndex = 50;
            this.tb内分区B.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区B
            // 
            this.trb内分区B.AutoSize = false;
            this.trb内分区B.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区B.Location = new System.Drawing.Point(86, 586);
            this.trb内分区B.Maximum = 1023;
            this.trb内分区B.Name = "trb内分区B";
            this.trb内分区B.Size = new System.Drawing.Size(404, 20);
            this.trb内分区B.TabIndex = 49;
            this.trb内分区B.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区B.Value = 512;
            this.trb内分区B.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区B
            // 
            this.chb内分区B.AutoSize = true;
            this.chb内分区B.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区B.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区B.Location = new System.Drawing.Point(35, 589);
            this.chb内分区B.Name = "chb内分区B";
            this.chb内分区B.Size = new System.Drawing.Size(30, 16);
            this.chb内分区B.TabIndex = 48;
            this.chb内分区B.Text = "B";
            this.chb内分区B.UseVisualStyleBackColor = true;
            this.chb内分区B.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区A
            // 
            this.tb内分区A.Location = new System.Drawing.Point(500, 556);
            this.tb内分区A.Name = "tb内分区A";
            this.tb内分区A.Size = new System.Drawing.Size(43, 21);
            this.tb内分区A.TabIndex = 47;
            this.tb内分区A.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区A
            // 
            this.trb内分区A.AutoSize = false;
            this.trb内分区A.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区A.Location = new System.Drawing.Point(86, 556);
            this.trb内分区A.Maximum = 1023;
            this.trb内分区A.Name = "trb内分区A";
            this.trb内分区A.Size = new System.Drawing.Size(404, 20);
            this.trb内分区A.TabIndex = 46;
            this.trb内分区A.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区A.Value = 512;
            this.trb内分区A.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区A
            // 
            this.chb内分区A.AutoSize = true;
            this.chb内分区A.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区A.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区A.Location = new System.Drawing.Point(35, 559);
            this.chb内分区A.Name = "chb内分区A";
            this.chb内分区A.Size = new System.Drawing.Size(30, 16);
            this.chb内分区A.TabIndex = 45;
            this.chb内分区A.Text = "A";
            this.chb内分区A.UseVisualStyleBackColor = true;
            this.chb内分区A.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // tb内分区All
            // 
            this.tb内分区All.Location = new System.Drawing.Point(500, 526);
            this.tb内分区All.Name = "tb内分区All";
            this.tb内分区All.Size = new System.Drawing.Size(43, 21);
            this.tb内分区All.TabIndex = 44;
            this.tb内分区All.TextChanged += new System.EventHandler(this.tb内分区_TextChanged);
            // 
            // trb内分区All
            // 
            this.trb内分区All.AutoSize = false;
            this.trb内分区All.BackColor = System.Drawing.SystemColors.ControlLight;
            this.trb内分区All.Location = new System.Drawing.Point(86, 526);
            this.trb内分区All.Maximum = 1023;
            this.trb内分区All.Name = "trb内分区All";
            this.trb内分区All.Size = new System.Drawing.Size(404, 20);
            this.trb内分区All.TabIndex = 43;
            this.trb内分区All.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb内分区All.Value = 512;
            this.trb内分区All.Scroll += new System.EventHandler(this.trb内分区_Scroll);
            // 
            // chb内分区All
            // 
            this.chb内分区All.AutoSize = true;
            this.chb内分区All.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区All.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb内分区All.Location = new System.Drawing.Point(6, 529);
            this.chb内分区All.Name = "chb内分区All";
            this.chb内分区All.Size = new System.Drawing.Size(60, 16);
            this.chb内分区All.TabIndex = 42;
            this.chb内分区All.Text = "内八区";
            this.chb内分区All.UseVisualStyleBackColor = true;
            this.chb内分区All.Click += new System.EventHandler(this.chb内分区_Click);
            // 
            // timerGUI
            // 
            this.timerGUI.Interval = 50;
            this.timerGUI.Tick += new System.EventHandler(this.timerGUI_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 69;
            this.label1.Text = "A";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(117, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "B";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(173, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "C";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(207, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 72;
            this.label4.Text = "D";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(208, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 73;
            this.label5.Text = "E";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(172, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 74;
            this.label6.Text = "F";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 75;
            this.label7.Text = "H";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(121, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 76;
            this.label8.Text = "G";
            // 
            // cb外八区
            // 
            this.cb外八区.AutoSize = true;
            this.cb外八区.Location = new System.Drawing.Point(21, 17);
            this.cb外八区.Name = "cb外八区";
            this.cb外八区.Size = new System.Drawing.Size(60, 16);
            this.cb外八区.TabIndex = 77;
            this.cb外八区.Text = "外八区";
            this.cb外八区.UseVisualStyleBackColor = true;
            this.cb外八区.CheckedChanged += new System.EventHandler(this.cb外八区_CheckedChanged);
            // 
            // cb内八区
            // 
            this.cb内八区.AutoSize = true;
            this.cb内八区.Location = new System.Drawing.Point(20, 44);
            this.cb内八区.Name = "cb内八区";
            this.cb内八区.Size = new System.Drawing.Size(60, 16);
            this.cb内八区.TabIndex = 78;
            this.cb内八区.Text = "内八区";
            this.cb内八区.UseVisualStyleBackColor = true;
            this.cb内八区.CheckedChanged += new System.EventHandler(this.cb内八区_CheckedChanged);
            // 
            // frm16Region
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 791);
            this.Controls.Add(this.cb内八区);
            this.Controls.Add(this.cb外八区);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb内分区H);
            this.Controls.Add(this.trb内分区H);
            this.Controls.Add(this.chb内分区H);
            this.Controls.Add(this.tb内分区G);
            this.Controls.Add(this.trb内分区G);
            this.Controls.Add(this.chb内分区G);
            this.Controls.Add(this.tb内分区F);
            this.Controls.Add(this.trb内分区F);
            this.Controls.Add(this.chb内分区F);
            this.Controls.Add(this.tb内分区E);
            this.Controls.Add(this.trb内分区E);
            this.Controls.Add(this.chb内分区E);
            this.Controls.Add(this.tb内分区D);
            this.Controls.Add(this.trb内分区D);
            this.Controls.Add(this.chb内分区D);
            this.Controls.Add(this.tb内分区C);
            this.Controls.Add(this.trb内分区C);
            this.Controls.Add(this.chb内分区C);
            this.Controls.Add(this.tb内分区B);
            this.Controls.Add(this.trb内分区B);
            this.Controls.Add(this.chb内分区B);
            this.Controls.Add(this.tb内分区A);
            this.Controls.Add(this.trb内分区A);
            this.Controls.Add(this.chb内分区A);
            this.Controls.Add(this.tb内分区All);
            this.Controls.Add(this.trb内分区All);
            this.Controls.Add(this.chb内分区All);
            this.Controls.Add(this.tb外分区H);
            this.Controls.Add(this.trb外分区H);
            this.Controls.Add(this.chb外分区H);
            this.Controls.Add(this.tb外分区G);
            this.Controls.Add(this.trb外分区G);
            this.Controls.Add(this.chb外分区G);
            this.Controls.Add(this.tb外分区F);
            this.Controls.Add(this.trb外分区F);
            this.Controls.Add(this.chb外分区F);
            this.Controls.Add(this.tb外分区E);
            this.Controls.Add(this.trb外分区E);
            this.Controls.Add(this.chb外分区E);
            this.Controls.Add(this.tb外分区D);
            this.Controls.Add(this.trb外分区D);
            this.Controls.Add(this.chb外分区D);
            this.Controls.Add(this.tb外分区C);
            this.Controls.Add(this.trb外分区C);
            this.Controls.Add(this.chb外分区C);
            this.Controls.Add(this.tb外分区B);
            this.Controls.Add(this.trb外分区B);
            this.Controls.Add(this.chb外分区B);
            this.Controls.Add(this.tb外分区A);
            this.Controls.Add(this.trb外分区A);
            this.Controls.Add(this.chb外分区A);
            this.Controls.Add(this.tb外分区All);
            this.Controls.Add(this.trb外分区All);
            this.Controls.Add(this.chb外分区All);
            this.Controls.Add(this.tb同轴光);
            this.Controls.Add(this.trb同轴光);
            this.Controls.Add(this.chb同轴光);
            this.Controls.Add(this.tb下光源);
            this.Controls.Add(this.trb下光源);
            this.Controls.Add(this.chb下光源);
            this.Controls.Add(this.tb上光源);
            this.Controls.Add(this.trb上光源);
            this.Controls.Add(this.chb上光源);
            this.Controls.Add(this.btnShowAll);
            this.Controls.Add(this.picCoaxial);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm16Region";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "光源控制";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm16Region_FormClosing);
            this.Load += new System.EventHandler(this.frm16RegionS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picCoaxial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb上光源)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb下光源)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb同轴光)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb外分区G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区F)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trb内分区All)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picCoaxial;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.CheckBox chb上光源;
        private System.Windows.Forms.TrackBar trb上光源;
        private System.Windows.Forms.TextBox tb上光源;
        private System.Windows.Forms.TextBox tb下光源;
        private System.Windows.Forms.TrackBar trb下光源;
        private System.Windows.Forms.CheckBox chb下光源;
        private System.Windows.Forms.TextBox tb同轴光;
        private System.Windows.Forms.TrackBar trb同轴光;
        private System.Windows.Forms.CheckBox chb同轴光;
        private System.Windows.Forms.TextBox tb外分区B;
        private System.Windows.Forms.TrackBar trb外分区B;
        private System.Windows.Forms.CheckBox chb外分区B;
        private System.Windows.Forms.TextBox tb外分区A;
        private System.Windows.Forms.TrackBar trb外分区A;
        private System.Windows.Forms.CheckBox chb外分区A;
        private System.Windows.Forms.TextBox tb外分区All;
        private System.Windows.Forms.TrackBar trb外分区All;
        private System.Windows.Forms.CheckBox chb外分区All;
        private System.Windows.Forms.TextBox tb外分区D;
        private System.Windows.Forms.TrackBar trb外分区D;
        private System.Windows.Forms.CheckBox chb外分区D;
        private System.Windows.Forms.TextBox tb外分区C;
        private System.Windows.Forms.TrackBar trb外分区C;
        private System.Windows.Forms.CheckBox chb外分区C;
        private System.Windows.Forms.TextBox tb外分区F;
        private System.Windows.Forms.TrackBar trb外分区F;
        private System.Windows.Forms.CheckBox chb外分区F;
        private System.Windows.Forms.TextBox tb外分区E;
        private System.Windows.Forms.TrackBar trb外分区E;
        private System.Windows.Forms.CheckBox chb外分区E;
        private System.Windows.Forms.TextBox tb外分区H;
        private System.Windows.Forms.TrackBar trb外分区H;
        private System.Windows.Forms.CheckBox chb外分区H;
        private System.Windows.Forms.TextBox tb外分区G;
        private System.Windows.Forms.TrackBar trb外分区G;
        private System.Windows.Forms.CheckBox chb外分区G;
        private System.Windows.Forms.TextBox tb内分区H;
        private System.Windows.Forms.TrackBar trb内分区H;
        private System.Windows.Forms.CheckBox chb内分区H;
        private System.Windows.Forms.TextBox tb内分区G;
        private System.Windows.Forms.TrackBar trb内分区G;
        private System.Windows.Forms.CheckBox chb内分区G;
        private System.Windows.Forms.TextBox tb内分区F;
        private System.Windows.Forms.TrackBar trb内分区F;
        private System.Windows.Forms.CheckBox chb内分区F;
        private System.Windows.Forms.TextBox tb内分区E;
        private System.Windows.Forms.TrackBar trb内分区E;
        private System.Windows.Forms.CheckBox chb内分区E;
        private System.Windows.Forms.TextBox tb内分区D;
        private System.Windows.Forms.TrackBar trb内分区D;
        private System.Windows.Forms.CheckBox chb内分区D;
        private System.Windows.Forms.TextBox tb内分区C;
        private System.Windows.Forms.TrackBar trb内分区C;
        private System.Windows.Forms.CheckBox chb内分区C;
        private System.Windows.Forms.TextBox tb内分区B;
        private System.Windows.Forms.TrackBar trb内分区B;
        private System.Windows.Forms.CheckBox chb内分区B;
        private System.Windows.Forms.TextBox tb内分区A;
        private System.Windows.Forms.TrackBar trb内分区A;
        private System.Windows.Forms.CheckBox chb内分区A;
        private System.Windows.Forms.TextBox tb内分区All;
        private System.Windows.Forms.TrackBar trb内分区All;
        private System.Windows.Forms.CheckBox chb内分区All;
        private System.Windows.Forms.Timer timerGUI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cb外八区;
        private System.Windows.Forms.CheckBox cb内八区;
    }
}
