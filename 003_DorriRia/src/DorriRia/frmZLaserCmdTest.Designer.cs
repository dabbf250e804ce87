namespace DorriRia
{
    partial class frmZLaserCmdTest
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chb存在 = new System.Windows.Forms.CheckBox();
            this.chb原始值 = new System.Windows.Forms.CheckBox();
            this.chb数据超限 = new System.Windows.Forms.CheckBox();
            this.txt过滤器参数 = new System.Windows.Forms.TextBox();
            this.btn过滤器参数 = new System.Windows.Forms.Button();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.btnOffset = new System.Windows.Forms.Button();
            this.txt编号 = new System.Windows.Forms.TextBox();
            this.btn补偿数据 = new System.Windows.Forms.Button();
            this.txt激光补偿值 = new System.Windows.Forms.TextBox();
            this.txtZ轴补偿值 = new System.Windows.Forms.TextBox();
            this.btn开始补偿 = new System.Windows.Forms.Button();
            this.btn结束补偿 = new System.Windows.Forms.Button();
            this.txt激光读数 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn命令协议 = new System.Windows.Forms.Button();
            this.chbOpen = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chb存在
            // 
            this.chb存在.AutoSize = true;
            this.chb存在.Checked = true;
            this.chb存在.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb存在.Location = new System.Drawing.Point(29, 12);
            this.chb存在.Name = "chb存在";
            this.chb存在.Size = new System.Drawing.Size(48, 16);
            this.chb存在.TabIndex = 0;
            this.chb存在.Text = "存在";
            this.chb存在.UseVisualStyleBackColor = true;
            this.chb存在.Click += new System.EventHandler(this.chb存在_Click);
            // 
            // chb原始值
            // 
            this.chb原始值.AutoSize = true;
            this.chb原始值.Location = new System.Drawing.Point(126, 12);
            this.chb原始值.Name = "chb原始值";
            this.chb原始值.Size = new System.Drawing.Size(60, 16);
            this.chb原始值.TabIndex = 0;
            this.chb原始值.Text = "原始值";
            this.chb原始值.UseVisualStyleBackColor = true;
            this.chb原始值.Click += new System.EventHandler(this.chb原始值_Click);
            // 
            // chb数据超限
            // 
            this.chb数据超限.AutoSize = true;
            this.chb数据超限.Enabled = false;
            this.chb数据超限.Location = new System.Drawing.Point(16, 22);
            this.chb数据超限.Name = "chb数据超限";
            this.chb数据超限.Size = new System.Drawing.Size(72, 16);
            this.chb数据超限.TabIndex = 0;
            this.chb数据超限.Text = "数据超限";
            this.chb数据超限.UseVisualStyleBackColor = true;
            // 
            // txt过滤器参数
            // 
            this.txt过滤器参数.Location = new System.Drawing.Point(28, 66);
            this.txt过滤器参数.Name = "txt过滤器参数";
            this.txt过滤器参数.Size = new System.Drawing.Size(78, 21);
            this.txt过滤器参数.TabIndex = 1;
            this.txt过滤器参数.TextChanged += new System.EventHandler(this.txt过滤器参数_TextChanged);
            // 
            // btn过滤器参数
            // 
            this.btn过滤器参数.Location = new System.Drawing.Point(109, 65);
            this.btn过滤器参数.Name = "btn过滤器参数";
            this.btn过滤器参数.Size = new System.Drawing.Size(77, 23);
            this.btn过滤器参数.TabIndex = 2;
            this.btn过滤器参数.Text = "过滤器";
            this.btn过滤器参数.UseVisualStyleBackColor = true;
            this.btn过滤器参数.Click += new System.EventHandler(this.btn过滤器参数_Click);
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(28, 102);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(78, 21);
            this.txtOffset.TabIndex = 1;
            this.txtOffset.TextChanged += new System.EventHandler(this.txtOffset_TextChanged);
            // 
            // btnOffset
            // 
            this.btnOffset.Location = new System.Drawing.Point(109, 101);
            this.btnOffset.Name = "btnOffset";
            this.btnOffset.Size = new System.Drawing.Size(77, 23);
            this.btnOffset.TabIndex = 2;
            this.btnOffset.Text = "Offset";
            this.btnOffset.UseVisualStyleBackColor = true;
            this.btnOffset.Click += new System.EventHandler(this.btnOffset_Click);
            // 
            // txt编号
            // 
            this.txt编号.Location = new System.Drawing.Point(100, 16);
            this.txt编号.Name = "txt编号";
            this.txt编号.Size = new System.Drawing.Size(78, 21);
            this.txt编号.TabIndex = 1;
            // 
            // btn补偿数据
            // 
            this.btn补偿数据.Location = new System.Drawing.Point(75, 94);
            this.btn补偿数据.Name = "btn补偿数据";
            this.btn补偿数据.Size = new System.Drawing.Size(40, 23);
            this.btn补偿数据.TabIndex = 2;
            this.btn补偿数据.Text = "补偿";
            this.btn补偿数据.UseVisualStyleBackColor = true;
            this.btn补偿数据.Click += new System.EventHandler(this.btn补偿数据_Click);
            // 
            // txt激光补偿值
            // 
            this.txt激光补偿值.Location = new System.Drawing.Point(100, 43);
            this.txt激光补偿值.Name = "txt激光补偿值";
            this.txt激光补偿值.Size = new System.Drawing.Size(78, 21);
            this.txt激光补偿值.TabIndex = 1;
            // 
            // txtZ轴补偿值
            // 
            this.txtZ轴补偿值.Location = new System.Drawing.Point(100, 70);
            this.txtZ轴补偿值.Name = "txtZ轴补偿值";
            this.txtZ轴补偿值.Size = new System.Drawing.Size(78, 21);
            this.txtZ轴补偿值.TabIndex = 1;
            // 
            // btn开始补偿
            // 
            this.btn开始补偿.Location = new System.Drawing.Point(20, 94);
            this.btn开始补偿.Name = "btn开始补偿";
            this.btn开始补偿.Size = new System.Drawing.Size(40, 23);
            this.btn开始补偿.TabIndex = 2;
            this.btn开始补偿.Text = "开始";
            this.btn开始补偿.UseVisualStyleBackColor = true;
            this.btn开始补偿.Click += new System.EventHandler(this.btn开始补偿_Click);
            // 
            // btn结束补偿
            // 
            this.btn结束补偿.Location = new System.Drawing.Point(130, 94);
            this.btn结束补偿.Name = "btn结束补偿";
            this.btn结束补偿.Size = new System.Drawing.Size(40, 23);
            this.btn结束补偿.TabIndex = 2;
            this.btn结束补偿.Text = "结束";
            this.btn结束补偿.UseVisualStyleBackColor = true;
            this.btn结束补偿.Click += new System.EventHandler(this.btn结束补偿_Click);
            // 
            // txt激光读数
            // 
            this.txt激光读数.Location = new System.Drawing.Point(15, 44);
            this.txt激光读数.Name = "txt激光读数";
            this.txt激光读数.ReadOnly = true;
            this.txt激光读数.Size = new System.Drawing.Size(155, 21);
            this.txt激光读数.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt激光读数);
            this.groupBox1.Controls.Add(this.chb数据超限);
            this.groupBox1.Location = new System.Drawing.Point(7, 307);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 89);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "激光读数";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "激光补偿值";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Z轴补偿值";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btn结束补偿);
            this.groupBox2.Controls.Add(this.btn开始补偿);
            this.groupBox2.Controls.Add(this.btn补偿数据);
            this.groupBox2.Controls.Add(this.txtZ轴补偿值);
            this.groupBox2.Controls.Add(this.txt激光补偿值);
            this.groupBox2.Controls.Add(this.txt编号);
            this.groupBox2.Location = new System.Drawing.Point(7, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(198, 129);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "补偿";
            // 
            // btn命令协议
            // 
            this.btn命令协议.Location = new System.Drawing.Point(7, 402);
            this.btn命令协议.Name = "btn命令协议";
            this.btn命令协议.Size = new System.Drawing.Size(192, 26);
            this.btn命令协议.TabIndex = 2;
            this.btn命令协议.Text = "命令协议";
            this.btn命令协议.UseVisualStyleBackColor = true;
            this.btn命令协议.Click += new System.EventHandler(this.btn命令协议_Click);
            // 
            // chbOpen
            // 
            this.chbOpen.AutoSize = true;
            this.chbOpen.Checked = true;
            this.chbOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbOpen.Location = new System.Drawing.Point(29, 39);
            this.chbOpen.Name = "chbOpen";
            this.chbOpen.Size = new System.Drawing.Size(48, 16);
            this.chbOpen.TabIndex = 0;
            this.chbOpen.Text = "开启";
            this.chbOpen.UseVisualStyleBackColor = true;
            this.chbOpen.Click += new System.EventHandler(this.chbOpen_Click);
            // 
            // frmZLaserCmdTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(211, 431);
            this.Controls.Add(this.btn命令协议);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOffset);
            this.Controls.Add(this.txtOffset);
            this.Controls.Add(this.btn过滤器参数);
            this.Controls.Add(this.txt过滤器参数);
            this.Controls.Add(this.chb原始值);
            this.Controls.Add(this.chbOpen);
            this.Controls.Add(this.chb存在);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZLaserCmdTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Z轴激光命令测试";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmZLaserCmdTest_FormClosing);
            this.Load += new System.EventHandler(this.frmZLaserCmdTest_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chb存在;
        private System.Windows.Forms.CheckBox chb原始值;
        private System.Windows.Forms.CheckBox chb数据超限;
        private System.Windows.Forms.TextBox txt过滤器参数;
        private System.Windows.Forms.Button btn过滤器参数;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.Button btnOffset;
        private System.Windows.Forms.TextBox txt编号;
        private System.Windows.Forms.Button btn补偿数据;
        private System.Windows.Forms.TextBox txt激光补偿值;
        private System.Windows.Forms.TextBox txtZ轴补偿值;
        private System.Windows.Forms.Button btn开始补偿;
        private System.Windows.Forms.Button btn结束补偿;
        private System.Windows.Forms.TextBox txt激光读数;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn命令协议;
        private System.Windows.Forms.CheckBox chbOpen;
    }
}
