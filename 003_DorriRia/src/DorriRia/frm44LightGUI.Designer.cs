namespace DorriRia
{
    partial class frm44LightGUI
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
            this.timerGUI = new System.Windows.Forms.Timer(this.components);
            this.trbValue = new System.Windows.Forms.TrackBar();
            this.LabValue = new System.Windows.Forms.Label();
            this.btnOffMode = new System.Windows.Forms.Button();
            this.btnRegionalMode = new System.Windows.Forms.Button();
            this.btnAllMode = new System.Windows.Forms.Button();
            this.picLight = new System.Windows.Forms.PictureBox();
            this.btnLaser = new System.Windows.Forms.Button();
            this.labLaserLight = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trbValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLight)).BeginInit();
            this.SuspendLayout();
            // 
            // timerGUI
            // 
            this.timerGUI.Interval = 50;
            this.timerGUI.Tick += new System.EventHandler(this.timerGUI_Tick);
            // 
            // trbValue
            // 
            this.trbValue.AutoSize = false;
            this.trbValue.Location = new System.Drawing.Point(216, 3);
            this.trbValue.Maximum = 1023;
            this.trbValue.Name = "trbValue";
            this.trbValue.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trbValue.RightToLeftLayout = true;
            this.trbValue.Size = new System.Drawing.Size(24, 141);
            this.trbValue.TabIndex = 3;
            this.trbValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbValue.Scroll += new System.EventHandler(this.trbValue_Scroll);
            // 
            // LabValue
            // 
            this.LabValue.BackColor = System.Drawing.SystemColors.Control;
            this.LabValue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LabValue.Location = new System.Drawing.Point(186, 121);
            this.LabValue.Name = "LabValue";
            this.LabValue.Size = new System.Drawing.Size(35, 19);
            this.LabValue.TabIndex = 5;
            this.LabValue.Text = "0";
            this.LabValue.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btnOffMode
            // 
            this.btnOffMode.BackgroundImage = global::DorriRia.Properties.Resources.LightOffMode;
            this.btnOffMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOffMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOffMode.Location = new System.Drawing.Point(186, 7);
            this.btnOffMode.Name = "btnOffMode";
            this.btnOffMode.Size = new System.Drawing.Size(30, 30);
            this.btnOffMode.TabIndex = 1;
            this.btnOffMode.UseVisualStyleBackColor = true;
            this.btnOffMode.Click += new System.EventHandler(this.btnSelectMode_Click);
            // 
            // btnRegionalMode
            // 
            this.btnRegionalMode.BackgroundImage = global::DorriRia.Properties.Resources.LightRegionlMode;
            this.btnRegionalMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRegionalMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegionalMode.Location = new System.Drawing.Point(150, 41);
            this.btnRegionalMode.Name = "btnRegionalMode";
            this.btnRegionalMode.Size = new System.Drawing.Size(30, 30);
            this.btnRegionalMode.TabIndex = 1;
            this.btnRegionalMode.UseVisualStyleBackColor = true;
            this.btnRegionalMode.Click += new System.EventHandler(this.btnSelectMode_Click);
            // 
            // btnAllMode
            // 
            this.btnAllMode.BackgroundImage = global::DorriRia.Properties.Resources.LightAllMode;
            this.btnAllMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAllMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllMode.Location = new System.Drawing.Point(150, 7);
            this.btnAllMode.Name = "btnAllMode";
            this.btnAllMode.Size = new System.Drawing.Size(30, 30);
            this.btnAllMode.TabIndex = 1;
            this.btnAllMode.UseVisualStyleBackColor = true;
            this.btnAllMode.Click += new System.EventHandler(this.btnSelectMode_Click);
            // 
            // picLight
            // 
            this.picLight.Location = new System.Drawing.Point(5, 6);
            this.picLight.Name = "picLight";
            this.picLight.Size = new System.Drawing.Size(140, 140);
            this.picLight.TabIndex = 0;
            this.picLight.TabStop = false;
            this.picLight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLight_MouseDown);
            // 
            // btnLaser
            // 
            this.btnLaser.BackgroundImage = global::DorriRia.Properties.Resources.LaserClose;
            this.btnLaser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLaser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLaser.Location = new System.Drawing.Point(150, 76);
            this.btnLaser.Name = "btnLaser";
            this.btnLaser.Size = new System.Drawing.Size(32, 30);
            this.btnLaser.TabIndex = 1;
            this.btnLaser.UseVisualStyleBackColor = true;
            this.btnLaser.Click += new System.EventHandler(this.btnSelectMode_Click);
            // 
            // labLaserLight
            // 
            this.labLaserLight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labLaserLight.Image = global::DorriRia.Properties.Resources.laserLight;
            this.labLaserLight.Location = new System.Drawing.Point(150, 111);
            this.labLaserLight.Name = "labLaserLight";
            this.labLaserLight.Size = new System.Drawing.Size(32, 30);
            this.labLaserLight.TabIndex = 7;
            this.labLaserLight.Click += new System.EventHandler(this.labLaserFoucs_Click);
            // 
            // frm44LightGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 153);
            this.Controls.Add(this.picLight);
            this.Controls.Add(this.LabValue);
            this.Controls.Add(this.btnAllMode);
            this.Controls.Add(this.btnOffMode);
            this.Controls.Add(this.trbValue);
            this.Controls.Add(this.btnLaser);
            this.Controls.Add(this.btnRegionalMode);
            this.Controls.Add(this.labLaserLight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm44LightGUI";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Light";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm44LightGUI_FormClosing);
            this.Load += new System.EventHandler(this.frm44LightGUI_Load);
            this.LocationChanged += new System.EventHandler(this.frm44LightGUI_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.trbValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picLight;
        private System.Windows.Forms.Button btnAllMode;
        private System.Windows.Forms.Button btnRegionalMode;
        private System.Windows.Forms.Timer timerGUI;
        private System.Windows.Forms.TrackBar trbValue;
        private System.Windows.Forms.Label LabValue;
        private System.Windows.Forms.Button btnOffMode;
        private System.Windows.Forms.Button btnLaser;
        private System.Windows.Forms.Label labLaserLight;



    }
}
