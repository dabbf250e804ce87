namespace DorriRia
{
    partial class frmASSCII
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFloatToByte = new System.Windows.Forms.Button();
            this.btnUint32ToByte = new System.Windows.Forms.Button();
            this.btnInt32ToByte = new System.Windows.Forms.Button();
            this.btnBytesToFloat = new System.Windows.Forms.Button();
            this.btnBytesToUint32 = new System.Windows.Forms.Button();
            this.btnBytesToInt32 = new System.Windows.Forms.Button();
            this.txtVal = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtB3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtB2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtB1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtB0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvASCII = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn十进制转十六进制 = new System.Windows.Forms.Button();
            this.btn十六进制转十进制 = new System.Windows.Forms.Button();
            this.btn十进制转二进制 = new System.Windows.Forms.Button();
            this.btn二进制转十进制 = new System.Windows.Forms.Button();
            this.btn十六进制转二进制 = new System.Windows.Forms.Button();
            this.btn二进制转十六进制 = new System.Windows.Forms.Button();
            this.txt十进制 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt十六进制 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt二进制 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvASCII)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnFloatToByte);
            this.groupBox1.Controls.Add(this.btnUint32ToByte);
            this.groupBox1.Controls.Add(this.btnInt32ToByte);
            this.groupBox1.Controls.Add(this.btnBytesToFloat);
            this.groupBox1.Controls.Add(this.btnBytesToUint32);
            this.groupBox1.Controls.Add(this.btnBytesToInt32);
            this.groupBox1.Controls.Add(this.txtVal);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtB3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtB2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtB1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtB0);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(179, 436);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据组装";
            // 
            // btnFloatToByte
            // 
            this.btnFloatToByte.Location = new System.Drawing.Point(52, 351);
            this.btnFloatToByte.Name = "btnFloatToByte";
            this.btnFloatToByte.Size = new System.Drawing.Size(87, 23);
            this.btnFloatToByte.TabIndex = 9;
            this.btnFloatToByte.Text = "FloatToByte";
            this.btnFloatToByte.UseVisualStyleBackColor = true;
            this.btnFloatToByte.Click += new System.EventHandler(this.btn数值与字节转换_Click);
            // 
            // btnUint32ToByte
            // 
            this.btnUint32ToByte.Location = new System.Drawing.Point(52, 322);
            this.btnUint32ToByte.Name = "btnUint32ToByte";
            this.btnUint32ToByte.Size = new System.Drawing.Size(87, 23);
            this.btnUint32ToByte.TabIndex = 9;
            this.btnUint32ToByte.Text = "Uint32ToByte";
            this.btnUint32ToByte.UseVisualStyleBackColor = true;
            this.btnUint32ToByte.Click += new System.EventHandler(this.btn数值与字节转换_Click);
            // 
            // btnInt32ToByte
            // 
            this.btnInt32ToByte.Location = new System.Drawing.Point(52, 293);
            this.btnInt32ToByte.Name = "btnInt32ToByte";
            this.btnInt32ToByte.Size = new System.Drawing.Size(87, 23);
            this.btnInt32ToByte.TabIndex = 9;
            this.btnInt32ToByte.Text = "Int32ToByte";
            this.btnInt32ToByte.UseVisualStyleBackColor = true;
            this.btnInt32ToByte.Click += new System.EventHandler(this.btn数值与字节转换_Click);
            // 
            // btnBytesToFloat
            // 
            this.btnBytesToFloat.Location = new System.Drawing.Point(52, 244);
            this.btnBytesToFloat.Name = "btnBytesToFloat";
            this.btnBytesToFloat.Size = new System.Drawing.Size(87, 23);
            this.btnBytesToFloat.TabIndex = 9;
            this.btnBytesToFloat.Text = "BytesToFloat";
            this.btnBytesToFloat.UseVisualStyleBackColor = true;
            this.btnBytesToFloat.Click += new System.EventHandler(this.btn数值与字节转换_Click);
            // 
            // btnBytesToUint32
            // 
            this.btnBytesToUint32.Location = new System.Drawing.Point(52, 215);
            this.btnBytesToUint32.Name = "btnBytesToUint32";
            this.btnBytesToUint32.Size = new System.Drawing.Size(87, 23);
            this.btnBytesToUint32.TabIndex = 9;
            this.btnBytesToUint32.Text = "BytesToUint32";
            this.btnBytesToUint32.UseVisualStyleBackColor = true;
            this.btnBytesToUint32.Click += new System.EventHandler(this.btn数值与字节转换_Click);
            // 
            // btnBytesToInt32
            // 
            this.btnBytesToInt32.Location = new System.Drawing.Point(52, 186);
            this.btnBytesToInt32.Name = "btnBytesToInt32";
            this.btnBytesToInt32.Size = new System.Drawing.Size(87, 23);
            this.btnBytesToInt32.TabIndex = 9;
            this.btnBytesToInt32.Text = "BytesToInt32";
            this.btnBytesToInt32.UseVisualStyleBackColor = true;
            this.btnBytesToInt32.Click += new System.EventHandler(this.btn数值与字节转换_Click);
            // 
            // txtVal
            // 
            this.txtVal.Location = new System.Drawing.Point(48, 142);
            this.txtVal.Name = "txtVal";
            this.txtVal.Size = new System.Drawing.Size(98, 21);
            this.txtVal.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "Val";
            // 
            // txtB3
            // 
            this.txtB3.Location = new System.Drawing.Point(48, 115);
            this.txtB3.Name = "txtB3";
            this.txtB3.Size = new System.Drawing.Size(98, 21);
            this.txtB3.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "B3";
            // 
            // txtB2
            // 
            this.txtB2.Location = new System.Drawing.Point(48, 88);
            this.txtB2.Name = "txtB2";
            this.txtB2.Size = new System.Drawing.Size(98, 21);
            this.txtB2.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "B2";
            // 
            // txtB1
            // 
            this.txtB1.Location = new System.Drawing.Point(48, 61);
            this.txtB1.Name = "txtB1";
            this.txtB1.Size = new System.Drawing.Size(98, 21);
            this.txtB1.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "B1";
            // 
            // txtB0
            // 
            this.txtB0.Location = new System.Drawing.Point(48, 34);
            this.txtB0.Name = "txtB0";
            this.txtB0.Size = new System.Drawing.Size(98, 21);
            this.txtB0.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "B0";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label1.Location = new System.Drawing.Point(208, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 23);
            this.label1.TabIndex = 39;
            this.label1.Text = "字母表";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvASCII
            // 
            this.dgvASCII.AllowUserToAddRows = false;
            this.dgvASCII.AllowUserToDeleteRows = false;
            this.dgvASCII.AllowUserToResizeColumns = false;
            this.dgvASCII.AllowUserToResizeRows = false;
            this.dgvASCII.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvASCII.Location = new System.Drawing.Point(210, 36);
            this.dgvASCII.MultiSelect = false;
            this.dgvASCII.Name = "dgvASCII";
            this.dgvASCII.ReadOnly = true;
            this.dgvASCII.RowHeadersVisible = false;
            this.dgvASCII.RowTemplate.Height = 23;
            this.dgvASCII.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvASCII.ShowCellErrors = false;
            this.dgvASCII.ShowCellToolTips = false;
            this.dgvASCII.ShowRowErrors = false;
            this.dgvASCII.Size = new System.Drawing.Size(178, 655);
            this.dgvASCII.TabIndex = 38;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn十进制转十六进制);
            this.groupBox2.Controls.Add(this.btn十六进制转十进制);
            this.groupBox2.Controls.Add(this.btn十进制转二进制);
            this.groupBox2.Controls.Add(this.btn二进制转十进制);
            this.groupBox2.Controls.Add(this.btn十六进制转二进制);
            this.groupBox2.Controls.Add(this.btn二进制转十六进制);
            this.groupBox2.Controls.Add(this.txt十进制);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txt十六进制);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt二进制);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(8, 480);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(187, 213);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数制转换";
            // 
            // btn十进制转十六进制
            // 
            this.btn十进制转十六进制.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn十进制转十六进制.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn十进制转十六进制.ForeColor = System.Drawing.Color.Red;
            this.btn十进制转十六进制.Location = new System.Drawing.Point(96, 130);
            this.btn十进制转十六进制.Name = "btn十进制转十六进制";
            this.btn十进制转十六进制.Size = new System.Drawing.Size(30, 45);
            this.btn十进制转十六进制.TabIndex = 10;
            this.btn十进制转十六进制.Text = "↑";
            this.btn十进制转十六进制.UseVisualStyleBackColor = true;
            this.btn十进制转十六进制.Click += new System.EventHandler(this.btn数制转换_Click);
            // 
            // btn十六进制转十进制
            // 
            this.btn十六进制转十进制.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn十六进制转十进制.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn十六进制转十进制.ForeColor = System.Drawing.Color.Red;
            this.btn十六进制转十进制.Location = new System.Drawing.Point(64, 130);
            this.btn十六进制转十进制.Name = "btn十六进制转十进制";
            this.btn十六进制转十进制.Size = new System.Drawing.Size(30, 45);
            this.btn十六进制转十进制.TabIndex = 10;
            this.btn十六进制转十进制.Text = "↓";
            this.btn十六进制转十进制.UseVisualStyleBackColor = true;
            this.btn十六进制转十进制.Click += new System.EventHandler(this.btn数制转换_Click);
            // 
            // btn十进制转二进制
            // 
            this.btn十进制转二进制.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn十进制转二进制.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn十进制转二进制.ForeColor = System.Drawing.Color.Red;
            this.btn十进制转二进制.Location = new System.Drawing.Point(156, 35);
            this.btn十进制转二进制.Name = "btn十进制转二进制";
            this.btn十进制转二进制.Size = new System.Drawing.Size(30, 163);
            this.btn十进制转二进制.TabIndex = 10;
            this.btn十进制转二进制.Text = "↑";
            this.btn十进制转二进制.UseVisualStyleBackColor = true;
            this.btn十进制转二进制.Click += new System.EventHandler(this.btn数制转换_Click);
            // 
            // btn二进制转十进制
            // 
            this.btn二进制转十进制.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn二进制转十进制.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn二进制转十进制.ForeColor = System.Drawing.Color.Red;
            this.btn二进制转十进制.Location = new System.Drawing.Point(127, 35);
            this.btn二进制转十进制.Name = "btn二进制转十进制";
            this.btn二进制转十进制.Size = new System.Drawing.Size(30, 163);
            this.btn二进制转十进制.TabIndex = 10;
            this.btn二进制转十进制.Text = "↓";
            this.btn二进制转十进制.UseVisualStyleBackColor = true;
            this.btn二进制转十进制.Click += new System.EventHandler(this.btn数制转换_Click);
            // 
            // btn十六进制转二进制
            // 
            this.btn十六进制转二进制.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn十六进制转二进制.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn十六进制转二进制.ForeColor = System.Drawing.Color.Red;
            this.btn十六进制转二进制.Location = new System.Drawing.Point(96, 59);
            this.btn十六进制转二进制.Name = "btn十六进制转二进制";
            this.btn十六进制转二进制.Size = new System.Drawing.Size(30, 45);
            this.btn十六进制转二进制.TabIndex = 10;
            this.btn十六进制转二进制.Text = "↑";
            this.btn十六进制转二进制.UseVisualStyleBackColor = true;
            this.btn十六进制转二进制.Click += new System.EventHandler(this.btn数制转换_Click);
            // 
            // btn二进制转十六进制
            // 
            this.btn二进制转十六进制.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn二进制转十六进制.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold);
            this.btn二进制转十六进制.ForeColor = System.Drawing.Color.Red;
            this.btn二进制转十六进制.Location = new System.Drawing.Point(63, 59);
            this.btn二进制转十六进制.Name = "btn二进制转十六进制";
            this.btn二进制转十六进制.Size = new System.Drawing.Size(30, 45);
            this.btn二进制转十六进制.TabIndex = 10;
            this.btn二进制转十六进制.Text = "↓";
            this.btn二进制转十六进制.UseVisualStyleBackColor = true;
            this.btn二进制转十六进制.Click += new System.EventHandler(this.btn数制转换_Click);
            // 
            // txt十进制
            // 
            this.txt十进制.Location = new System.Drawing.Point(63, 177);
            this.txt十进制.Name = "txt十进制";
            this.txt十进制.Size = new System.Drawing.Size(63, 21);
            this.txt十进制.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 180);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "十进制";
            // 
            // txt十六进制
            // 
            this.txt十六进制.Location = new System.Drawing.Point(69, 106);
            this.txt十六进制.Name = "txt十六进制";
            this.txt十六进制.Size = new System.Drawing.Size(57, 21);
            this.txt十六进制.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "十六进制";
            // 
            // txt二进制
            // 
            this.txt二进制.Location = new System.Drawing.Point(50, 35);
            this.txt二进制.Name = "txt二进制";
            this.txt二进制.Size = new System.Drawing.Size(76, 21);
            this.txt二进制.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "二进制";
            // 
            // frmASSCII
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 701);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvASCII);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmASSCII";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmASSCII_FormClosing);
            this.Load += new System.EventHandler(this.frmASSCII_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvASCII)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFloatToByte;
        private System.Windows.Forms.Button btnUint32ToByte;
        private System.Windows.Forms.Button btnInt32ToByte;
        private System.Windows.Forms.Button btnBytesToFloat;
        private System.Windows.Forms.Button btnBytesToUint32;
        private System.Windows.Forms.Button btnBytesToInt32;
        private System.Windows.Forms.TextBox txtVal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtB3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtB2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtB1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtB0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvASCII;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn十进制转十六进制;
        private System.Windows.Forms.Button btn十六进制转十进制;
        private System.Windows.Forms.Button btn十进制转二进制;
        private System.Windows.Forms.Button btn二进制转十进制;
        private System.Windows.Forms.Button btn十六进制转二进制;
        private System.Windows.Forms.Button btn二进制转十六进制;
        private System.Windows.Forms.TextBox txt十进制;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt十六进制;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt二进制;
        private System.Windows.Forms.Label label7;
    }
}
