namespace DorriRia
{
    partial class frm电子尺读数补偿测试
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chb坐标模式 = new System.Windows.Forms.CheckBox();
            this.labRealX = new System.Windows.Forms.Label();
            this.lab补偿后 = new System.Windows.Forms.Label();
            this.labReal补偿后X = new System.Windows.Forms.Label();
            this.labReal补偿前X = new System.Windows.Forms.Label();
            this.lab补偿前 = new System.Windows.Forms.Label();
            this.labRealY = new System.Windows.Forms.Label();
            this.labReal补偿后Y = new System.Windows.Forms.Label();
            this.labReal补偿前Y = new System.Windows.Forms.Label();
            this.labRealZ = new System.Windows.Forms.Label();
            this.labReal补偿后Z = new System.Windows.Forms.Label();
            this.labReal补偿前Z = new System.Windows.Forms.Label();
            this.labRealX0 = new System.Windows.Forms.Label();
            this.labRealY0 = new System.Windows.Forms.Label();
            this.labRealZ0 = new System.Windows.Forms.Label();
            this.labPosX = new System.Windows.Forms.Label();
            this.labPos结果X = new System.Windows.Forms.Label();
            this.labPos结果Y = new System.Windows.Forms.Label();
            this.labPos结果Z = new System.Windows.Forms.Label();
            this.labPos结果 = new System.Windows.Forms.Label();
            this.labPosY = new System.Windows.Forms.Label();
            this.labPosZ = new System.Windows.Forms.Label();
            this.txtPos目标X = new System.Windows.Forms.TextBox();
            this.labPos目标 = new System.Windows.Forms.Label();
            this.txtPos目标Y = new System.Windows.Forms.TextBox();
            this.txtPos目标Z = new System.Windows.Forms.TextBox();
            this.btn定位 = new System.Windows.Forms.Button();
            this.btn查询 = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.chb定位模式 = new System.Windows.Forms.CheckBox();
            this.chcSfc = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chb坐标模式
            // 
            this.chb坐标模式.AutoSize = true;
            this.chb坐标模式.Location = new System.Drawing.Point(10, 21);
            this.chb坐标模式.Name = "chb坐标模式";
            this.chb坐标模式.Size = new System.Drawing.Size(48, 16);
            this.chb坐标模式.TabIndex = 32;
            this.chb坐标模式.Text = "补偿";
            this.chb坐标模式.UseVisualStyleBackColor = true;
            this.chb坐标模式.Click += new System.EventHandler(this.chb_Click);
            // 
            // labRealX
            // 
            this.labRealX.BackColor = System.Drawing.Color.Teal;
            this.labRealX.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRealX.ForeColor = System.Drawing.Color.White;
            this.labRealX.Location = new System.Drawing.Point(9, 48);
            this.labRealX.Name = "labRealX";
            this.labRealX.Size = new System.Drawing.Size(46, 41);
            this.labRealX.TabIndex = 33;
            this.labRealX.Text = "X";
            this.labRealX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab补偿后
            // 
            this.lab补偿后.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab补偿后.Location = new System.Drawing.Point(92, 16);
            this.lab补偿后.Name = "lab补偿后";
            this.lab补偿后.Size = new System.Drawing.Size(76, 26);
            this.lab补偿后.TabIndex = 33;
            this.lab补偿后.Text = "补偿后";
            this.lab补偿后.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labReal补偿后X
            // 
            this.labReal补偿后X.BackColor = System.Drawing.Color.Black;
            this.labReal补偿后X.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labReal补偿后X.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReal补偿后X.ForeColor = System.Drawing.Color.Yellow;
            this.labReal补偿后X.Location = new System.Drawing.Point(61, 48);
            this.labReal补偿后X.Name = "labReal补偿后X";
            this.labReal补偿后X.Size = new System.Drawing.Size(154, 43);
            this.labReal补偿后X.TabIndex = 33;
            this.labReal补偿后X.Text = "-9999.99999";
            this.labReal补偿后X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labReal补偿前X
            // 
            this.labReal补偿前X.BackColor = System.Drawing.Color.Teal;
            this.labReal补偿前X.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labReal补偿前X.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReal补偿前X.ForeColor = System.Drawing.Color.Lime;
            this.labReal补偿前X.Location = new System.Drawing.Point(214, 48);
            this.labReal补偿前X.Name = "labReal补偿前X";
            this.labReal补偿前X.Size = new System.Drawing.Size(154, 43);
            this.labReal补偿前X.TabIndex = 33;
            this.labReal补偿前X.Text = "-9999.99999";
            this.labReal补偿前X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab补偿前
            // 
            this.lab补偿前.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab补偿前.Location = new System.Drawing.Point(248, 15);
            this.lab补偿前.Name = "lab补偿前";
            this.lab补偿前.Size = new System.Drawing.Size(76, 26);
            this.lab补偿前.TabIndex = 33;
            this.lab补偿前.Text = "补偿前";
            this.lab补偿前.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labRealY
            // 
            this.labRealY.BackColor = System.Drawing.Color.Teal;
            this.labRealY.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRealY.ForeColor = System.Drawing.Color.White;
            this.labRealY.Location = new System.Drawing.Point(9, 99);
            this.labRealY.Name = "labRealY";
            this.labRealY.Size = new System.Drawing.Size(46, 41);
            this.labRealY.TabIndex = 33;
            this.labRealY.Text = "Y";
            this.labRealY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labReal补偿后Y
            // 
            this.labReal补偿后Y.BackColor = System.Drawing.Color.Black;
            this.labReal补偿后Y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labReal补偿后Y.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReal补偿后Y.ForeColor = System.Drawing.Color.Yellow;
            this.labReal补偿后Y.Location = new System.Drawing.Point(61, 99);
            this.labReal补偿后Y.Name = "labReal补偿后Y";
            this.labReal补偿后Y.Size = new System.Drawing.Size(154, 43);
            this.labReal补偿后Y.TabIndex = 33;
            this.labReal补偿后Y.Text = "-9999.99999";
            this.labReal补偿后Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labReal补偿前Y
            // 
            this.labReal补偿前Y.BackColor = System.Drawing.Color.Teal;
            this.labReal补偿前Y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labReal补偿前Y.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReal补偿前Y.ForeColor = System.Drawing.Color.Lime;
            this.labReal补偿前Y.Location = new System.Drawing.Point(214, 99);
            this.labReal补偿前Y.Name = "labReal补偿前Y";
            this.labReal补偿前Y.Size = new System.Drawing.Size(154, 43);
            this.labReal补偿前Y.TabIndex = 33;
            this.labReal补偿前Y.Text = "-9999.99999";
            this.labReal补偿前Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labRealZ
            // 
            this.labRealZ.BackColor = System.Drawing.Color.Teal;
            this.labRealZ.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRealZ.ForeColor = System.Drawing.Color.White;
            this.labRealZ.Location = new System.Drawing.Point(9, 151);
            this.labRealZ.Name = "labRealZ";
            this.labRealZ.Size = new System.Drawing.Size(46, 41);
            this.labRealZ.TabIndex = 33;
            this.labRealZ.Text = "Z";
            this.labRealZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labReal补偿后Z
            // 
            this.labReal补偿后Z.BackColor = System.Drawing.Color.Black;
            this.labReal补偿后Z.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labReal补偿后Z.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReal补偿后Z.ForeColor = System.Drawing.Color.Yellow;
            this.labReal补偿后Z.Location = new System.Drawing.Point(61, 151);
            this.labReal补偿后Z.Name = "labReal补偿后Z";
            this.labReal补偿后Z.Size = new System.Drawing.Size(154, 43);
            this.labReal补偿后Z.TabIndex = 33;
            this.labReal补偿后Z.Text = "-9999.99999";
            this.labReal补偿后Z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labReal补偿前Z
            // 
            this.labReal补偿前Z.BackColor = System.Drawing.Color.Teal;
            this.labReal补偿前Z.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labReal补偿前Z.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labReal补偿前Z.ForeColor = System.Drawing.Color.Lime;
            this.labReal补偿前Z.Location = new System.Drawing.Point(214, 151);
            this.labReal补偿前Z.Name = "labReal补偿前Z";
            this.labReal补偿前Z.Size = new System.Drawing.Size(154, 43);
            this.labReal补偿前Z.TabIndex = 33;
            this.labReal补偿前Z.Text = "-9999.99999";
            this.labReal补偿前Z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labRealX0
            // 
            this.labRealX0.BackColor = System.Drawing.Color.SpringGreen;
            this.labRealX0.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRealX0.ForeColor = System.Drawing.Color.Red;
            this.labRealX0.Location = new System.Drawing.Point(373, 49);
            this.labRealX0.Name = "labRealX0";
            this.labRealX0.Size = new System.Drawing.Size(61, 41);
            this.labRealX0.TabIndex = 33;
            this.labRealX0.Tag = "0";
            this.labRealX0.Text = "X0";
            this.labRealX0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labRealX0.Click += new System.EventHandler(this.labRealOffset_Click);
            // 
            // labRealY0
            // 
            this.labRealY0.BackColor = System.Drawing.Color.SpringGreen;
            this.labRealY0.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRealY0.ForeColor = System.Drawing.Color.Red;
            this.labRealY0.Location = new System.Drawing.Point(373, 101);
            this.labRealY0.Name = "labRealY0";
            this.labRealY0.Size = new System.Drawing.Size(61, 41);
            this.labRealY0.TabIndex = 33;
            this.labRealY0.Tag = "1";
            this.labRealY0.Text = "Y0";
            this.labRealY0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labRealY0.Click += new System.EventHandler(this.labRealOffset_Click);
            // 
            // labRealZ0
            // 
            this.labRealZ0.BackColor = System.Drawing.Color.SpringGreen;
            this.labRealZ0.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRealZ0.ForeColor = System.Drawing.Color.Red;
            this.labRealZ0.Location = new System.Drawing.Point(373, 152);
            this.labRealZ0.Name = "labRealZ0";
            this.labRealZ0.Size = new System.Drawing.Size(61, 41);
            this.labRealZ0.TabIndex = 33;
            this.labRealZ0.Tag = "2";
            this.labRealZ0.Text = "Z0";
            this.labRealZ0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labRealZ0.Click += new System.EventHandler(this.labRealOffset_Click);
            // 
            // labPosX
            // 
            this.labPosX.BackColor = System.Drawing.Color.Blue;
            this.labPosX.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPosX.ForeColor = System.Drawing.Color.White;
            this.labPosX.Location = new System.Drawing.Point(9, 244);
            this.labPosX.Name = "labPosX";
            this.labPosX.Size = new System.Drawing.Size(46, 41);
            this.labPosX.TabIndex = 33;
            this.labPosX.Text = "X";
            this.labPosX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPos结果X
            // 
            this.labPos结果X.BackColor = System.Drawing.Color.Black;
            this.labPos结果X.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labPos结果X.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPos结果X.ForeColor = System.Drawing.Color.Red;
            this.labPos结果X.Location = new System.Drawing.Point(61, 244);
            this.labPos结果X.Name = "labPos结果X";
            this.labPos结果X.Size = new System.Drawing.Size(154, 43);
            this.labPos结果X.TabIndex = 33;
            this.labPos结果X.Text = "-9999.99999";
            this.labPos结果X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPos结果Y
            // 
            this.labPos结果Y.BackColor = System.Drawing.Color.Black;
            this.labPos结果Y.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labPos结果Y.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPos结果Y.ForeColor = System.Drawing.Color.Yellow;
            this.labPos结果Y.Location = new System.Drawing.Point(61, 295);
            this.labPos结果Y.Name = "labPos结果Y";
            this.labPos结果Y.Size = new System.Drawing.Size(154, 43);
            this.labPos结果Y.TabIndex = 33;
            this.labPos结果Y.Text = "-9999.99999";
            this.labPos结果Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPos结果Z
            // 
            this.labPos结果Z.BackColor = System.Drawing.Color.Black;
            this.labPos结果Z.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labPos结果Z.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPos结果Z.ForeColor = System.Drawing.Color.Yellow;
            this.labPos结果Z.Location = new System.Drawing.Point(61, 347);
            this.labPos结果Z.Name = "labPos结果Z";
            this.labPos结果Z.Size = new System.Drawing.Size(154, 43);
            this.labPos结果Z.TabIndex = 33;
            this.labPos结果Z.Text = "-9999.99999";
            this.labPos结果Z.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPos结果
            // 
            this.labPos结果.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPos结果.Location = new System.Drawing.Point(86, 213);
            this.labPos结果.Name = "labPos结果";
            this.labPos结果.Size = new System.Drawing.Size(82, 26);
            this.labPos结果.TabIndex = 33;
            this.labPos结果.Text = "结果";
            this.labPos结果.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPosY
            // 
            this.labPosY.BackColor = System.Drawing.Color.Blue;
            this.labPosY.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPosY.ForeColor = System.Drawing.Color.White;
            this.labPosY.Location = new System.Drawing.Point(9, 295);
            this.labPosY.Name = "labPosY";
            this.labPosY.Size = new System.Drawing.Size(46, 41);
            this.labPosY.TabIndex = 33;
            this.labPosY.Text = "Y";
            this.labPosY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPosZ
            // 
            this.labPosZ.BackColor = System.Drawing.Color.Blue;
            this.labPosZ.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPosZ.ForeColor = System.Drawing.Color.White;
            this.labPosZ.Location = new System.Drawing.Point(9, 347);
            this.labPosZ.Name = "labPosZ";
            this.labPosZ.Size = new System.Drawing.Size(46, 41);
            this.labPosZ.TabIndex = 33;
            this.labPosZ.Text = "Z";
            this.labPosZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPos目标X
            // 
            this.txtPos目标X.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtPos目标X.Location = new System.Drawing.Point(224, 246);
            this.txtPos目标X.Name = "txtPos目标X";
            this.txtPos目标X.Size = new System.Drawing.Size(144, 31);
            this.txtPos目标X.TabIndex = 34;
            this.txtPos目标X.Text = "-9999.9999";
            // 
            // labPos目标
            // 
            this.labPos目标.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPos目标.Location = new System.Drawing.Point(244, 212);
            this.labPos目标.Name = "labPos目标";
            this.labPos目标.Size = new System.Drawing.Size(84, 26);
            this.labPos目标.TabIndex = 33;
            this.labPos目标.Text = "目标";
            this.labPos目标.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPos目标Y
            // 
            this.txtPos目标Y.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtPos目标Y.Location = new System.Drawing.Point(224, 302);
            this.txtPos目标Y.Name = "txtPos目标Y";
            this.txtPos目标Y.Size = new System.Drawing.Size(144, 31);
            this.txtPos目标Y.TabIndex = 34;
            this.txtPos目标Y.Text = "-9999.9999";
            // 
            // txtPos目标Z
            // 
            this.txtPos目标Z.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtPos目标Z.Location = new System.Drawing.Point(224, 359);
            this.txtPos目标Z.Name = "txtPos目标Z";
            this.txtPos目标Z.Size = new System.Drawing.Size(144, 31);
            this.txtPos目标Z.TabIndex = 34;
            this.txtPos目标Z.Text = "-9999.9999";
            // 
            // btn定位
            // 
            this.btn定位.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn定位.Location = new System.Drawing.Point(374, 267);
            this.btn定位.Name = "btn定位";
            this.btn定位.Size = new System.Drawing.Size(71, 39);
            this.btn定位.TabIndex = 35;
            this.btn定位.Text = "定位";
            this.btn定位.UseVisualStyleBackColor = true;
            this.btn定位.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btn查询
            // 
            this.btn查询.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn查询.Location = new System.Drawing.Point(374, 327);
            this.btn查询.Name = "btn查询";
            this.btn查询.Size = new System.Drawing.Size(71, 41);
            this.btn查询.TabIndex = 35;
            this.btn查询.Text = "查询 ";
            this.btn查询.UseVisualStyleBackColor = true;
            this.btn查询.Click += new System.EventHandler(this.btnQuer_Click);
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // chb定位模式
            // 
            this.chb定位模式.AutoSize = true;
            this.chb定位模式.Checked = true;
            this.chb定位模式.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb定位模式.Location = new System.Drawing.Point(386, 243);
            this.chb定位模式.Name = "chb定位模式";
            this.chb定位模式.Size = new System.Drawing.Size(48, 16);
            this.chb定位模式.TabIndex = 32;
            this.chb定位模式.Text = "精度";
            this.chb定位模式.UseVisualStyleBackColor = true;
            this.chb定位模式.Click += new System.EventHandler(this.chb_Click);
            // 
            // chcSfc
            // 
            this.chcSfc.AutoSize = true;
            this.chcSfc.Location = new System.Drawing.Point(374, 21);
            this.chcSfc.Name = "chcSfc";
            this.chcSfc.Size = new System.Drawing.Size(42, 16);
            this.chcSfc.TabIndex = 32;
            this.chcSfc.Text = "Sfc";
            this.chcSfc.UseVisualStyleBackColor = true;
            this.chcSfc.Click += new System.EventHandler(this.chb_Click);
            // 
            // frm电子尺读数补偿测试
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 398);
            this.Controls.Add(this.btn查询);
            this.Controls.Add(this.btn定位);
            this.Controls.Add(this.txtPos目标Z);
            this.Controls.Add(this.txtPos目标Y);
            this.Controls.Add(this.txtPos目标X);
            this.Controls.Add(this.labReal补偿前Z);
            this.Controls.Add(this.labPos结果Z);
            this.Controls.Add(this.labReal补偿后Z);
            this.Controls.Add(this.labReal补偿前Y);
            this.Controls.Add(this.labPos结果Y);
            this.Controls.Add(this.labReal补偿后Y);
            this.Controls.Add(this.labReal补偿前X);
            this.Controls.Add(this.labPos结果X);
            this.Controls.Add(this.labReal补偿后X);
            this.Controls.Add(this.labRealZ);
            this.Controls.Add(this.lab补偿前);
            this.Controls.Add(this.labRealY);
            this.Controls.Add(this.labPos目标);
            this.Controls.Add(this.labPos结果);
            this.Controls.Add(this.lab补偿后);
            this.Controls.Add(this.labRealZ0);
            this.Controls.Add(this.labRealY0);
            this.Controls.Add(this.labRealX0);
            this.Controls.Add(this.labPosZ);
            this.Controls.Add(this.labPosY);
            this.Controls.Add(this.labPosX);
            this.Controls.Add(this.labRealX);
            this.Controls.Add(this.chb定位模式);
            this.Controls.Add(this.chcSfc);
            this.Controls.Add(this.chb坐标模式);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm电子尺读数补偿测试";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电子尺读数补偿测试";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm电子尺读数补偿测试_FormClosing);
            this.Load += new System.EventHandler(this.frm电子尺读数补偿测试_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chb坐标模式;
        private System.Windows.Forms.Label labRealX;
        private System.Windows.Forms.Label lab补偿后;
        private System.Windows.Forms.Label labReal补偿后X;
        private System.Windows.Forms.Label labReal补偿前X;
        private System.Windows.Forms.Label lab补偿前;
        private System.Windows.Forms.Label labRealY;
        private System.Windows.Forms.Label labReal补偿后Y;
        private System.Windows.Forms.Label labReal补偿前Y;
        private System.Windows.Forms.Label labRealZ;
        private System.Windows.Forms.Label labReal补偿后Z;
        private System.Windows.Forms.Label labReal补偿前Z;
        private System.Windows.Forms.Label labRealX0;
        private System.Windows.Forms.Label labRealY0;
        private System.Windows.Forms.Label labRealZ0;
        private System.Windows.Forms.Label labPosX;
        private System.Windows.Forms.Label labPos结果X;
        private System.Windows.Forms.Label labPos结果Y;
        private System.Windows.Forms.Label labPos结果Z;
        private System.Windows.Forms.Label labPos结果;
        private System.Windows.Forms.Label labPosY;
        private System.Windows.Forms.Label labPosZ;
        private System.Windows.Forms.TextBox txtPos目标X;
        private System.Windows.Forms.Label labPos目标;
        private System.Windows.Forms.TextBox txtPos目标Y;
        private System.Windows.Forms.TextBox txtPos目标Z;
        private System.Windows.Forms.Button btn定位;
        private System.Windows.Forms.Button btn查询;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.CheckBox chb定位模式;
        private System.Windows.Forms.CheckBox chcSfc;
    }
}
