using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorriRia
{
    public partial class frmLensMotorTest : Form
    {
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

        private System.ComponentModel.IContainer components;
        private Label lab手动正移动;
        private Label lab手动负移动;
        private Button btn手动找尺中;
        private Button btn回退定位;
        private TextBox txt_pos;
        private Label lab_i_real_data;
        private Timer timer;
        private Label lab负向原始位置;
        private Label txt负向原始位置;
        private Label lab正向原始位置;
        private Label txt正向原始位置;
        private Label lab负向收缩距离;
        private Label lab正向收缩距离;
        private TextBox txt负向收缩距离;
        private Label lab自动初始化;
        private TextBox txt正向收缩距离;
        private Label lab尺中位置;
        private TextBox txt尺中位置;
        private Label lab总行程;
        private TextBox txt总行程;
        private Label lab定位回退距离;
        private TextBox txt定位回退距离;
        private Label lab找零回退距离;
        private TextBox txt找零回退距离;
        private Button btn复位;
        private Button btn计算;
        private Button btn写入;
        private ComboBox cmbPosList;
        private Button btn读取;
        private GroupBox grb总行程;
        private TextBox txt自动初始化;
        private TextBox txt关机位置距离偏差;
        private Label labClosePosDlt;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lab手动正移动 = new System.Windows.Forms.Label();
            this.lab手动负移动 = new System.Windows.Forms.Label();
            this.btn手动找尺中 = new System.Windows.Forms.Button();
            this.btn回退定位 = new System.Windows.Forms.Button();
            this.txt_pos = new System.Windows.Forms.TextBox();
            this.lab_i_real_data = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lab负向原始位置 = new System.Windows.Forms.Label();
            this.txt负向原始位置 = new System.Windows.Forms.Label();
            this.lab正向原始位置 = new System.Windows.Forms.Label();
            this.txt正向原始位置 = new System.Windows.Forms.Label();
            this.lab负向收缩距离 = new System.Windows.Forms.Label();
            this.lab正向收缩距离 = new System.Windows.Forms.Label();
            this.txt负向收缩距离 = new System.Windows.Forms.TextBox();
            this.lab自动初始化 = new System.Windows.Forms.Label();
            this.txt正向收缩距离 = new System.Windows.Forms.TextBox();
            this.lab尺中位置 = new System.Windows.Forms.Label();
            this.txt尺中位置 = new System.Windows.Forms.TextBox();
            this.lab总行程 = new System.Windows.Forms.Label();
            this.txt总行程 = new System.Windows.Forms.TextBox();
            this.lab定位回退距离 = new System.Windows.Forms.Label();
            this.txt定位回退距离 = new System.Windows.Forms.TextBox();
            this.lab找零回退距离 = new System.Windows.Forms.Label();
            this.txt找零回退距离 = new System.Windows.Forms.TextBox();
            this.btn复位 = new System.Windows.Forms.Button();
            this.btn计算 = new System.Windows.Forms.Button();
            this.btn写入 = new System.Windows.Forms.Button();
            this.cmbPosList = new System.Windows.Forms.ComboBox();
            this.btn读取 = new System.Windows.Forms.Button();
            this.grb总行程 = new System.Windows.Forms.GroupBox();
            this.txt关机位置距离偏差 = new System.Windows.Forms.TextBox();
            this.txt自动初始化 = new System.Windows.Forms.TextBox();
            this.labClosePosDlt = new System.Windows.Forms.Label();
            this.grb总行程.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab手动正移动
            // 
            this.lab手动正移动.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab手动正移动.Image = global::DorriRia.Properties.Resources.ico_add;
            this.lab手动正移动.Location = new System.Drawing.Point(80, 60);
            this.lab手动正移动.Name = "lab手动正移动";
            this.lab手动正移动.Size = new System.Drawing.Size(30, 39);
            this.lab手动正移动.TabIndex = 0;
            this.lab手动正移动.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labMove_MouseDown);
            this.lab手动正移动.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labMove_MouseUp);
            // 
            // lab手动负移动
            // 
            this.lab手动负移动.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab手动负移动.Image = global::DorriRia.Properties.Resources.ico_sub;
            this.lab手动负移动.Location = new System.Drawing.Point(5, 60);
            this.lab手动负移动.Name = "lab手动负移动";
            this.lab手动负移动.Size = new System.Drawing.Size(31, 39);
            this.lab手动负移动.TabIndex = 0;
            this.lab手动负移动.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labMove_MouseDown);
            this.lab手动负移动.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labMove_MouseUp);
            // 
            // btn手动找尺中
            // 
            this.btn手动找尺中.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn手动找尺中.Location = new System.Drawing.Point(41, 63);
            this.btn手动找尺中.Name = "btn手动找尺中";
            this.btn手动找尺中.Size = new System.Drawing.Size(33, 37);
            this.btn手动找尺中.TabIndex = 2;
            this.btn手动找尺中.Text = "Ref";
            this.btn手动找尺中.UseVisualStyleBackColor = true;
            this.btn手动找尺中.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // btn回退定位
            // 
            this.btn回退定位.Location = new System.Drawing.Point(219, 69);
            this.btn回退定位.Name = "btn回退定位";
            this.btn回退定位.Size = new System.Drawing.Size(52, 23);
            this.btn回退定位.TabIndex = 2;
            this.btn回退定位.Text = "Go";
            this.btn回退定位.UseVisualStyleBackColor = true;
            this.btn回退定位.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // txt_pos
            // 
            this.txt_pos.Location = new System.Drawing.Point(135, 70);
            this.txt_pos.Name = "txt_pos";
            this.txt_pos.Size = new System.Drawing.Size(82, 21);
            this.txt_pos.TabIndex = 1;
            // 
            // lab_i_real_data
            // 
            this.lab_i_real_data.BackColor = System.Drawing.SystemColors.Info;
            this.lab_i_real_data.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_i_real_data.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_i_real_data.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_i_real_data.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lab_i_real_data.Location = new System.Drawing.Point(0, 0);
            this.lab_i_real_data.Name = "lab_i_real_data";
            this.lab_i_real_data.Size = new System.Drawing.Size(276, 50);
            this.lab_i_real_data.TabIndex = 5;
            this.lab_i_real_data.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lab负向原始位置
            // 
            this.lab负向原始位置.Location = new System.Drawing.Point(6, 19);
            this.lab负向原始位置.Name = "lab负向原始位置";
            this.lab负向原始位置.Size = new System.Drawing.Size(181, 23);
            this.lab负向原始位置.TabIndex = 6;
            this.lab负向原始位置.Text = "Negative to raw position";
            this.lab负向原始位置.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt负向原始位置
            // 
            this.txt负向原始位置.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt负向原始位置.Location = new System.Drawing.Point(188, 21);
            this.txt负向原始位置.Name = "txt负向原始位置";
            this.txt负向原始位置.Size = new System.Drawing.Size(71, 21);
            this.txt负向原始位置.TabIndex = 6;
            this.txt负向原始位置.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txt负向原始位置.DoubleClick += new System.EventHandler(this.txt负向原始位置_DoubleClick);
            // 
            // lab正向原始位置
            // 
            this.lab正向原始位置.Location = new System.Drawing.Point(6, 56);
            this.lab正向原始位置.Name = "lab正向原始位置";
            this.lab正向原始位置.Size = new System.Drawing.Size(181, 23);
            this.lab正向原始位置.TabIndex = 6;
            this.lab正向原始位置.Text = "Positive to raw position";
            this.lab正向原始位置.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt正向原始位置
            // 
            this.txt正向原始位置.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt正向原始位置.Location = new System.Drawing.Point(188, 58);
            this.txt正向原始位置.Name = "txt正向原始位置";
            this.txt正向原始位置.Size = new System.Drawing.Size(71, 21);
            this.txt正向原始位置.TabIndex = 6;
            this.txt正向原始位置.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txt正向原始位置.DoubleClick += new System.EventHandler(this.txt正向原始位置_DoubleClick);
            // 
            // lab负向收缩距离
            // 
            this.lab负向收缩距离.Location = new System.Drawing.Point(6, 88);
            this.lab负向收缩距离.Name = "lab负向收缩距离";
            this.lab负向收缩距离.Size = new System.Drawing.Size(181, 23);
            this.lab负向收缩距离.TabIndex = 6;
            this.lab负向收缩距离.Text = "Negative contraction distance";
            this.lab负向收缩距离.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab正向收缩距离
            // 
            this.lab正向收缩距离.Location = new System.Drawing.Point(6, 122);
            this.lab正向收缩距离.Name = "lab正向收缩距离";
            this.lab正向收缩距离.Size = new System.Drawing.Size(181, 23);
            this.lab正向收缩距离.TabIndex = 6;
            this.lab正向收缩距离.Text = "Positive contraction distance";
            this.lab正向收缩距离.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt负向收缩距离
            // 
            this.txt负向收缩距离.Location = new System.Drawing.Point(188, 92);
            this.txt负向收缩距离.Name = "txt负向收缩距离";
            this.txt负向收缩距离.Size = new System.Drawing.Size(71, 21);
            this.txt负向收缩距离.TabIndex = 7;
            // 
            // lab自动初始化
            // 
            this.lab自动初始化.Location = new System.Drawing.Point(6, 155);
            this.lab自动初始化.Name = "lab自动初始化";
            this.lab自动初始化.Size = new System.Drawing.Size(181, 23);
            this.lab自动初始化.TabIndex = 6;
            this.lab自动初始化.Text = "Automatic initialization";
            this.lab自动初始化.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt正向收缩距离
            // 
            this.txt正向收缩距离.Location = new System.Drawing.Point(188, 122);
            this.txt正向收缩距离.Name = "txt正向收缩距离";
            this.txt正向收缩距离.Size = new System.Drawing.Size(71, 21);
            this.txt正向收缩距离.TabIndex = 7;
            // 
            // lab尺中位置
            // 
            this.lab尺中位置.Location = new System.Drawing.Point(6, 187);
            this.lab尺中位置.Name = "lab尺中位置";
            this.lab尺中位置.Size = new System.Drawing.Size(181, 23);
            this.lab尺中位置.TabIndex = 6;
            this.lab尺中位置.Text = "Ref Pos";
            this.lab尺中位置.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt尺中位置
            // 
            this.txt尺中位置.Location = new System.Drawing.Point(188, 188);
            this.txt尺中位置.Name = "txt尺中位置";
            this.txt尺中位置.Size = new System.Drawing.Size(71, 21);
            this.txt尺中位置.TabIndex = 7;
            // 
            // lab总行程
            // 
            this.lab总行程.Location = new System.Drawing.Point(6, 214);
            this.lab总行程.Name = "lab总行程";
            this.lab总行程.Size = new System.Drawing.Size(181, 23);
            this.lab总行程.TabIndex = 6;
            this.lab总行程.Text = "Lens Range";
            this.lab总行程.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt总行程
            // 
            this.txt总行程.Location = new System.Drawing.Point(188, 215);
            this.txt总行程.Name = "txt总行程";
            this.txt总行程.Size = new System.Drawing.Size(71, 21);
            this.txt总行程.TabIndex = 7;
            // 
            // lab定位回退距离
            // 
            this.lab定位回退距离.Location = new System.Drawing.Point(6, 241);
            this.lab定位回退距离.Name = "lab定位回退距离";
            this.lab定位回退距离.Size = new System.Drawing.Size(181, 23);
            this.lab定位回退距离.TabIndex = 6;
            this.lab定位回退距离.Text = "Pos Over Tanvel";
            this.lab定位回退距离.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt定位回退距离
            // 
            this.txt定位回退距离.Location = new System.Drawing.Point(188, 242);
            this.txt定位回退距离.Name = "txt定位回退距离";
            this.txt定位回退距离.Size = new System.Drawing.Size(71, 21);
            this.txt定位回退距离.TabIndex = 7;
            // 
            // lab找零回退距离
            // 
            this.lab找零回退距离.Location = new System.Drawing.Point(6, 272);
            this.lab找零回退距离.Name = "lab找零回退距离";
            this.lab找零回退距离.Size = new System.Drawing.Size(181, 23);
            this.lab找零回退距离.TabIndex = 6;
            this.lab找零回退距离.Text = "Ref Over Tanvel";
            this.lab找零回退距离.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt找零回退距离
            // 
            this.txt找零回退距离.Location = new System.Drawing.Point(188, 272);
            this.txt找零回退距离.Name = "txt找零回退距离";
            this.txt找零回退距离.Size = new System.Drawing.Size(71, 21);
            this.txt找零回退距离.TabIndex = 7;
            // 
            // btn复位
            // 
            this.btn复位.Location = new System.Drawing.Point(7, 323);
            this.btn复位.Name = "btn复位";
            this.btn复位.Size = new System.Drawing.Size(52, 38);
            this.btn复位.TabIndex = 2;
            this.btn复位.Text = "Reset";
            this.btn复位.UseVisualStyleBackColor = true;
            this.btn复位.Click += new System.EventHandler(this.btn复位_Click);
            // 
            // btn计算
            // 
            this.btn计算.Location = new System.Drawing.Point(69, 323);
            this.btn计算.Name = "btn计算";
            this.btn计算.Size = new System.Drawing.Size(70, 38);
            this.btn计算.TabIndex = 2;
            this.btn计算.Text = "Calculate";
            this.btn计算.UseVisualStyleBackColor = true;
            this.btn计算.Click += new System.EventHandler(this.btn计算_Click);
            // 
            // btn写入
            // 
            this.btn写入.Location = new System.Drawing.Point(211, 323);
            this.btn写入.Name = "btn写入";
            this.btn写入.Size = new System.Drawing.Size(52, 38);
            this.btn写入.TabIndex = 2;
            this.btn写入.Text = "Write";
            this.btn写入.UseVisualStyleBackColor = true;
            this.btn写入.Click += new System.EventHandler(this.btn写入_Click);
            // 
            // cmbPosList
            // 
            this.cmbPosList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosList.FormattingEnabled = true;
            this.cmbPosList.Items.AddRange(new object[] {
            "0",
            "10",
            "20"});
            this.cmbPosList.Location = new System.Drawing.Point(4, 106);
            this.cmbPosList.Name = "cmbPosList";
            this.cmbPosList.Size = new System.Drawing.Size(267, 20);
            this.cmbPosList.TabIndex = 8;
            this.cmbPosList.SelectionChangeCommitted += new System.EventHandler(this.cmbPosList_SelectionChangeCommitted);
            // 
            // btn读取
            // 
            this.btn读取.Location = new System.Drawing.Point(149, 323);
            this.btn读取.Name = "btn读取";
            this.btn读取.Size = new System.Drawing.Size(52, 38);
            this.btn读取.TabIndex = 2;
            this.btn读取.Text = "Read";
            this.btn读取.UseVisualStyleBackColor = true;
            this.btn读取.Click += new System.EventHandler(this.btn读取_Click);
            // 
            // grb总行程
            // 
            this.grb总行程.Controls.Add(this.txt关机位置距离偏差);
            this.grb总行程.Controls.Add(this.txt找零回退距离);
            this.grb总行程.Controls.Add(this.txt定位回退距离);
            this.grb总行程.Controls.Add(this.txt总行程);
            this.grb总行程.Controls.Add(this.txt尺中位置);
            this.grb总行程.Controls.Add(this.txt自动初始化);
            this.grb总行程.Controls.Add(this.labClosePosDlt);
            this.grb总行程.Controls.Add(this.txt正向收缩距离);
            this.grb总行程.Controls.Add(this.lab找零回退距离);
            this.grb总行程.Controls.Add(this.txt负向收缩距离);
            this.grb总行程.Controls.Add(this.lab定位回退距离);
            this.grb总行程.Controls.Add(this.lab总行程);
            this.grb总行程.Controls.Add(this.lab自动初始化);
            this.grb总行程.Controls.Add(this.lab尺中位置);
            this.grb总行程.Controls.Add(this.txt正向原始位置);
            this.grb总行程.Controls.Add(this.lab正向收缩距离);
            this.grb总行程.Controls.Add(this.lab正向原始位置);
            this.grb总行程.Controls.Add(this.lab负向收缩距离);
            this.grb总行程.Controls.Add(this.txt负向原始位置);
            this.grb总行程.Controls.Add(this.lab负向原始位置);
            this.grb总行程.Controls.Add(this.btn读取);
            this.grb总行程.Controls.Add(this.btn写入);
            this.grb总行程.Controls.Add(this.btn计算);
            this.grb总行程.Controls.Add(this.btn复位);
            this.grb总行程.Location = new System.Drawing.Point(4, 140);
            this.grb总行程.Name = "grb总行程";
            this.grb总行程.Size = new System.Drawing.Size(267, 370);
            this.grb总行程.TabIndex = 9;
            this.grb总行程.TabStop = false;
            this.grb总行程.Text = "Lens Range";
            // 
            // txt关机位置距离偏差
            // 
            this.txt关机位置距离偏差.Location = new System.Drawing.Point(188, 296);
            this.txt关机位置距离偏差.Name = "txt关机位置距离偏差";
            this.txt关机位置距离偏差.Size = new System.Drawing.Size(71, 21);
            this.txt关机位置距离偏差.TabIndex = 7;
            // 
            // txt自动初始化
            // 
            this.txt自动初始化.Location = new System.Drawing.Point(188, 157);
            this.txt自动初始化.Name = "txt自动初始化";
            this.txt自动初始化.Size = new System.Drawing.Size(71, 21);
            this.txt自动初始化.TabIndex = 7;
            // 
            // labClosePosDlt
            // 
            this.labClosePosDlt.Location = new System.Drawing.Point(6, 296);
            this.labClosePosDlt.Name = "labClosePosDlt";
            this.labClosePosDlt.Size = new System.Drawing.Size(181, 23);
            this.labClosePosDlt.TabIndex = 6;
            this.labClosePosDlt.Text = "Close Pos  Dlt";
            this.labClosePosDlt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmLensMotorTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 512);
            this.Controls.Add(this.grb总行程);
            this.Controls.Add(this.cmbPosList);
            this.Controls.Add(this.txt_pos);
            this.Controls.Add(this.btn回退定位);
            this.Controls.Add(this.btn手动找尺中);
            this.Controls.Add(this.lab手动负移动);
            this.Controls.Add(this.lab_i_real_data);
            this.Controls.Add(this.lab手动正移动);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLensMotorTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新镜头3";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLensMotorTest_FormClosing);
            this.Load += new System.EventHandler(this.frmLensMotorTest_Load);
            this.grb总行程.ResumeLayout(false);
            this.grb总行程.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
