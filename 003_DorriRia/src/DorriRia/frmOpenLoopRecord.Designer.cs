namespace DorriRia
{
    partial class frmOpenLoopRecord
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
            this.dgv = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.Add("No", "No");
            this.dgv.Columns.Add("Axis", "轴");
            this.dgv.Columns.Add("Cycle", "次数");
            this.dgv.Columns.Add("Step", "步骤");
            this.dgv.Columns.Add("Target", "目标(mm)");
            this.dgv.Columns.Add("Actual", "实际(mm)");
            this.dgv.Columns.Add("Diff", "差值(mm)");
            this.dgv.Columns.Add("ScaleBefore", "前读数");
            this.dgv.Columns.Add("ScaleAfter", "后读数");
            this.dgv.Columns.Add("ReturnError", "回差(mm)");
            this.dgv.Columns.Add("TotalDrift", "累计漂移(mm)");
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            // 
            // frmOpenLoopRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.dgv);
            this.Name = "frmOpenLoopRecord";
            this.Text = "开环丢数测试记录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOpenLoopRecord_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
    }
}
