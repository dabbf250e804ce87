namespace DorriRia
{
    partial class frmMotorCmdTest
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
            components = new System.ComponentModel.Container();
            this.txt_imd_go_speed = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_change_acc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAccelMove = new System.Windows.Forms.Button();
            this.btnDeclStop = new System.Windows.Forms.Button();
            this.btnAllDeclStop = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt_x_probe_back = new System.Windows.Forms.TextBox();
            this.txt_y_probe_back = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_z_probe_back = new System.Windows.Forms.TextBox();
            this.btn_probe_back_setting = new System.Windows.Forms.Button();
            this.btn_i_accel_close_go = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_chang_speed = new System.Windows.Forms.TextBox();
            this.lab_chang_speed = new System.Windows.Forms.Label();
            this.tak_chang_speed = new System.Windows.Forms.TrackBar();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btn_Chang_Setting = new System.Windows.Forms.Button();
            this.btn_i_imd_open_go = new System.Windows.Forms.Button();
            this.btn_xyz_accel_close_go = new System.Windows.Forms.Button();
            this.btn_xyz_imd_close_go = new System.Windows.Forms.Button();
            this.btn_xyz_imd_open_go = new System.Windows.Forms.Button();
            this.btnAllImdStop = new System.Windows.Forms.Button();
            this.txt_z_g01 = new System.Windows.Forms.TextBox();
            this.txt_i = new System.Windows.Forms.TextBox();
            this.btnImdStop = new System.Windows.Forms.Button();
            this.btnImdMove = new System.Windows.Forms.Button();
            this.txt_move_dcc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_y_g01 = new System.Windows.Forms.TextBox();
            this.txt_move_acc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rad_g03 = new System.Windows.Forms.RadioButton();
            this.rad_g02 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_I_center_point = new System.Windows.Forms.TextBox();
            this.txt_control_plane = new System.Windows.Forms.TextBox();
            this.txt_x_center_point = new System.Windows.Forms.TextBox();
            this.txt_x_end_point = new System.Windows.Forms.TextBox();
            this.btnGoComplete = new System.Windows.Forms.Button();
            this.btn_Go_G02_IJK = new System.Windows.Forms.Button();
            this.btn_G02_R = new System.Windows.Forms.Button();
            this.btn_G02_OA = new System.Windows.Forms.Button();
            this.btn_G02_GO = new System.Windows.Forms.Button();
            this.txt_J_center_point = new System.Windows.Forms.TextBox();
            this.txt_center_angle = new System.Windows.Forms.TextBox();
            this.txt_y_center_point = new System.Windows.Forms.TextBox();
            this.txt_y_end_point = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_R = new System.Windows.Forms.TextBox();
            this.txt_K_center_point = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_z_center_point = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_z_end_point = new System.Windows.Forms.TextBox();
            this.txt_move_speed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_move_axis = new System.Windows.Forms.TextBox();
            this.txt_move_dir = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_x_g01 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chb_open_z_motor_break = new System.Windows.Forms.CheckBox();
            this.timerCmd = new System.Windows.Forms.Timer(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rabTimeMode = new System.Windows.Forms.RadioButton();
            this.rabPrecisionMode = new System.Windows.Forms.RadioButton();
            this.chbJoystickEnable = new System.Windows.Forms.CheckBox();
            this.chb_open_z_motor_decl = new System.Windows.Forms.CheckBox();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tak_chang_speed)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_imd_go_speed
            // 
            this.txt_imd_go_speed.Location = new System.Drawing.Point(65, 133);
            this.txt_imd_go_speed.Name = "txt_imd_go_speed";
            this.txt_imd_go_speed.Size = new System.Drawing.Size(114, 21);
            this.txt_imd_go_speed.TabIndex = 1;
            this.txt_imd_go_speed.Text = "10000";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "Imd Speed";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(44, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "I";
            // 
            // txt_change_acc
            // 
            this.txt_change_acc.Location = new System.Drawing.Point(335, 33);
            this.txt_change_acc.Name = "txt_change_acc";
            this.txt_change_acc.Size = new System.Drawing.Size(104, 21);
            this.txt_change_acc.TabIndex = 1;
            this.txt_change_acc.Text = "150000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Z";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(44, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Y";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "X";
            // 
            // btnAccelMove
            // 
            this.btnAccelMove.Location = new System.Drawing.Point(89, 157);
            this.btnAccelMove.Name = "btnAccelMove";
            this.btnAccelMove.Size = new System.Drawing.Size(81, 38);
            this.btnAccelMove.TabIndex = 2;
            this.btnAccelMove.Text = "Accel  move";
            this.btnAccelMove.UseVisualStyleBackColor = true;
            this.btnAccelMove.Click += new System.EventHandler(this.btnAccelMove_Click);
            // 
            // btnDeclStop
            // 
            this.btnDeclStop.Location = new System.Drawing.Point(94, 201);
            this.btnDeclStop.Name = "btnDeclStop";
            this.btnDeclStop.Size = new System.Drawing.Size(76, 41);
            this.btnDeclStop.TabIndex = 2;
            this.btnDeclStop.Text = "Decl stop";
            this.btnDeclStop.UseVisualStyleBackColor = true;
            this.btnDeclStop.Click += new System.EventHandler(this.btnDeclStop_Click);
            // 
            // btnAllDeclStop
            // 
            this.btnAllDeclStop.Location = new System.Drawing.Point(13, 252);
            this.btnAllDeclStop.Name = "btnAllDeclStop";
            this.btnAllDeclStop.Size = new System.Drawing.Size(156, 49);
            this.btnAllDeclStop.TabIndex = 2;
            this.btnAllDeclStop.Text = "All decl stop";
            this.btnAllDeclStop.UseVisualStyleBackColor = true;
            this.btnAllDeclStop.Click += new System.EventHandler(this.btnAllDeclStop_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt_x_probe_back);
            this.groupBox5.Controls.Add(this.txt_y_probe_back);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.txt_z_probe_back);
            this.groupBox5.Controls.Add(this.btn_probe_back_setting);
            this.groupBox5.Location = new System.Drawing.Point(13, 505);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 65);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Probe rebound position";
            // 
            // txt_x_probe_back
            // 
            this.txt_x_probe_back.Location = new System.Drawing.Point(19, 32);
            this.txt_x_probe_back.Name = "txt_x_probe_back";
            this.txt_x_probe_back.Size = new System.Drawing.Size(86, 21);
            this.txt_x_probe_back.TabIndex = 1;
            this.txt_x_probe_back.Text = "0";
            // 
            // txt_y_probe_back
            // 
            this.txt_y_probe_back.Location = new System.Drawing.Point(129, 31);
            this.txt_y_probe_back.Name = "txt_y_probe_back";
            this.txt_y_probe_back.Size = new System.Drawing.Size(82, 21);
            this.txt_y_probe_back.TabIndex = 1;
            this.txt_y_probe_back.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "X";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(116, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "Y";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(221, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "Z";
            // 
            // txt_z_probe_back
            // 
            this.txt_z_probe_back.Location = new System.Drawing.Point(235, 31);
            this.txt_z_probe_back.Name = "txt_z_probe_back";
            this.txt_z_probe_back.Size = new System.Drawing.Size(79, 21);
            this.txt_z_probe_back.TabIndex = 1;
            this.txt_z_probe_back.Text = "0";
            // 
            // btn_probe_back_setting
            // 
            this.btn_probe_back_setting.Location = new System.Drawing.Point(320, 22);
            this.btn_probe_back_setting.Name = "btn_probe_back_setting";
            this.btn_probe_back_setting.Size = new System.Drawing.Size(82, 33);
            this.btn_probe_back_setting.TabIndex = 2;
            this.btn_probe_back_setting.Text = "Setting";
            this.btn_probe_back_setting.UseVisualStyleBackColor = true;
            this.btn_probe_back_setting.Click += new System.EventHandler(this.btn_probe_back_setting_Click);
            // 
            // btn_i_accel_close_go
            // 
            this.btn_i_accel_close_go.Location = new System.Drawing.Point(6, 323);
            this.btn_i_accel_close_go.Name = "btn_i_accel_close_go";
            this.btn_i_accel_close_go.Size = new System.Drawing.Size(175, 30);
            this.btn_i_accel_close_go.TabIndex = 2;
            this.btn_i_accel_close_go.Text = "I  Accel Close  Go";
            this.btn_i_accel_close_go.UseVisualStyleBackColor = true;
            this.btn_i_accel_close_go.Click += new System.EventHandler(this.btn_i_accel_close_go_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_chang_speed);
            this.groupBox4.Controls.Add(this.txt_change_acc);
            this.groupBox4.Controls.Add(this.lab_chang_speed);
            this.groupBox4.Controls.Add(this.tak_chang_speed);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.btn_Chang_Setting);
            this.groupBox4.Location = new System.Drawing.Point(12, 380);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(640, 110);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Continuous motion transmission";
            // 
            // txt_chang_speed
            // 
            this.txt_chang_speed.Location = new System.Drawing.Point(151, 34);
            this.txt_chang_speed.Name = "txt_chang_speed";
            this.txt_chang_speed.Size = new System.Drawing.Size(100, 21);
            this.txt_chang_speed.TabIndex = 1;
            this.txt_chang_speed.Text = "100000";
            // 
            // lab_chang_speed
            // 
            this.lab_chang_speed.Location = new System.Drawing.Point(553, 60);
            this.lab_chang_speed.Name = "lab_chang_speed";
            this.lab_chang_speed.Size = new System.Drawing.Size(70, 25);
            this.lab_chang_speed.TabIndex = 10;
            this.lab_chang_speed.Text = "0";
            this.lab_chang_speed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tak_chang_speed
            // 
            this.tak_chang_speed.Location = new System.Drawing.Point(4, 63);
            this.tak_chang_speed.Maximum = 100000;
            this.tak_chang_speed.Name = "tak_chang_speed";
            this.tak_chang_speed.Size = new System.Drawing.Size(539, 45);
            this.tak_chang_speed.TabIndex = 9;
            this.tak_chang_speed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tak_chang_speed.Scroll += new System.EventHandler(this.tak_chang_speed_Scroll);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(68, 38);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "Target speed";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(306, 35);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "Acc";
            // 
            // btn_Chang_Setting
            // 
            this.btn_Chang_Setting.Location = new System.Drawing.Point(544, 22);
            this.btn_Chang_Setting.Name = "btn_Chang_Setting";
            this.btn_Chang_Setting.Size = new System.Drawing.Size(82, 33);
            this.btn_Chang_Setting.TabIndex = 2;
            this.btn_Chang_Setting.Text = "Setting";
            this.btn_Chang_Setting.UseVisualStyleBackColor = true;
            this.btn_Chang_Setting.Click += new System.EventHandler(this.btn_Chang_Setting_Click);
            // 
            // btn_i_imd_open_go
            // 
            this.btn_i_imd_open_go.Location = new System.Drawing.Point(6, 287);
            this.btn_i_imd_open_go.Name = "btn_i_imd_open_go";
            this.btn_i_imd_open_go.Size = new System.Drawing.Size(175, 30);
            this.btn_i_imd_open_go.TabIndex = 2;
            this.btn_i_imd_open_go.Text = "I  Imd Open  Go";
            this.btn_i_imd_open_go.UseVisualStyleBackColor = true;
            this.btn_i_imd_open_go.Click += new System.EventHandler(this.btn_i_imd_open_go_Click);
            // 
            // btn_xyz_accel_close_go
            // 
            this.btn_xyz_accel_close_go.Location = new System.Drawing.Point(6, 236);
            this.btn_xyz_accel_close_go.Name = "btn_xyz_accel_close_go";
            this.btn_xyz_accel_close_go.Size = new System.Drawing.Size(175, 30);
            this.btn_xyz_accel_close_go.TabIndex = 2;
            this.btn_xyz_accel_close_go.Text = "XYZ  Accel Close  Go";
            this.btn_xyz_accel_close_go.UseVisualStyleBackColor = true;
            this.btn_xyz_accel_close_go.Click += new System.EventHandler(this.btn_xyz_accel_close_go_Click);
            // 
            // btn_xyz_imd_close_go
            // 
            this.btn_xyz_imd_close_go.Location = new System.Drawing.Point(4, 194);
            this.btn_xyz_imd_close_go.Name = "btn_xyz_imd_close_go";
            this.btn_xyz_imd_close_go.Size = new System.Drawing.Size(175, 30);
            this.btn_xyz_imd_close_go.TabIndex = 2;
            this.btn_xyz_imd_close_go.Text = "XYZ  Imd  Close  Go";
            this.btn_xyz_imd_close_go.UseVisualStyleBackColor = true;
            this.btn_xyz_imd_close_go.Click += new System.EventHandler(this.btn_xyz_imd_close_go_Click);
            // 
            // btn_xyz_imd_open_go
            // 
            this.btn_xyz_imd_open_go.Location = new System.Drawing.Point(6, 158);
            this.btn_xyz_imd_open_go.Name = "btn_xyz_imd_open_go";
            this.btn_xyz_imd_open_go.Size = new System.Drawing.Size(175, 30);
            this.btn_xyz_imd_open_go.TabIndex = 2;
            this.btn_xyz_imd_open_go.Text = "XYZ  Imd  Open Go";
            this.btn_xyz_imd_open_go.UseVisualStyleBackColor = true;
            this.btn_xyz_imd_open_go.Click += new System.EventHandler(this.btn_xyz_imd_open_go_Click);
            // 
            // btnAllImdStop
            // 
            this.btnAllImdStop.Location = new System.Drawing.Point(14, 306);
            this.btnAllImdStop.Name = "btnAllImdStop";
            this.btnAllImdStop.Size = new System.Drawing.Size(155, 49);
            this.btnAllImdStop.TabIndex = 2;
            this.btnAllImdStop.Text = "All Imd stop";
            this.btnAllImdStop.UseVisualStyleBackColor = true;
            this.btnAllImdStop.Click += new System.EventHandler(this.btnAllImdStop_Click);
            // 
            // txt_z_g01
            // 
            this.txt_z_g01.Location = new System.Drawing.Point(65, 79);
            this.txt_z_g01.Name = "txt_z_g01";
            this.txt_z_g01.Size = new System.Drawing.Size(114, 21);
            this.txt_z_g01.TabIndex = 1;
            this.txt_z_g01.Text = "0";
            // 
            // txt_i
            // 
            this.txt_i.Location = new System.Drawing.Point(65, 106);
            this.txt_i.Name = "txt_i";
            this.txt_i.Size = new System.Drawing.Size(114, 21);
            this.txt_i.TabIndex = 1;
            this.txt_i.Text = "0";
            // 
            // btnImdStop
            // 
            this.btnImdStop.Location = new System.Drawing.Point(13, 201);
            this.btnImdStop.Name = "btnImdStop";
            this.btnImdStop.Size = new System.Drawing.Size(75, 41);
            this.btnImdStop.TabIndex = 2;
            this.btnImdStop.Text = "Imd stop";
            this.btnImdStop.UseVisualStyleBackColor = true;
            this.btnImdStop.Click += new System.EventHandler(this.btnImdStop_Click);
            // 
            // btnImdMove
            // 
            this.btnImdMove.Location = new System.Drawing.Point(12, 157);
            this.btnImdMove.Name = "btnImdMove";
            this.btnImdMove.Size = new System.Drawing.Size(77, 38);
            this.btnImdMove.TabIndex = 2;
            this.btnImdMove.Text = "Imd   move";
            this.btnImdMove.UseVisualStyleBackColor = true;
            this.btnImdMove.Click += new System.EventHandler(this.btnImdMove_Click);
            // 
            // txt_move_dcc
            // 
            this.txt_move_dcc.Location = new System.Drawing.Point(51, 132);
            this.txt_move_dcc.Name = "txt_move_dcc";
            this.txt_move_dcc.Size = new System.Drawing.Size(108, 21);
            this.txt_move_dcc.TabIndex = 1;
            this.txt_move_dcc.Text = "50000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Dcc";
            // 
            // txt_y_g01
            // 
            this.txt_y_g01.Location = new System.Drawing.Point(65, 52);
            this.txt_y_g01.Name = "txt_y_g01";
            this.txt_y_g01.Size = new System.Drawing.Size(114, 21);
            this.txt_y_g01.TabIndex = 1;
            this.txt_y_g01.Text = "0";
            // 
            // txt_move_acc
            // 
            this.txt_move_acc.Location = new System.Drawing.Point(51, 105);
            this.txt_move_acc.Name = "txt_move_acc";
            this.txt_move_acc.Size = new System.Drawing.Size(108, 21);
            this.txt_move_acc.TabIndex = 1;
            this.txt_move_acc.Text = "50000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Acc";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rad_g03);
            this.groupBox3.Controls.Add(this.rad_g02);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txt_I_center_point);
            this.groupBox3.Controls.Add(this.txt_control_plane);
            this.groupBox3.Controls.Add(this.txt_x_center_point);
            this.groupBox3.Controls.Add(this.txt_x_end_point);
            this.groupBox3.Controls.Add(this.btnGoComplete);
            this.groupBox3.Controls.Add(this.btn_Go_G02_IJK);
            this.groupBox3.Controls.Add(this.btn_G02_R);
            this.groupBox3.Controls.Add(this.btn_G02_OA);
            this.groupBox3.Controls.Add(this.btn_G02_GO);
            this.groupBox3.Controls.Add(this.txt_J_center_point);
            this.groupBox3.Controls.Add(this.txt_center_angle);
            this.groupBox3.Controls.Add(this.txt_y_center_point);
            this.groupBox3.Controls.Add(this.txt_y_end_point);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txt_R);
            this.groupBox3.Controls.Add(this.txt_K_center_point);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txt_z_center_point);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txt_z_end_point);
            this.groupBox3.Location = new System.Drawing.Point(407, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(362, 362);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Circular interpolation positioning";
            // 
            // rad_g03
            // 
            this.rad_g03.AutoSize = true;
            this.rad_g03.Location = new System.Drawing.Point(138, 272);
            this.rad_g03.Name = "rad_g03";
            this.rad_g03.Size = new System.Drawing.Size(41, 16);
            this.rad_g03.TabIndex = 7;
            this.rad_g03.Text = "G03";
            this.rad_g03.UseVisualStyleBackColor = true;
            // 
            // rad_g02
            // 
            this.rad_g02.AutoSize = true;
            this.rad_g02.Checked = true;
            this.rad_g02.Location = new System.Drawing.Point(46, 272);
            this.rad_g02.Name = "rad_g02";
            this.rad_g02.Size = new System.Drawing.Size(47, 16);
            this.rad_g02.TabIndex = 7;
            this.rad_g02.TabStop = true;
            this.rad_g02.Text = "G02 ";
            this.rad_g02.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 138);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 6;
            this.label17.Text = "Center point";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(29, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "End point";
            // 
            // txt_I_center_point
            // 
            this.txt_I_center_point.Location = new System.Drawing.Point(239, 109);
            this.txt_I_center_point.Name = "txt_I_center_point";
            this.txt_I_center_point.Size = new System.Drawing.Size(103, 21);
            this.txt_I_center_point.TabIndex = 1;
            this.txt_I_center_point.Text = "0";
            // 
            // txt_control_plane
            // 
            this.txt_control_plane.Location = new System.Drawing.Point(107, 189);
            this.txt_control_plane.Name = "txt_control_plane";
            this.txt_control_plane.Size = new System.Drawing.Size(105, 21);
            this.txt_control_plane.TabIndex = 1;
            this.txt_control_plane.Text = "1";
            // 
            // txt_x_center_point
            // 
            this.txt_x_center_point.Location = new System.Drawing.Point(109, 109);
            this.txt_x_center_point.Name = "txt_x_center_point";
            this.txt_x_center_point.Size = new System.Drawing.Size(103, 21);
            this.txt_x_center_point.TabIndex = 1;
            this.txt_x_center_point.Text = "0";
            // 
            // txt_x_end_point
            // 
            this.txt_x_end_point.Location = new System.Drawing.Point(111, 26);
            this.txt_x_end_point.Name = "txt_x_end_point";
            this.txt_x_end_point.Size = new System.Drawing.Size(101, 21);
            this.txt_x_end_point.TabIndex = 1;
            this.txt_x_end_point.Text = "0";
            // 
            // btnGoComplete
            // 
            this.btnGoComplete.Location = new System.Drawing.Point(230, 306);
            this.btnGoComplete.Name = "btnGoComplete";
            this.btnGoComplete.Size = new System.Drawing.Size(114, 45);
            this.btnGoComplete.TabIndex = 2;
            this.btnGoComplete.Text = "Go  Complete";
            this.btnGoComplete.UseVisualStyleBackColor = true;
            this.btnGoComplete.Click += new System.EventHandler(this.btn_G02_Complete_Click);
            // 
            // btn_Go_G02_IJK
            // 
            this.btn_Go_G02_IJK.Location = new System.Drawing.Point(230, 188);
            this.btn_Go_G02_IJK.Name = "btn_Go_G02_IJK";
            this.btn_Go_G02_IJK.Size = new System.Drawing.Size(112, 35);
            this.btn_Go_G02_IJK.TabIndex = 2;
            this.btn_Go_G02_IJK.Text = "Go IJK";
            this.btn_Go_G02_IJK.UseVisualStyleBackColor = true;
            this.btn_Go_G02_IJK.Click += new System.EventHandler(this.btn_Go_G02_IJK_Click);
            // 
            // btn_G02_R
            // 
            this.btn_G02_R.Location = new System.Drawing.Point(143, 305);
            this.btn_G02_R.Name = "btn_G02_R";
            this.btn_G02_R.Size = new System.Drawing.Size(68, 46);
            this.btn_G02_R.TabIndex = 2;
            this.btn_G02_R.Text = "Go R";
            this.btn_G02_R.UseVisualStyleBackColor = true;
            this.btn_G02_R.Click += new System.EventHandler(this.btn_G02_R_Click);
            // 
            // btn_G02_OA
            // 
            this.btn_G02_OA.Location = new System.Drawing.Point(69, 305);
            this.btn_G02_OA.Name = "btn_G02_OA";
            this.btn_G02_OA.Size = new System.Drawing.Size(67, 46);
            this.btn_G02_OA.TabIndex = 2;
            this.btn_G02_OA.Text = "Go  OA";
            this.btn_G02_OA.UseVisualStyleBackColor = true;
            this.btn_G02_OA.Click += new System.EventHandler(this.btn_G02_OA_Click);
            // 
            // btn_G02_GO
            // 
            this.btn_G02_GO.Location = new System.Drawing.Point(6, 305);
            this.btn_G02_GO.Name = "btn_G02_GO";
            this.btn_G02_GO.Size = new System.Drawing.Size(64, 46);
            this.btn_G02_GO.TabIndex = 2;
            this.btn_G02_GO.Text = "Go";
            this.btn_G02_GO.UseVisualStyleBackColor = true;
            this.btn_G02_GO.Click += new System.EventHandler(this.btn_G02_GO_Click);
            // 
            // txt_J_center_point
            // 
            this.txt_J_center_point.Location = new System.Drawing.Point(239, 135);
            this.txt_J_center_point.Name = "txt_J_center_point";
            this.txt_J_center_point.Size = new System.Drawing.Size(103, 21);
            this.txt_J_center_point.TabIndex = 1;
            this.txt_J_center_point.Text = "0";
            // 
            // txt_center_angle
            // 
            this.txt_center_angle.Location = new System.Drawing.Point(107, 215);
            this.txt_center_angle.Name = "txt_center_angle";
            this.txt_center_angle.Size = new System.Drawing.Size(105, 21);
            this.txt_center_angle.TabIndex = 1;
            this.txt_center_angle.Text = "360";
            // 
            // txt_y_center_point
            // 
            this.txt_y_center_point.Location = new System.Drawing.Point(109, 135);
            this.txt_y_center_point.Name = "txt_y_center_point";
            this.txt_y_center_point.Size = new System.Drawing.Size(103, 21);
            this.txt_y_center_point.TabIndex = 1;
            this.txt_y_center_point.Text = "0";
            // 
            // txt_y_end_point
            // 
            this.txt_y_end_point.Location = new System.Drawing.Point(111, 52);
            this.txt_y_end_point.Name = "txt_y_end_point";
            this.txt_y_end_point.Size = new System.Drawing.Size(101, 21);
            this.txt_y_end_point.TabIndex = 1;
            this.txt_y_end_point.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(228, 114);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "I";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 193);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "Control plane";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(98, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "X";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 220);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "Center angle";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(99, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "X";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(228, 138);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "J";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(93, 245);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "R";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(228, 165);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "K";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(98, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "Y";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(98, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "Z";
            // 
            // txt_R
            // 
            this.txt_R.Location = new System.Drawing.Point(108, 242);
            this.txt_R.Name = "txt_R";
            this.txt_R.Size = new System.Drawing.Size(104, 21);
            this.txt_R.TabIndex = 1;
            this.txt_R.Text = "0";
            // 
            // txt_K_center_point
            // 
            this.txt_K_center_point.Location = new System.Drawing.Point(239, 162);
            this.txt_K_center_point.Name = "txt_K_center_point";
            this.txt_K_center_point.Size = new System.Drawing.Size(103, 21);
            this.txt_K_center_point.TabIndex = 1;
            this.txt_K_center_point.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(99, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "Y";
            // 
            // txt_z_center_point
            // 
            this.txt_z_center_point.Location = new System.Drawing.Point(109, 162);
            this.txt_z_center_point.Name = "txt_z_center_point";
            this.txt_z_center_point.Size = new System.Drawing.Size(103, 21);
            this.txt_z_center_point.TabIndex = 1;
            this.txt_z_center_point.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(99, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "Z";
            // 
            // txt_z_end_point
            // 
            this.txt_z_end_point.Location = new System.Drawing.Point(111, 79);
            this.txt_z_end_point.Name = "txt_z_end_point";
            this.txt_z_end_point.Size = new System.Drawing.Size(101, 21);
            this.txt_z_end_point.TabIndex = 1;
            this.txt_z_end_point.Text = "0";
            // 
            // txt_move_speed
            // 
            this.txt_move_speed.Location = new System.Drawing.Point(51, 78);
            this.txt_move_speed.Name = "txt_move_speed";
            this.txt_move_speed.Size = new System.Drawing.Size(108, 21);
            this.txt_move_speed.TabIndex = 1;
            this.txt_move_speed.Text = "20000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Speed";
            // 
            // txt_move_axis
            // 
            this.txt_move_axis.Location = new System.Drawing.Point(51, 25);
            this.txt_move_axis.Name = "txt_move_axis";
            this.txt_move_axis.Size = new System.Drawing.Size(108, 21);
            this.txt_move_axis.TabIndex = 1;
            this.txt_move_axis.Text = "0";
            // 
            // txt_move_dir
            // 
            this.txt_move_dir.Location = new System.Drawing.Point(51, 51);
            this.txt_move_dir.Name = "txt_move_dir";
            this.txt_move_dir.Size = new System.Drawing.Size(108, 21);
            this.txt_move_dir.TabIndex = 1;
            this.txt_move_dir.Text = "1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(22, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "Axis";
            // 
            // txt_x_g01
            // 
            this.txt_x_g01.Location = new System.Drawing.Point(65, 26);
            this.txt_x_g01.Name = "txt_x_g01";
            this.txt_x_g01.Size = new System.Drawing.Size(114, 21);
            this.txt_x_g01.TabIndex = 1;
            this.txt_x_g01.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_x_g01);
            this.groupBox2.Controls.Add(this.txt_y_g01);
            this.groupBox2.Controls.Add(this.btn_i_accel_close_go);
            this.groupBox2.Controls.Add(this.btn_i_imd_open_go);
            this.groupBox2.Controls.Add(this.btn_xyz_accel_close_go);
            this.groupBox2.Controls.Add(this.btn_xyz_imd_close_go);
            this.groupBox2.Controls.Add(this.btn_xyz_imd_open_go);
            this.groupBox2.Controls.Add(this.txt_z_g01);
            this.groupBox2.Controls.Add(this.txt_i);
            this.groupBox2.Controls.Add(this.txt_imd_go_speed);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(206, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(195, 362);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Linear interpolation location";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dir";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAccelMove);
            this.groupBox1.Controls.Add(this.btnDeclStop);
            this.groupBox1.Controls.Add(this.btnAllImdStop);
            this.groupBox1.Controls.Add(this.btnAllDeclStop);
            this.groupBox1.Controls.Add(this.btnImdStop);
            this.groupBox1.Controls.Add(this.btnImdMove);
            this.groupBox1.Controls.Add(this.txt_move_dcc);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_move_acc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_move_speed);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_move_axis);
            this.groupBox1.Controls.Add(this.txt_move_dir);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(188, 362);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Single axis open loop motion";
            // 
            // chb_open_z_motor_break
            // 
            this.chb_open_z_motor_break.AutoSize = true;
            this.chb_open_z_motor_break.Checked = true;
            this.chb_open_z_motor_break.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_open_z_motor_break.Location = new System.Drawing.Point(453, 523);
            this.chb_open_z_motor_break.Name = "chb_open_z_motor_break";
            this.chb_open_z_motor_break.Size = new System.Drawing.Size(156, 16);
            this.chb_open_z_motor_break.TabIndex = 27;
            this.chb_open_z_motor_break.Text = "Open the Z axis  brake";
            this.chb_open_z_motor_break.UseVisualStyleBackColor = true;
            this.chb_open_z_motor_break.Click += new System.EventHandler(this.chb_open_z_motor_break_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rabTimeMode);
            this.groupBox7.Controls.Add(this.rabPrecisionMode);
            this.groupBox7.Location = new System.Drawing.Point(646, 499);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(161, 89);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "定位模式";
            // 
            // rabTimeMode
            // 
            this.rabTimeMode.AutoSize = true;
            this.rabTimeMode.Location = new System.Drawing.Point(35, 60);
            this.rabTimeMode.Name = "rabTimeMode";
            this.rabTimeMode.Size = new System.Drawing.Size(77, 16);
            this.rabTimeMode.TabIndex = 29;
            this.rabTimeMode.TabStop = true;
            this.rabTimeMode.Text = "时间模式 ";
            this.rabTimeMode.UseVisualStyleBackColor = true;
            this.rabTimeMode.Click += new System.EventHandler(this.rabPrecisionMode_Click);
            // 
            // rabPrecisionMode
            // 
            this.rabPrecisionMode.AutoSize = true;
            this.rabPrecisionMode.Location = new System.Drawing.Point(34, 30);
            this.rabPrecisionMode.Name = "rabPrecisionMode";
            this.rabPrecisionMode.Size = new System.Drawing.Size(71, 16);
            this.rabPrecisionMode.TabIndex = 29;
            this.rabPrecisionMode.TabStop = true;
            this.rabPrecisionMode.Text = "精度模式";
            this.rabPrecisionMode.UseVisualStyleBackColor = true;
            this.rabPrecisionMode.Click += new System.EventHandler(this.rabPrecisionMode_Click);
            // 
            // chbJoystickEnable
            // 
            this.chbJoystickEnable.AutoSize = true;
            this.chbJoystickEnable.Location = new System.Drawing.Point(668, 419);
            this.chbJoystickEnable.Name = "chbJoystickEnable";
            this.chbJoystickEnable.Size = new System.Drawing.Size(114, 16);
            this.chbJoystickEnable.TabIndex = 32;
            this.chbJoystickEnable.Text = "Joystick Enable";
            this.chbJoystickEnable.UseVisualStyleBackColor = true;
            this.chbJoystickEnable.Click += new System.EventHandler(this.chbJoystickEnable_Click);
            // 
            // chb_open_z_motor_decl
            // 
            this.chb_open_z_motor_decl.AutoSize = true;
            this.chb_open_z_motor_decl.Checked = true;
            this.chb_open_z_motor_decl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_open_z_motor_decl.Location = new System.Drawing.Point(453, 554);
            this.chb_open_z_motor_decl.Name = "chb_open_z_motor_decl";
            this.chb_open_z_motor_decl.Size = new System.Drawing.Size(150, 16);
            this.chb_open_z_motor_decl.TabIndex = 27;
            this.chb_open_z_motor_decl.Text = "Open the Z axis  decl";
            this.chb_open_z_motor_decl.UseVisualStyleBackColor = true;
            this.chb_open_z_motor_decl.Click += new System.EventHandler(this.chb_open_z_motor_decl_Click);
            // 
            // frmMotorCmdTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 595);
            this.Controls.Add(this.chbJoystickEnable);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chb_open_z_motor_decl);
            this.Controls.Add(this.chb_open_z_motor_break);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMotorCmdTest";
            this.Text = "frmMotorCmdTest";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMotorCmdTest_FormClosing);
            this.Load += new System.EventHandler(this.frmMotorCmdTest_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tak_chang_speed)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_imd_go_speed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_change_acc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAccelMove;
        private System.Windows.Forms.Button btnDeclStop;
        private System.Windows.Forms.Button btnAllDeclStop;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txt_x_probe_back;
        private System.Windows.Forms.TextBox txt_y_probe_back;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txt_z_probe_back;
        private System.Windows.Forms.Button btn_probe_back_setting;
        private System.Windows.Forms.Button btn_i_accel_close_go;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txt_chang_speed;
        private System.Windows.Forms.Label lab_chang_speed;
        private System.Windows.Forms.TrackBar tak_chang_speed;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btn_Chang_Setting;
        private System.Windows.Forms.Button btn_i_imd_open_go;
        private System.Windows.Forms.Button btn_xyz_accel_close_go;
        private System.Windows.Forms.Button btn_xyz_imd_close_go;
        private System.Windows.Forms.Button btn_xyz_imd_open_go;
        private System.Windows.Forms.Button btnAllImdStop;
        private System.Windows.Forms.TextBox txt_z_g01;
        private System.Windows.Forms.TextBox txt_i;
        private System.Windows.Forms.Button btnImdStop;
        private System.Windows.Forms.Button btnImdMove;
        private System.Windows.Forms.TextBox txt_move_dcc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_y_g01;
        private System.Windows.Forms.TextBox txt_move_acc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rad_g03;
        private System.Windows.Forms.RadioButton rad_g02;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_control_plane;
        private System.Windows.Forms.TextBox txt_x_center_point;
        private System.Windows.Forms.TextBox txt_x_end_point;
        private System.Windows.Forms.Button btn_G02_R;
        private System.Windows.Forms.Button btn_G02_OA;
        private System.Windows.Forms.Button btn_G02_GO;
        private System.Windows.Forms.TextBox txt_center_angle;
        private System.Windows.Forms.TextBox txt_y_center_point;
        private System.Windows.Forms.TextBox txt_y_end_point;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_R;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_z_center_point;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_z_end_point;
        private System.Windows.Forms.TextBox txt_move_speed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_move_axis;
        private System.Windows.Forms.TextBox txt_move_dir;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_x_g01;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chb_open_z_motor_break;
        private System.Windows.Forms.Timer timerCmd;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rabTimeMode;
        private System.Windows.Forms.RadioButton rabPrecisionMode;
        private System.Windows.Forms.TextBox txt_I_center_point;
        private System.Windows.Forms.Button btnGoComplete;
        private System.Windows.Forms.Button btn_Go_G02_IJK;
        private System.Windows.Forms.TextBox txt_J_center_point;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txt_K_center_point;
        private System.Windows.Forms.CheckBox chbJoystickEnable;
        private System.Windows.Forms.CheckBox chb_open_z_motor_decl;
    }
}
