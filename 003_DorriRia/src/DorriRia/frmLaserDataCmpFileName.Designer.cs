namespace DorriRia
{
    partial class frmLaserDataCmpFileName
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
            this.lab材质表面名称 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btn确定 = new System.Windows.Forms.Button();
            this.btn取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab材质表面名称
            // 
            this.lab材质表面名称.AutoSize = true;
            this.lab材质表面名称.Location = new System.Drawing.Point(4, 15);
            this.lab材质表面名称.Name = "lab材质表面名称";
            this.lab材质表面名称.Size = new System.Drawing.Size(77, 12);
            this.lab材质表面名称.TabIndex = 0;
            this.lab材质表面名称.Text = "材质表面名称";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(87, 12);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(258, 21);
            this.txtFileName.TabIndex = 1;
            // 
            // btn确定
            // 
            this.btn确定.Location = new System.Drawing.Point(42, 43);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.TabIndex = 2;
            this.btn确定.Text = "确定";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // btn取消
            // 
            this.btn取消.Location = new System.Drawing.Point(221, 43);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 3;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // frmLaserDataCmpFileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 78);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lab材质表面名称);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLaserDataCmpFileName";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmLaserDataCmpFileName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab材质表面名称;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Button btn取消;
    }
}
