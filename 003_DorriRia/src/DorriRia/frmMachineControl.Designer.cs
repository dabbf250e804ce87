using System;
using System.Windows.Forms;

namespace DorriRia
{
    partial class frmMachineControl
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMove = new System.Windows.Forms.Panel();
            this.chb_Z = new System.Windows.Forms.CheckBox();
            this.chb_Y = new System.Windows.Forms.CheckBox();
            this.chb_X = new System.Windows.Forms.CheckBox();
            this.btn_z_p_up_move = new System.Windows.Forms.Button();
            this.btn_z_p_move = new System.Windows.Forms.Button();
            this.btn_z_n_move = new System.Windows.Forms.Button();
            this.btnGo = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btn_y_n_move = new System.Windows.Forms.Button();
            this.btn_i_p_Left_move = new System.Windows.Forms.Button();
            this.btn_i_p_move = new System.Windows.Forms.Button();
            this.btn_x_n_move = new System.Windows.Forms.Button();
            this.btn_y_p_move = new System.Windows.Forms.Button();
            this.btn_i_n_right_move = new System.Windows.Forms.Button();
            this.btn_i_n_move = new System.Windows.Forms.Button();
            this.btn_x_p_move = new System.Windows.Forms.Button();
            this.txt_z_go = new System.Windows.Forms.TextBox();
            this.txt_x_go = new System.Windows.Forms.TextBox();
            this.txt_y_go = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.trackBarScale = new System.Windows.Forms.TrackBar();
            this.labMoveScale = new System.Windows.Forms.Label();
            this.cbxSelectGoPos = new System.Windows.Forms.ComboBox();
            this.labIGoPos = new System.Windows.Forms.Label();
            this.panelMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScale)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMove
            // 
            this.panelMove.BackColor = System.Drawing.Color.White;
            this.panelMove.Controls.Add(this.chb_Z);
            this.panelMove.Controls.Add(this.chb_Y);
            this.panelMove.Controls.Add(this.chb_X);
            this.panelMove.Controls.Add(this.btn_z_p_up_move);
            this.panelMove.Controls.Add(this.btn_z_p_move);
            this.panelMove.Controls.Add(this.btn_z_n_move);
            this.panelMove.Controls.Add(this.btnGo);
            this.panelMove.Controls.Add(this.btnStop);
            this.panelMove.Controls.Add(this.btn_y_n_move);
            this.panelMove.Controls.Add(this.btn_i_p_Left_move);
            this.panelMove.Controls.Add(this.btn_i_p_move);
            this.panelMove.Controls.Add(this.btn_x_n_move);
            this.panelMove.Controls.Add(this.btn_y_p_move);
            this.panelMove.Controls.Add(this.btn_i_n_right_move);
            this.panelMove.Controls.Add(this.btn_i_n_move);
            this.panelMove.Controls.Add(this.btn_x_p_move);
            this.panelMove.Controls.Add(this.txt_z_go);
            this.panelMove.Controls.Add(this.txt_x_go);
            this.panelMove.Controls.Add(this.txt_y_go);
            this.panelMove.Location = new System.Drawing.Point(12, 11);
            this.panelMove.Name = "panelMove";
            this.panelMove.Size = new System.Drawing.Size(233, 259);
            this.panelMove.TabIndex = 5;
            // 
            // chb_Z
            // 
            this.chb_Z.Location = new System.Drawing.Point(153, 239);
            this.chb_Z.Name = "chb_Z";
            this.chb_Z.Size = new System.Drawing.Size(35, 19);
            this.chb_Z.TabIndex = 2;
            this.chb_Z.Text = "Z";
            this.chb_Z.UseVisualStyleBackColor = true;
            // 
            // chb_Y
            // 
            this.chb_Y.Location = new System.Drawing.Point(85, 239);
            this.chb_Y.Name = "chb_Y";
            this.chb_Y.Size = new System.Drawing.Size(35, 19);
            this.chb_Y.TabIndex = 2;
            this.chb_Y.Text = "Y";
            this.chb_Y.UseVisualStyleBackColor = true;
            // 
            // chb_X
            // 
            this.chb_X.Location = new System.Drawing.Point(22, 239);
            this.chb_X.Name = "chb_X";
            this.chb_X.Size = new System.Drawing.Size(35, 19);
            this.chb_X.TabIndex = 2;
            this.chb_X.Text = "X";
            this.chb_X.UseVisualStyleBackColor = true;
            // 
            // btn_z_p_up_move
            // 
            this.btn_z_p_up_move.BackColor = System.Drawing.Color.White;
            this.btn_z_p_up_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_z_p_up_move.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.btn_z_p_up_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_z_p_up_move.Location = new System.Drawing.Point(170, 8);
            this.btn_z_p_up_move.Name = "btn_z_p_up_move";
            this.btn_z_p_up_move.Size = new System.Drawing.Size(50, 32);
            this.btn_z_p_up_move.TabIndex = 0;
            this.btn_z_p_up_move.Text = "┳";
            this.btn_z_p_up_move.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_z_p_up_move.UseVisualStyleBackColor = false;
            this.btn_z_p_up_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUpToMove);
            // 
            // btn_z_p_move
            // 
            this.btn_z_p_move.BackColor = System.Drawing.Color.White;
            this.btn_z_p_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_z_p_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_z_p_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_z_p_move.Location = new System.Drawing.Point(170, 40);
            this.btn_z_p_move.Name = "btn_z_p_move";
            this.btn_z_p_move.Size = new System.Drawing.Size(50, 42);
            this.btn_z_p_move.TabIndex = 0;
            this.btn_z_p_move.Text = "↑";
            this.btn_z_p_move.UseVisualStyleBackColor = false;
            this.btn_z_p_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_z_p_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btn_z_n_move
            // 
            this.btn_z_n_move.BackColor = System.Drawing.Color.White;
            this.btn_z_n_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_z_n_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_z_n_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn_z_n_move.Location = new System.Drawing.Point(170, 103);
            this.btn_z_n_move.Name = "btn_z_n_move";
            this.btn_z_n_move.Size = new System.Drawing.Size(50, 42);
            this.btn_z_n_move.TabIndex = 0;
            this.btn_z_n_move.Text = "↓";
            this.btn_z_n_move.UseVisualStyleBackColor = false;
            this.btn_z_n_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_z_n_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btnGo
            // 
            this.btnGo.BackColor = System.Drawing.Color.White;
            this.btnGo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGo.ForeColor = System.Drawing.Color.DarkRed;
            this.btnGo.Location = new System.Drawing.Point(193, 217);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(36, 24);
            this.btnGo.TabIndex = 0;
            this.btnGo.Text = "Go";
            this.btnGo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGo.UseVisualStyleBackColor = false;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.White;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStop.ForeColor = System.Drawing.Color.Tomato;
            this.btnStop.Location = new System.Drawing.Point(59, 62);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(50, 42);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "●";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btn_y_n_move
            // 
            this.btn_y_n_move.BackColor = System.Drawing.Color.White;
            this.btn_y_n_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_y_n_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_y_n_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_y_n_move.Location = new System.Drawing.Point(59, 21);
            this.btn_y_n_move.Name = "btn_y_n_move";
            this.btn_y_n_move.Size = new System.Drawing.Size(50, 42);
            this.btn_y_n_move.TabIndex = 0;
            this.btn_y_n_move.Text = "↑";
            this.btn_y_n_move.UseVisualStyleBackColor = false;
            this.btn_y_n_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_y_n_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btn_i_p_Left_move
            // 
            this.btn_i_p_Left_move.BackColor = System.Drawing.Color.White;
            this.btn_i_p_Left_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_i_p_Left_move.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_i_p_Left_move.ForeColor = System.Drawing.Color.DarkRed;
            this.btn_i_p_Left_move.Location = new System.Drawing.Point(11, 161);
            this.btn_i_p_Left_move.Name = "btn_i_p_Left_move";
            this.btn_i_p_Left_move.Size = new System.Drawing.Size(31, 42);
            this.btn_i_p_Left_move.TabIndex = 0;
            this.btn_i_p_Left_move.Text = "├";
            this.btn_i_p_Left_move.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_i_p_Left_move.UseVisualStyleBackColor = false;
            this.btn_i_p_Left_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUpToMove);
            // 
            // btn_i_p_move
            // 
            this.btn_i_p_move.BackColor = System.Drawing.Color.White;
            this.btn_i_p_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_i_p_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_i_p_move.ForeColor = System.Drawing.Color.DarkRed;
            this.btn_i_p_move.Location = new System.Drawing.Point(42, 161);
            this.btn_i_p_move.Name = "btn_i_p_move";
            this.btn_i_p_move.Size = new System.Drawing.Size(50, 42);
            this.btn_i_p_move.TabIndex = 0;
            this.btn_i_p_move.Text = "←";
            this.btn_i_p_move.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_i_p_move.UseVisualStyleBackColor = false;
            this.btn_i_p_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_i_p_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btn_x_n_move
            // 
            this.btn_x_n_move.BackColor = System.Drawing.Color.White;
            this.btn_x_n_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_x_n_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_x_n_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_x_n_move.Location = new System.Drawing.Point(10, 62);
            this.btn_x_n_move.Name = "btn_x_n_move";
            this.btn_x_n_move.Size = new System.Drawing.Size(50, 42);
            this.btn_x_n_move.TabIndex = 0;
            this.btn_x_n_move.Text = "←";
            this.btn_x_n_move.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_x_n_move.UseVisualStyleBackColor = false;
            this.btn_x_n_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_x_n_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btn_y_p_move
            // 
            this.btn_y_p_move.BackColor = System.Drawing.Color.White;
            this.btn_y_p_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_y_p_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_y_p_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_y_p_move.Location = new System.Drawing.Point(59, 103);
            this.btn_y_p_move.Name = "btn_y_p_move";
            this.btn_y_p_move.Size = new System.Drawing.Size(50, 42);
            this.btn_y_p_move.TabIndex = 0;
            this.btn_y_p_move.Text = "↓";
            this.btn_y_p_move.UseVisualStyleBackColor = false;
            this.btn_y_p_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_y_p_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btn_i_n_right_move
            // 
            this.btn_i_n_right_move.BackColor = System.Drawing.Color.White;
            this.btn_i_n_right_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_i_n_right_move.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.btn_i_n_right_move.ForeColor = System.Drawing.Color.DarkRed;
            this.btn_i_n_right_move.Location = new System.Drawing.Point(190, 161);
            this.btn_i_n_right_move.Name = "btn_i_n_right_move";
            this.btn_i_n_right_move.Size = new System.Drawing.Size(31, 42);
            this.btn_i_n_right_move.TabIndex = 0;
            this.btn_i_n_right_move.Text = "┤";
            this.btn_i_n_right_move.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_i_n_right_move.UseVisualStyleBackColor = false;
            this.btn_i_n_right_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUpToMove);
            // 
            // btn_i_n_move
            // 
            this.btn_i_n_move.BackColor = System.Drawing.Color.White;
            this.btn_i_n_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_i_n_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_i_n_move.ForeColor = System.Drawing.Color.DarkRed;
            this.btn_i_n_move.Location = new System.Drawing.Point(140, 161);
            this.btn_i_n_move.Name = "btn_i_n_move";
            this.btn_i_n_move.Size = new System.Drawing.Size(50, 42);
            this.btn_i_n_move.TabIndex = 0;
            this.btn_i_n_move.Text = "→";
            this.btn_i_n_move.UseVisualStyleBackColor = false;
            this.btn_i_n_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_i_n_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // btn_x_p_move
            // 
            this.btn_x_p_move.BackColor = System.Drawing.Color.White;
            this.btn_x_p_move.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_x_p_move.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_x_p_move.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_x_p_move.Location = new System.Drawing.Point(108, 62);
            this.btn_x_p_move.Name = "btn_x_p_move";
            this.btn_x_p_move.Size = new System.Drawing.Size(50, 42);
            this.btn_x_p_move.TabIndex = 0;
            this.btn_x_p_move.Text = "→";
            this.btn_x_p_move.UseVisualStyleBackColor = false;
            this.btn_x_p_move.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseDown);
            this.btn_x_p_move.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_move_MouseUp);
            // 
            // txt_z_go
            // 
            this.txt_z_go.BackColor = System.Drawing.Color.White;
            this.txt_z_go.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_z_go.Location = new System.Drawing.Point(129, 218);
            this.txt_z_go.MaxLength = 100;
            this.txt_z_go.Name = "txt_z_go";
            this.txt_z_go.Size = new System.Drawing.Size(60, 19);
            this.txt_z_go.TabIndex = 1;
            this.txt_z_go.Text = "0";
            // 
            // txt_x_go
            // 
            this.txt_x_go.BackColor = System.Drawing.Color.White;
            this.txt_x_go.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_x_go.Location = new System.Drawing.Point(6, 218);
            this.txt_x_go.MaxLength = 100;
            this.txt_x_go.Name = "txt_x_go";
            this.txt_x_go.Size = new System.Drawing.Size(60, 19);
            this.txt_x_go.TabIndex = 1;
            this.txt_x_go.Text = "0";
            // 
            // txt_y_go
            // 
            this.txt_y_go.BackColor = System.Drawing.Color.White;
            this.txt_y_go.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_y_go.Location = new System.Drawing.Point(68, 218);
            this.txt_y_go.MaxLength = 100;
            this.txt_y_go.Name = "txt_y_go";
            this.txt_y_go.Size = new System.Drawing.Size(60, 19);
            this.txt_y_go.TabIndex = 1;
            this.txt_y_go.Text = "0";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // trackBarScale
            // 
            this.trackBarScale.AutoSize = false;
            this.trackBarScale.Location = new System.Drawing.Point(4, 281);
            this.trackBarScale.Maximum = 100;
            this.trackBarScale.Name = "trackBarScale";
            this.trackBarScale.Size = new System.Drawing.Size(215, 25);
            this.trackBarScale.TabIndex = 6;
            this.trackBarScale.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarScale.Scroll += new System.EventHandler(this.trackBarScale_Scroll);
            // 
            // labMoveScale
            // 
            this.labMoveScale.Location = new System.Drawing.Point(213, 281);
            this.labMoveScale.Name = "labMoveScale";
            this.labMoveScale.Size = new System.Drawing.Size(30, 23);
            this.labMoveScale.TabIndex = 7;
            this.labMoveScale.Text = "100";
            this.labMoveScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSelectGoPos
            // 
            this.cbxSelectGoPos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSelectGoPos.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxSelectGoPos.FormattingEnabled = true;
            this.cbxSelectGoPos.Items.AddRange(new object[] {
            "0",
            "100"});
            this.cbxSelectGoPos.Location = new System.Drawing.Point(141, 310);
            this.cbxSelectGoPos.Name = "cbxSelectGoPos";
            this.cbxSelectGoPos.Size = new System.Drawing.Size(94, 22);
            this.cbxSelectGoPos.TabIndex = 8;
            this.cbxSelectGoPos.SelectionChangeCommitted += new System.EventHandler(this.cbxSelectGoPos_SelectionChangeCommitted);
            // 
            // labIGoPos
            // 
            this.labIGoPos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labIGoPos.Location = new System.Drawing.Point(4, 310);
            this.labIGoPos.Name = "labIGoPos";
            this.labIGoPos.Size = new System.Drawing.Size(136, 29);
            this.labIGoPos.TabIndex = 7;
            this.labIGoPos.Text = "变倍镜头回退定位";
            this.labIGoPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMachineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(247, 348);
            this.Controls.Add(this.cbxSelectGoPos);
            this.Controls.Add(this.labIGoPos);
            this.Controls.Add(this.labMoveScale);
            this.Controls.Add(this.trackBarScale);
            this.Controls.Add(this.panelMove);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMachineControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "机床控制";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMachineControl_FormClosing);
            this.Load += new System.EventHandler(this.frmMachineControl_Load);
            this.LocationChanged += new System.EventHandler(this.frmMachineControl_LocationChanged);
            this.panelMove.ResumeLayout(false);
            this.panelMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarScale)).EndInit();
            this.ResumeLayout(false);

        }
        System.Windows.Forms.Panel panelMove;
        System.Windows.Forms.Button btn_z_p_up_move;
        System.Windows.Forms.Button btn_z_p_move;
        System.Windows.Forms.Button btn_z_n_move;
        System.Windows.Forms.Button btnGo;
        System.Windows.Forms.Button btn_y_n_move;
        System.Windows.Forms.Button btn_i_p_Left_move;
        System.Windows.Forms.Button btn_i_p_move;
        System.Windows.Forms.Button btn_x_n_move;
        System.Windows.Forms.Button btn_y_p_move;
        System.Windows.Forms.Button btn_i_n_right_move;
        System.Windows.Forms.Button btn_i_n_move;
        System.Windows.Forms.Button btn_x_p_move;
        System.Windows.Forms.TextBox txt_z_go;
        System.Windows.Forms.TextBox txt_x_go;
        System.Windows.Forms.TextBox txt_y_go;
        System.Windows.Forms.Timer timer;
        System.Windows.Forms.Button btnStop;
        System.Windows.Forms.CheckBox chb_Z;
        System.Windows.Forms.CheckBox chb_Y;
        System.Windows.Forms.CheckBox chb_X;
        System.Windows.Forms.TrackBar trackBarScale;
        System.Windows.Forms.Label labMoveScale;
        System.Windows.Forms.ComboBox cbxSelectGoPos;
        System.Windows.Forms.Label labIGoPos;
    }
}
