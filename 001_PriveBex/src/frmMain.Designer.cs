namespace PriveBex
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            this.grbEcf = new System.Windows.Forms.GroupBox();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.txtEcfID = new System.Windows.Forms.TextBox();
            this.chbEcfDb = new System.Windows.Forms.CheckBox();
            this.btn载入ECF = new System.Windows.Forms.Button();
            this.btn烧录ECF = new System.Windows.Forms.Button();
            this.rtxEcfMsg = new System.Windows.Forms.RichTextBox();
            this.grbSfc = new System.Windows.Forms.GroupBox();
            this.btn载入SFC = new System.Windows.Forms.Button();
            this.txtSfcName = new System.Windows.Forms.TextBox();
            this.btnFTP下载 = new System.Windows.Forms.Button();
            this.btn保存SFC = new System.Windows.Forms.Button();
            this.btn写入立体面补偿 = new System.Windows.Forms.Button();
            this.btn读取立体面补偿 = new System.Windows.Forms.Button();
            this.btn校正立体面补偿 = new System.Windows.Forms.Button();
            this.rtxMsg = new System.Windows.Forms.RichTextBox();
            this.timeEcfMsg = new System.Windows.Forms.Timer(this.components);
            this.timeSfcMsg = new System.Windows.Forms.Timer(this.components);
            this.grbEcf.SuspendLayout();
            this.grbSfc.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbEcf
            // 
            this.grbEcf.Controls.Add(this.cmbAxis);
            this.grbEcf.Controls.Add(this.txtEcfID);
            this.grbEcf.Controls.Add(this.chbEcfDb);
            this.grbEcf.Controls.Add(this.btn载入ECF);
            this.grbEcf.Controls.Add(this.btn烧录ECF);
            this.grbEcf.Controls.Add(this.rtxEcfMsg);
            this.grbEcf.Location = new System.Drawing.Point(12, 12);
            this.grbEcf.Name = "grbEcf";
            this.grbEcf.Size = new System.Drawing.Size(560, 250);
            this.grbEcf.Text = "ECF 电子尺补偿库";
            // 
            // cmbAxis
            // 
            this.cmbAxis.Location = new System.Drawing.Point(15, 25);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(60, 20);
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.Items.AddRange(new object[] {
            "X",
            "Y",
            "Z"});
            // 
            // txtEcfID
            // 
            this.txtEcfID.Location = new System.Drawing.Point(85, 25);
            this.txtEcfID.Name = "txtEcfID";
            this.txtEcfID.Size = new System.Drawing.Size(150, 21);
            this.txtEcfID.Text = "";
            // 
            // chbEcfDb
            // 
            this.chbEcfDb.Location = new System.Drawing.Point(245, 25);
            this.chbEcfDb.Name = "chbEcfDb";
            this.chbEcfDb.Size = new System.Drawing.Size(80, 22);
            this.chbEcfDb.Text = "数据库";
            // 
            // btn载入ECF
            // 
            this.btn载入ECF.Location = new System.Drawing.Point(330, 22);
            this.btn载入ECF.Name = "btn载入ECF";
            this.btn载入ECF.Size = new System.Drawing.Size(100, 27);
            this.btn载入ECF.Text = "载入ECF";
            this.btn载入ECF.UseVisualStyleBackColor = true;
            this.btn载入ECF.Click += new System.EventHandler(this.btn载入ECF_Click);
            // 
            // btn烧录ECF
            // 
            this.btn烧录ECF.Location = new System.Drawing.Point(440, 22);
            this.btn烧录ECF.Name = "btn烧录ECF";
            this.btn烧录ECF.Size = new System.Drawing.Size(100, 27);
            this.btn烧录ECF.Text = "烧录ECF";
            this.btn烧录ECF.UseVisualStyleBackColor = true;
            this.btn烧录ECF.Click += new System.EventHandler(this.btn烧录ECF_Click);
            // 
            // rtxEcfMsg
            // 
            this.rtxEcfMsg.Location = new System.Drawing.Point(15, 60);
            this.rtxEcfMsg.Name = "rtxEcfMsg";
            this.rtxEcfMsg.Size = new System.Drawing.Size(525, 175);
            this.rtxEcfMsg.ReadOnly = true;
            this.rtxEcfMsg.Text = "";
            // 
            // grbSfc
            // 
            this.grbSfc.Controls.Add(this.btn载入SFC);
            this.grbSfc.Controls.Add(this.txtSfcName);
            this.grbSfc.Controls.Add(this.btnFTP下载);
            this.grbSfc.Controls.Add(this.btn保存SFC);
            this.grbSfc.Controls.Add(this.btn写入立体面补偿);
            this.grbSfc.Controls.Add(this.btn读取立体面补偿);
            this.grbSfc.Controls.Add(this.btn校正立体面补偿);
            this.grbSfc.Controls.Add(this.rtxMsg);
            this.grbSfc.Location = new System.Drawing.Point(12, 272);
            this.grbSfc.Name = "grbSfc";
            this.grbSfc.Size = new System.Drawing.Size(560, 290);
            this.grbSfc.Text = "SFC 立体面补偿";
            // 
            // btn载入SFC
            // 
            this.btn载入SFC.Location = new System.Drawing.Point(15, 22);
            this.btn载入SFC.Name = "btn载入SFC";
            this.btn载入SFC.Size = new System.Drawing.Size(100, 27);
            this.btn载入SFC.Text = "载入SFC";
            this.btn载入SFC.UseVisualStyleBackColor = true;
            this.btn载入SFC.Click += new System.EventHandler(this.btn载入SFC_Click);
            // 
            // txtSfcName
            // 
            this.txtSfcName.Location = new System.Drawing.Point(125, 25);
            this.txtSfcName.Name = "txtSfcName";
            this.txtSfcName.Size = new System.Drawing.Size(150, 21);
            this.txtSfcName.Text = "";
            // 
            // btnFTP下载
            // 
            this.btnFTP下载.Location = new System.Drawing.Point(285, 22);
            this.btnFTP下载.Name = "btnFTP下载";
            this.btnFTP下载.Size = new System.Drawing.Size(100, 27);
            this.btnFTP下载.Text = "FTP下载";
            this.btnFTP下载.UseVisualStyleBackColor = true;
            this.btnFTP下载.Click += new System.EventHandler(this.btnFTP下载_Click);
            // 
            // btn保存SFC
            // 
            this.btn保存SFC.Location = new System.Drawing.Point(395, 22);
            this.btn保存SFC.Name = "btn保存SFC";
            this.btn保存SFC.Size = new System.Drawing.Size(100, 27);
            this.btn保存SFC.Text = "保存SFC";
            this.btn保存SFC.UseVisualStyleBackColor = true;
            this.btn保存SFC.Click += new System.EventHandler(this.btn保存SFC_Click);
            // 
            // btn写入立体面补偿
            // 
            this.btn写入立体面补偿.Location = new System.Drawing.Point(15, 57);
            this.btn写入立体面补偿.Name = "btn写入立体面补偿";
            this.btn写入立体面补偿.Size = new System.Drawing.Size(100, 27);
            this.btn写入立体面补偿.Text = "写入";
            this.btn写入立体面补偿.UseVisualStyleBackColor = true;
            this.btn写入立体面补偿.Click += new System.EventHandler(this.btn写入立体面补偿_Click);
            // 
            // btn读取立体面补偿
            // 
            this.btn读取立体面补偿.Location = new System.Drawing.Point(125, 57);
            this.btn读取立体面补偿.Name = "btn读取立体面补偿";
            this.btn读取立体面补偿.Size = new System.Drawing.Size(100, 27);
            this.btn读取立体面补偿.Text = "读取";
            this.btn读取立体面补偿.UseVisualStyleBackColor = true;
            this.btn读取立体面补偿.Click += new System.EventHandler(this.btn读取立体面补偿_Click);
            // 
            // btn校正立体面补偿
            // 
            this.btn校正立体面补偿.Location = new System.Drawing.Point(235, 57);
            this.btn校正立体面补偿.Name = "btn校正立体面补偿";
            this.btn校正立体面补偿.Size = new System.Drawing.Size(100, 27);
            this.btn校正立体面补偿.Text = "校正";
            this.btn校正立体面补偿.UseVisualStyleBackColor = true;
            this.btn校正立体面补偿.Click += new System.EventHandler(this.btn校正立体面补偿_Click);
            // 
            // rtxMsg
            // 
            this.rtxMsg.Location = new System.Drawing.Point(15, 95);
            this.rtxMsg.Name = "rtxMsg";
            this.rtxMsg.Size = new System.Drawing.Size(525, 180);
            this.rtxMsg.ReadOnly = true;
            this.rtxMsg.Text = "";
            // 
            // timeEcfMsg
            // 
            this.timeEcfMsg.Interval = 200;
            this.timeEcfMsg.Tick += new System.EventHandler(this.timeEcfMsg_Tick);
            // 
            // timeSfcMsg
            // 
            this.timeSfcMsg.Interval = 200;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 574);
            this.Controls.Add(this.grbEcf);
            this.Controls.Add(this.grbSfc);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LinearScale Compensation library Burner 3.0";
            this.grbEcf.ResumeLayout(false);
            this.grbEcf.PerformLayout();
            this.grbSfc.ResumeLayout(false);
            this.grbSfc.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grbEcf;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.TextBox txtEcfID;
        private System.Windows.Forms.CheckBox chbEcfDb;
        private System.Windows.Forms.Button btn载入ECF;
        private System.Windows.Forms.Button btn烧录ECF;
        private System.Windows.Forms.RichTextBox rtxEcfMsg;
        private System.Windows.Forms.GroupBox grbSfc;
        private System.Windows.Forms.Button btn载入SFC;
        private System.Windows.Forms.TextBox txtSfcName;
        private System.Windows.Forms.Button btnFTP下载;
        private System.Windows.Forms.Button btn保存SFC;
        private System.Windows.Forms.RichTextBox rtxMsg;
        private System.Windows.Forms.Timer timeEcfMsg;
        private System.Windows.Forms.Timer timeSfcMsg;
        private System.Windows.Forms.Button btn写入立体面补偿;
        private System.Windows.Forms.Button btn读取立体面补偿;
        private System.Windows.Forms.Button btn校正立体面补偿;
    }
}
