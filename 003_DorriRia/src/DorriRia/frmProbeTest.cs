/*
 * Provides a small always-on-top test form that drives the machine's motors back and forth for
 * probe testing. It offers two modes: repeated single-axis moves, or repeated three-axis G01 moves
 * to a fixed point. The button handler checks and clamps the user input, stores it in fields, sets
 * probe_step and starts the timer. From then on, timer_Tick runs a four-state loop that issues a
 * move and then waits until all axes report done. Closing the form stops the motors and restores
 * the go speeds from MachinePar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
	public class frmProbeTest : Form
	{
		private int m_move_speed;

		/// <summary>
		/// Holds the direction per axis, with indices 0 to 2 for X, Y and Z, each -1, 0 or 1; 0
		/// means the axis is not moved.
		/// </summary>
		private int[] m_move_dir = new int[4];

		/// <summary>
		/// Holds the timer state: 0 is idle, 1 and 2 loop the single-axis move, 3 and 4 loop the
		/// three-axis move.
		/// </summary>
		private int probe_step;

		/// <summary>
		/// Holds the target of the three-axis move, fixed when the button is pressed and reused on
		/// every cycle.
		/// </summary>
		private double x_pos;

		private double y_pos;

		private double z_pos;

		private ControlDevice g_Device;

		private ILineScale g_LineScale;

		private IMotor g_Motor;

		private IMotorLine g_MotorG01;

		private MachinePar g_ConPar;

		private ILamp g_Light;

		private SdkGUI g_SdkGUI;

		private static frmProbeTest _Instance;

		private string[] strLangArray = new string[100];

		private IContainer components;

		private Label labSpeed;

		private TextBox txtSpeed;

		private CheckBox chb_x_move;

		private CheckBox chb_y_move;

		private CheckBox chb_z_move;

		private TextBox txt_x_move_dir;

		private TextBox txt_y_move_dir;

		private TextBox txt_z_move_dir;

		private Label labDir;

		private Button btnOneAxisMove;

		private CheckBox chb_x_go;

		private TextBox txt_x_go_pos;

		private TextBox txt_y_go_pos;

		private CheckBox chb_y_go;

		private TextBox txt_z_go_pos;

		private CheckBox chb_z_go;

		private Button btnThreeAxisGo;

		private Button btnEnd;

		private Timer timer;

		/// <summary>
		/// Creates the form lazily on first access; FormClosing clears _Instance so the next access
		/// builds a fresh form.
		/// </summary>
		public static frmProbeTest Instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = new frmProbeTest();
				}
				return _Instance;
			}
		}

		private frmProbeTest()
		{
			this.InitializeComponent();
		}

		private void frmProbeTest_Load(object sender, EventArgs e)
		{
			this.g_Device = ControlDevice.Instance;
			this.g_LineScale = this.g_Device.g_LineScale;
			this.g_Motor = this.g_Device.g_Motor;
			this.g_MotorG01 = this.g_Device.g_MotorLine;
			this.g_ConPar = MachinePar.Instance;
			this.g_Light = this.g_Device.g_Lamp;
			this.g_SdkGUI = SdkGUI.Instance;
			this.txtSpeed.Text = "30000";
			this.chb_x_move.Checked = false;
			this.chb_y_move.Checked = false;
			this.chb_z_move.Checked = false;
			this.txt_x_move_dir.Text = "1";
			this.txt_y_move_dir.Text = "1";
			this.txt_z_move_dir.Text = "-1";
			this.chb_x_go.Checked = true;
			this.chb_y_go.Checked = true;
			this.chb_z_go.Checked = false;
			// Starts the go targets at the current position from real_data, with five decimals, so
			// the default move keeps the machine where it is.
			this.txt_x_go_pos.Text = $"{this.g_Device.real_data[0],1:F5}";
			this.txt_y_go_pos.Text = $"{this.g_Device.real_data[1],1:F5}";
			this.txt_z_go_pos.Text = $"{this.g_Device.real_data[2],1:F5}";
			this.LanguageGUI();
		}

		private void frmProbeTest_FormClosing(object sender, FormClosingEventArgs e)
		{
			frmProbeTest._Instance = null;
			this.probe_step = 0;
			// Stops all axes with deceleration first, then restores the go speeds, because the
			// three-axis mode replaced them with the user's speed.
			this.g_Motor.Motor_All_Decel_Stop(800000);
			this.g_MotorG01.Machine_Go_Speed(this.g_ConPar.par.xy_go_speed, this.g_ConPar.par.z_go_speed, this.g_ConPar.par.xyz_go_acc, this.g_ConPar.par.xyz_go_dcc, this.g_ConPar.par.xyz_go_kp, this.g_ConPar.par.xyz_go_td);
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			switch (this.probe_step)
			{
			case 1:
				if (this.m_move_dir[0] != 0)
				{
					// Only the first nonzero axis, checked in the order X, Y, Z, is moved. The
					// fourth argument is four times the speed, so the default 30000 passes 120000.
					this.g_Motor.Motor_Axis_AMove(0, this.m_move_dir[0], this.m_move_speed, this.m_move_speed * 4);
				}
				else if (this.m_move_dir[1] != 0)
				{
					this.g_Motor.Motor_Axis_AMove(1, this.m_move_dir[1], this.m_move_speed, this.m_move_speed * 4);
				}
				else if (this.m_move_dir[2] != 0)
				{
					this.g_Motor.Motor_Axis_AMove(2, this.m_move_dir[2], this.m_move_speed, this.m_move_speed * 4);
				}
				this.probe_step = 2;
				break;
			case 2:
				// Moves to the next state only when all three axes return 1, so the move repeats
				// each time the motion ends. With no axis selected, no move is issued, and the
				// states simply alternate.
				if (this.g_Motor.Motor_Axis_Check_Done(0) == 1 && this.g_Motor.Motor_Axis_Check_Done(1) == 1 && this.g_Motor.Motor_Axis_Check_Done(2) == 1)
				{
					this.probe_step = 1;
				}
				break;
			case 3:
				this.g_MotorG01.G01_Closed_Cycle(this.x_pos, this.y_pos, this.z_pos, IsPrecisionMode: false);
				this.probe_step = 4;
				break;
			case 4:
				if (this.g_Motor.Motor_Axis_Check_Done(0) == 1 && this.g_Motor.Motor_Axis_Check_Done(1) == 1 && this.g_Motor.Motor_Axis_Check_Done(2) == 1)
				{
					this.probe_step = 3;
				}
				break;
			}
		}

		private void btn_Click(object sender, EventArgs e)
		{
			if (sender == this.btnOneAxisMove)
			{
				// Disables every control on the form and then enables only btnEnd, so the settings
				// cannot change while the loop runs.
				foreach (Control control in base.Controls)
				{
					control.Enabled = false;
				}
				this.btnEnd.Enabled = true;
				int num = int.Parse(this.txtSpeed.Text);
				int num2 = int.Parse(this.txt_x_move_dir.Text);
				int num3 = int.Parse(this.txt_y_move_dir.Text);
				int num4 = int.Parse(this.txt_z_move_dir.Text);
				bool @checked = this.chb_x_move.Checked;
				bool checked2 = this.chb_y_move.Checked;
				bool checked3 = this.chb_z_move.Checked;
				// Clamps the speed to 200 through 100000, so an entry of 50 becomes 200. Each
				// direction is clamped to -1 through 1, so an entry of 5 becomes 1.
				if (num < 200)
				{
					num = 200;
				}
				else if (num > 100000)
				{
					num = 100000;
				}
				if (num2 < -1)
				{
					num2 = -1;
				}
				else if (num2 > 1)
				{
					num2 = 1;
				}
				if (num3 < -1)
				{
					num3 = -1;
				}
				else if (num3 > 1)
				{
					num3 = 1;
				}
				if (num4 < -1)
				{
					num4 = -1;
				}
				else if (num4 > 1)
				{
					num4 = 1;
				}
				this.m_move_dir[0] = (@checked ? num2 : 0);
				this.m_move_dir[1] = (checked2 ? num3 : 0);
				this.m_move_dir[2] = (checked3 ? num4 : 0);
				this.m_move_speed = num;
				// Writes the clamped values back to the text boxes, so the form shows what is
				// actually used.
				this.txt_x_move_dir.Text = num2.ToString();
				this.txt_y_move_dir.Text = num3.ToString();
				this.txt_z_move_dir.Text = num4.ToString();
				this.txtSpeed.Text = num.ToString();
				// Stops all motors before the loop starts, so state 2 does not wait on motion that
				// was already running.
				this.g_Motor.Motor_All_Stop();
				this.probe_step = 1;
				this.timer.Enabled = true;
			}
			else
			{
				if (sender == this.btnThreeAxisGo)
				{
					foreach (Control control2 in base.Controls)
					{
						control2.Enabled = false;
					}
					this.btnEnd.Enabled = true;
					double[] array = this.g_Device.real_data;
					int num5 = int.Parse(this.txtSpeed.Text);
					double num6 = double.Parse(this.txt_x_go_pos.Text);
					double num7 = double.Parse(this.txt_y_go_pos.Text);
					double num8 = double.Parse(this.txt_z_go_pos.Text);
					bool checked4 = this.chb_x_go.Checked;
					bool checked5 = this.chb_y_go.Checked;
					bool checked6 = this.chb_z_go.Checked;
					// An unchecked axis takes its current real_data value, so that axis stays
					// where it is during the G01 move.
					this.x_pos = (checked4 ? num6 : array[0]);
					this.y_pos = (checked5 ? num7 : array[1]);
					this.z_pos = (checked6 ? num8 : array[2]);
					if (num5 < 200)
					{
						num5 = 200;
					}
					else if (num5 > 100000)
					{
						num5 = 100000;
					}
					this.txt_x_go_pos.Text = $"{this.x_pos,1:F5}";
					this.txt_y_go_pos.Text = $"{this.y_pos,1:F5}";
					this.txt_z_go_pos.Text = $"{this.z_pos,1:F5}";
					this.txtSpeed.Text = num5.ToString();
					this.g_Motor.Motor_All_Stop();
					this.probe_step = 3;
					// Uses the clamped speed for both the XY and the Z go speed, while
					// acceleration and the other values still come from MachinePar.
					this.g_MotorG01.Machine_Go_Speed(num5, num5, this.g_ConPar.par.xyz_go_acc, this.g_ConPar.par.xyz_go_dcc, this.g_ConPar.par.xyz_go_kp, this.g_ConPar.par.xyz_go_td);
					this.g_Motor.Motor_All_Stop();
					this.probe_step = 3;
					this.timer.Enabled = true;
					return;
				}
				if (sender == this.btnEnd)
				{
					// Turns the timer off first, so no further tick can start a new move after the
					// stop.
					this.timer.Enabled = false;
					this.probe_step = 0;
					foreach (Control control3 in base.Controls)
					{
						control3.Enabled = true;
					}
					this.g_Motor.Motor_All_Stop();
				}
			}
		}

		public void LanguageGUI()
		{
			// Replaces the designer's captions with strings from Lang, keyed by ID.
			base.Text = Lang.Load("STR_2142");
			this.labSpeed.Text = Lang.Load("STR_2143");
			this.labDir.Text = Lang.Load("STR_2144");
			this.btnOneAxisMove.Text = Lang.Load("STR_2145");
			this.btnThreeAxisGo.Text = Lang.Load("STR_2146");
			this.btnEnd.Text = Lang.Load("STR_2147");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout and wires the three buttons to btn_Click, the timer to
		/// timer_Tick, and the form's Load and FormClosing handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.labSpeed = new Label();
			this.txtSpeed = new TextBox();
			this.chb_x_move = new CheckBox();
			this.chb_y_move = new CheckBox();
			this.chb_z_move = new CheckBox();
			this.txt_x_move_dir = new TextBox();
			this.txt_y_move_dir = new TextBox();
			this.txt_z_move_dir = new TextBox();
			this.labDir = new Label();
			this.btnOneAxisMove = new Button();
			this.chb_x_go = new CheckBox();
			this.txt_x_go_pos = new TextBox();
			this.txt_y_go_pos = new TextBox();
			this.chb_y_go = new CheckBox();
			this.txt_z_go_pos = new TextBox();
			this.chb_z_go = new CheckBox();
			this.btnThreeAxisGo = new Button();
			this.btnEnd = new Button();
			this.timer = new Timer(this.components);
			base.SuspendLayout();
			this.labSpeed.Location = new Point(10, 11);
			this.labSpeed.Name = "labSpeed";
			this.labSpeed.Size = new Size(29, 12);
			this.labSpeed.TabIndex = 0;
			this.labSpeed.Text = "速度";
			this.txtSpeed.Location = new Point(47, 8);
			this.txtSpeed.Name = "txtSpeed";
			this.txtSpeed.Size = new Size(129, 21);
			this.txtSpeed.TabIndex = 1;
			this.chb_x_move.AutoSize = true;
			this.chb_x_move.Location = new Point(51, 46);
			this.chb_x_move.Name = "chb_x_move";
			this.chb_x_move.Size = new Size(30, 16);
			this.chb_x_move.TabIndex = 2;
			this.chb_x_move.Text = "X";
			this.chb_x_move.UseVisualStyleBackColor = true;
			this.chb_y_move.AutoSize = true;
			this.chb_y_move.Location = new Point(101, 46);
			this.chb_y_move.Name = "chb_y_move";
			this.chb_y_move.Size = new Size(30, 16);
			this.chb_y_move.TabIndex = 2;
			this.chb_y_move.Text = "Y";
			this.chb_y_move.UseVisualStyleBackColor = true;
			this.chb_z_move.AutoSize = true;
			this.chb_z_move.Location = new Point(146, 48);
			this.chb_z_move.Name = "chb_z_move";
			this.chb_z_move.Size = new Size(30, 16);
			this.chb_z_move.TabIndex = 2;
			this.chb_z_move.Text = "Z";
			this.chb_z_move.UseVisualStyleBackColor = true;
			this.txt_x_move_dir.Location = new Point(47, 67);
			this.txt_x_move_dir.Name = "txt_x_move_dir";
			this.txt_x_move_dir.Size = new Size(28, 21);
			this.txt_x_move_dir.TabIndex = 1;
			this.txt_y_move_dir.Location = new Point(99, 67);
			this.txt_y_move_dir.Name = "txt_y_move_dir";
			this.txt_y_move_dir.Size = new Size(28, 21);
			this.txt_y_move_dir.TabIndex = 1;
			this.txt_z_move_dir.Location = new Point(145, 67);
			this.txt_z_move_dir.Name = "txt_z_move_dir";
			this.txt_z_move_dir.Size = new Size(28, 21);
			this.txt_z_move_dir.TabIndex = 1;
			this.labDir.Location = new Point(11, 70);
			this.labDir.Name = "labDir";
			this.labDir.Size = new Size(30, 12);
			this.labDir.TabIndex = 0;
			this.labDir.Text = "方向";
			this.btnOneAxisMove.Location = new Point(14, 94);
			this.btnOneAxisMove.Name = "btn单轴连续撞击";
			this.btnOneAxisMove.Size = new Size(162, 23);
			this.btnOneAxisMove.TabIndex = 3;
			this.btnOneAxisMove.Text = "单轴连续撞击";
			this.btnOneAxisMove.UseVisualStyleBackColor = true;
			this.btnOneAxisMove.Click += new EventHandler(btn_Click);
			this.chb_x_go.AutoSize = true;
			this.chb_x_go.Location = new Point(11, 160);
			this.chb_x_go.Name = "chb_x_go";
			this.chb_x_go.Size = new Size(30, 16);
			this.chb_x_go.TabIndex = 2;
			this.chb_x_go.Text = "X";
			this.chb_x_go.UseVisualStyleBackColor = true;
			this.txt_x_go_pos.Location = new Point(46, 160);
			this.txt_x_go_pos.Name = "txt_x_go_pos";
			this.txt_x_go_pos.Size = new Size(127, 21);
			this.txt_x_go_pos.TabIndex = 1;
			this.txt_y_go_pos.Location = new Point(46, 184);
			this.txt_y_go_pos.Name = "txt_y_go_pos";
			this.txt_y_go_pos.Size = new Size(127, 21);
			this.txt_y_go_pos.TabIndex = 1;
			this.chb_y_go.AutoSize = true;
			this.chb_y_go.Location = new Point(12, 184);
			this.chb_y_go.Name = "chb_y_go";
			this.chb_y_go.Size = new Size(30, 16);
			this.chb_y_go.TabIndex = 2;
			this.chb_y_go.Text = "Y";
			this.chb_y_go.UseVisualStyleBackColor = true;
			this.txt_z_go_pos.Location = new Point(46, 210);
			this.txt_z_go_pos.Name = "txt_z_go_pos";
			this.txt_z_go_pos.Size = new Size(127, 21);
			this.txt_z_go_pos.TabIndex = 1;
			this.chb_z_go.AutoSize = true;
			this.chb_z_go.Location = new Point(13, 212);
			this.chb_z_go.Name = "chb_z_go";
			this.chb_z_go.Size = new Size(30, 16);
			this.chb_z_go.TabIndex = 2;
			this.chb_z_go.Text = "Z";
			this.chb_z_go.UseVisualStyleBackColor = true;
			this.btnThreeAxisGo.Location = new Point(11, 237);
			this.btnThreeAxisGo.Name = "btn三轴定位撞击";
			this.btnThreeAxisGo.Size = new Size(165, 23);
			this.btnThreeAxisGo.TabIndex = 3;
			this.btnThreeAxisGo.Text = "三轴定位撞击";
			this.btnThreeAxisGo.UseVisualStyleBackColor = true;
			this.btnThreeAxisGo.Click += new EventHandler(btn_Click);
			this.btnEnd.Location = new Point(11, 290);
			this.btnEnd.Name = "btn停止撞击";
			this.btnEnd.Size = new Size(165, 23);
			this.btnEnd.TabIndex = 3;
			this.btnEnd.Text = "停止撞击";
			this.btnEnd.UseVisualStyleBackColor = true;
			this.btnEnd.Click += new EventHandler(btn_Click);
			this.timer.Tick += new EventHandler(timer_Tick);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(190, 324);
			base.Controls.Add(this.btnEnd);
			base.Controls.Add(this.btnThreeAxisGo);
			base.Controls.Add(this.btnOneAxisMove);
			base.Controls.Add(this.chb_z_move);
			base.Controls.Add(this.chb_y_move);
			base.Controls.Add(this.chb_z_go);
			base.Controls.Add(this.chb_y_go);
			base.Controls.Add(this.chb_x_go);
			base.Controls.Add(this.chb_x_move);
			base.Controls.Add(this.txt_z_move_dir);
			base.Controls.Add(this.txt_y_move_dir);
			base.Controls.Add(this.txt_z_go_pos);
			base.Controls.Add(this.txt_y_go_pos);
			base.Controls.Add(this.txt_x_go_pos);
			base.Controls.Add(this.txt_x_move_dir);
			base.Controls.Add(this.txtSpeed);
			base.Controls.Add(this.labDir);
			base.Controls.Add(this.labSpeed);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmProbeTest";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "探针反弹测试";
			base.TopMost = true;
			base.FormClosing += new FormClosingEventHandler(frmProbeTest_FormClosing);
			base.Load += new EventHandler(frmProbeTest_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
