namespace DorriRia
{
    partial class frmSdkDebugApp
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm调试 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm机床控制 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm部件调试 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm镜头马达 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm限位 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm马达指令 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm光栅尺指令 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm探针测试 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm动态测试 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmZ激光 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm电子尺读数补偿测试 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm16区灯光 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm44路灯光 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm激光补偿数据 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmASCII = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm开启探针锁 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm调试});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // tsm调试
            // 
            this.tsm调试.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm机床控制,
            this.tsm部件调试,
            this.tsm镜头马达,
            this.tsm限位,
            this.tsm马达指令,
            this.tsm光栅尺指令,
            this.tsm探针测试,
            this.tsm动态测试,
            this.tsmZ激光,
            this.tsm电子尺读数补偿测试,
            this.tsm16区灯光,
            this.tsm44路灯光,
            this.tsm激光补偿数据,
            this.tsmASCII,
            this.tsm开启探针锁});
            this.tsm调试.Name = "tsm调试";
            this.tsm调试.Text = "调试";
            // 
            // tsm机床控制
            // 
            this.tsm机床控制.Name = "tsm机床控制";
            this.tsm机床控制.Text = "机床控制";
            this.tsm机床控制.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm部件调试
            // 
            this.tsm部件调试.Name = "tsm部件调试";
            this.tsm部件调试.Text = "部件调试";
            this.tsm部件调试.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm镜头马达
            // 
            this.tsm镜头马达.Name = "tsm镜头马达";
            this.tsm镜头马达.Text = "镜头马达调试";
            this.tsm镜头马达.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm限位
            // 
            this.tsm限位.Name = "tsm限位";
            this.tsm限位.Text = "软限位";
            this.tsm限位.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm马达指令
            // 
            this.tsm马达指令.Name = "tsm马达指令";
            this.tsm马达指令.Text = "马达指令测试";
            this.tsm马达指令.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm光栅尺指令
            // 
            this.tsm光栅尺指令.Name = "tsm光栅尺指令";
            this.tsm光栅尺指令.Text = "光栅尺指令测试";
            this.tsm光栅尺指令.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm探针测试
            // 
            this.tsm探针测试.Name = "tsm探针测试";
            this.tsm探针测试.Text = "探针测试";
            this.tsm探针测试.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm动态测试
            // 
            this.tsm动态测试.Name = "tsm动态测试";
            this.tsm动态测试.Text = "动态测试";
            this.tsm动态测试.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsmZ激光
            // 
            this.tsmZ激光.Name = "tsmZ激光";
            this.tsmZ激光.Text = "Z 激光测试";
            this.tsmZ激光.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm电子尺读数补偿测试
            // 
            this.tsm电子尺读数补偿测试.Name = "tsm电子尺读数补偿测试";
            this.tsm电子尺读数补偿测试.Text = "电子尺读数补偿测试";
            this.tsm电子尺读数补偿测试.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm16区灯光
            // 
            this.tsm16区灯光.Name = "tsm16区灯光";
            this.tsm16区灯光.Text = "16 区灯光";
            this.tsm16区灯光.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm44路灯光
            // 
            this.tsm44路灯光.Name = "tsm44路灯光";
            this.tsm44路灯光.Text = "44 路灯光";
            this.tsm44路灯光.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm激光补偿数据
            // 
            this.tsm激光补偿数据.Name = "tsm激光补偿数据";
            this.tsm激光补偿数据.Text = "激光补偿数据";
            this.tsm激光补偿数据.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsmASCII
            // 
            this.tsmASCII.Name = "tsmASCII";
            this.tsmASCII.Text = "ASCII 转换";
            this.tsmASCII.Click += new System.EventHandler(this.tsm_Click);
            // 
            // tsm开启探针锁
            // 
            this.tsm开启探针锁.Name = "tsm开启探针锁";
            this.tsm开启探针锁.Text = "开启探针锁";
            this.tsm开启探针锁.Click += new System.EventHandler(this.tsm_Click);
            // 
            // frmSdkDebugApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmSdkDebugApp";
            this.Text = "SDK 调试";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSdkDebugApp_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm调试;
        private System.Windows.Forms.ToolStripMenuItem tsm机床控制;
        private System.Windows.Forms.ToolStripMenuItem tsm部件调试;
        private System.Windows.Forms.ToolStripMenuItem tsm镜头马达;
        private System.Windows.Forms.ToolStripMenuItem tsm限位;
        private System.Windows.Forms.ToolStripMenuItem tsm马达指令;
        private System.Windows.Forms.ToolStripMenuItem tsm光栅尺指令;
        private System.Windows.Forms.ToolStripMenuItem tsm探针测试;
        private System.Windows.Forms.ToolStripMenuItem tsm动态测试;
        private System.Windows.Forms.ToolStripMenuItem tsmZ激光;
        private System.Windows.Forms.ToolStripMenuItem tsm电子尺读数补偿测试;
        private System.Windows.Forms.ToolStripMenuItem tsm16区灯光;
        private System.Windows.Forms.ToolStripMenuItem tsm44路灯光;
        private System.Windows.Forms.ToolStripMenuItem tsm激光补偿数据;
        private System.Windows.Forms.ToolStripMenuItem tsmASCII;
        internal System.Windows.Forms.ToolStripMenuItem tsm开启探针锁;
    }
}
