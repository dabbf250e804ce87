/*
 * A small, always-on-top Windows Forms panel that sends commands to a shared control device: axis
 * zeroing, reference search and abandoning the reference on the line scale, a probe-rebound switch
 * on the motor, and fixed lamp patterns. Callers reach the form only through Instance, which
 * creates it lazily. Load copies the shared device objects into fields, and closing the form
 * clears the static reference. Every zero and find-ref button is wired to one handler, which picks
 * the command by which button raised the click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    internal class frmLineSaceCmdTest : Form
    {
        /// <summary>
        /// These are assigned only in Load, so the click handlers that use them depend on Load
        /// having run first.
        /// </summary>
        ControlDevice g_Device;
        ILineScale g_LineScale;
        IMotor g_Motor;
        IMotorLine g_MotorG01;
        IMotorCircle g_MotorG02;
        MachinePar g_ConPar;
        ILamp g_Light;
        SdkGUI g_SdkGUI;
        RefHome g_RefHome;
        PulseCompute g_PulseCompute;

        /// <summary>
        /// Holds the one open form. It is null from a close until the next Instance call.
        /// </summary>
        static frmLineSaceCmdTest _Instance;

        public static frmLineSaceCmdTest Instance
        {
            get
            {
                // The constructor is private, so this lazy creation is the only way to obtain the
                // form.
                if (_Instance == null) _Instance = new frmLineSaceCmdTest();
                return _Instance;
            }
        }

        private frmLineSaceCmdTest()
        {
            InitializeComponent();
        }

        private void frmLineSaceCmdTest_Load(object sender, EventArgs e)
        {
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_MotorG02 = g_Device.g_MotorCircle;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_SdkGUI = SdkGUI.Instance;
            g_RefHome = RefHome.Instance;
            g_PulseCompute = PulseCompute.Instance;
        }

        private void frmLineSaceCmdTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the reference makes the next Instance call build a fresh form instead of
            // returning this closed one.
            _Instance = null;
        }

        /// <summary>
        /// The sender is compared by reference against each button. The first match sends exactly
        /// one line-scale command and returns. A sender that matches no button does nothing.
        /// </summary>
        private void ZeroFindRef(object sender, EventArgs e)
        {
            if (sender == btnZeroX)
            {
                g_LineScale.zero_x_axis();
                return;
            }
            if (sender == btnZeroY)
            {
                g_LineScale.zero_y_axis();
                return;
            }
            if (sender == btnZeroZ)
            {
                g_LineScale.zero_z_axis();
                return;
            }
            if (sender == btnZeroI)
            {
                g_LineScale.zero_i_axis();
                return;
            }
            if (sender == btnZeroXYZ)
            {
                g_LineScale.zero_xyz_axis();
                return;
            }
            if (sender == btnZeroXYZI)
            {
                g_LineScale.zero_xyzi_axis();
                return;
            }
            if (sender == btnFindRefX)
            {
                g_LineScale.find_x_ref();
                return;
            }
            if (sender == btnFindRefY)
            {
                g_LineScale.find_y_ref();
                return;
            }
            if (sender == btnFindRefZ)
            {
                g_LineScale.find_z_ref();
                return;
            }
            if (sender == btnFindRefI)
            {
                g_LineScale.find_i_ref();
                return;
            }
            if (sender == btnFindRefXY)
            {
                g_LineScale.find_xy_ref();
                return;
            }
            if (sender == btnFindRefXYZ)
            {
                g_LineScale.find_xyz_ref();
                return;
            }
            if (sender == btnFindRefXYZI)
            {
                g_LineScale.find_xyzi_ref();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passes four identical groups of three numbers, then four true flags; button2 differs
            // only in its numbers.
            g_Light.RainbowLight(255, 0, 0, 255, 0, 0, 255, 0, 0, 255, 0, 0, true, true, true, true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            g_Light.RainbowLight(255, 0, 255, 255, 0, 255, 255, 0, 255, 255, 0, 255, true, true, true, true);
        }

        private void chbProbeRebound_Click(object sender, EventArgs e)
        {
            // WinForms toggles Checked before raising Click, so this reads the new state. The
            // designer starts the box checked, but that initial state is not sent to the motor
            // until the user clicks.
            bool enable = this.chbProbeRebound.Checked;
            g_Motor.ProbeRebound(enable);
        }

        private void btnAbandonRef_Click(object sender, EventArgs e)
        {
            g_LineScale.abandon_ref();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check is what keeps
            // Dispose from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnFindRefXY = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnFindRefXYZ = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnZeroXYZI = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnZeroI = new System.Windows.Forms.Button();
            this.btnFindRefXYZI = new System.Windows.Forms.Button();
            this.btnFindRefI = new System.Windows.Forms.Button();
            this.btnZeroZ = new System.Windows.Forms.Button();
            this.btnZeroY = new System.Windows.Forms.Button();
            this.btnZeroX = new System.Windows.Forms.Button();
            this.btnFindRefZ = new System.Windows.Forms.Button();
            this.btnFindRefY = new System.Windows.Forms.Button();
            this.btnFindRefX = new System.Windows.Forms.Button();
            this.btnZeroXYZ = new System.Windows.Forms.Button();
            this.chbProbeRebound = new System.Windows.Forms.CheckBox();
            this.btnAbandonRef = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFindRefXY
            // 
            this.btnFindRefXY.Location = new System.Drawing.Point(204, 206);
            this.btnFindRefXY.Name = "btnFindRefXY";
            this.btnFindRefXY.Size = new System.Drawing.Size(95, 33);
            this.btnFindRefXY.TabIndex = 16;
            this.btnFindRefXY.Text = "Find XY";
            this.btnFindRefXY.UseVisualStyleBackColor = true;
            this.btnFindRefXY.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(200, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 21);
            this.label6.TabIndex = 4;
            this.label6.Text = " Ref";
            // 
            // btnFindRefXYZ
            // 
            this.btnFindRefXYZ.Location = new System.Drawing.Point(204, 245);
            this.btnFindRefXYZ.Name = "btnFindRefXYZ";
            this.btnFindRefXYZ.Size = new System.Drawing.Size(95, 33);
            this.btnFindRefXYZ.TabIndex = 15;
            this.btnFindRefXYZ.Text = "Find Ref XYZ";
            this.btnFindRefXYZ.UseVisualStyleBackColor = true;
            this.btnFindRefXYZ.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(90, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "Zero";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(27, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "I";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(27, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "Z";
            // 
            // btnZeroXYZI
            // 
            this.btnZeroXYZI.Location = new System.Drawing.Point(72, 254);
            this.btnZeroXYZI.Name = "btnZeroXYZI";
            this.btnZeroXYZI.Size = new System.Drawing.Size(95, 33);
            this.btnZeroXYZI.TabIndex = 14;
            this.btnZeroXYZI.Text = "ZeroXYZI";
            this.btnZeroXYZI.UseVisualStyleBackColor = true;
            this.btnZeroXYZI.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(27, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "Y";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(27, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "X";
            // 
            // btnZeroI
            // 
            this.btnZeroI.Location = new System.Drawing.Point(74, 159);
            this.btnZeroI.Name = "btnZeroI";
            this.btnZeroI.Size = new System.Drawing.Size(95, 33);
            this.btnZeroI.TabIndex = 0;
            this.btnZeroI.Text = "Zero";
            this.btnZeroI.UseVisualStyleBackColor = true;
            this.btnZeroI.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnFindRefXYZI
            // 
            this.btnFindRefXYZI.Location = new System.Drawing.Point(206, 284);
            this.btnFindRefXYZI.Name = "btnFindRefXYZI";
            this.btnFindRefXYZI.Size = new System.Drawing.Size(95, 33);
            this.btnFindRefXYZI.TabIndex = 17;
            this.btnFindRefXYZI.Text = "Find Ref XYZI";
            this.btnFindRefXYZI.UseVisualStyleBackColor = true;
            this.btnFindRefXYZI.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnFindRefI
            // 
            this.btnFindRefI.Location = new System.Drawing.Point(202, 160);
            this.btnFindRefI.Name = "btnFindRefI";
            this.btnFindRefI.Size = new System.Drawing.Size(98, 33);
            this.btnFindRefI.TabIndex = 0;
            this.btnFindRefI.Text = "Find Ref";
            this.btnFindRefI.UseVisualStyleBackColor = true;
            this.btnFindRefI.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnZeroZ
            // 
            this.btnZeroZ.Location = new System.Drawing.Point(74, 120);
            this.btnZeroZ.Name = "btnZeroZ";
            this.btnZeroZ.Size = new System.Drawing.Size(95, 33);
            this.btnZeroZ.TabIndex = 0;
            this.btnZeroZ.Text = "Zero";
            this.btnZeroZ.UseVisualStyleBackColor = true;
            this.btnZeroZ.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnZeroY
            // 
            this.btnZeroY.Location = new System.Drawing.Point(74, 80);
            this.btnZeroY.Name = "btnZeroY";
            this.btnZeroY.Size = new System.Drawing.Size(95, 33);
            this.btnZeroY.TabIndex = 0;
            this.btnZeroY.Text = "Zero";
            this.btnZeroY.UseVisualStyleBackColor = true;
            this.btnZeroY.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnZeroX
            // 
            this.btnZeroX.Location = new System.Drawing.Point(74, 40);
            this.btnZeroX.Name = "btnZeroX";
            this.btnZeroX.Size = new System.Drawing.Size(95, 33);
            this.btnZeroX.TabIndex = 0;
            this.btnZeroX.Text = "Zero";
            this.btnZeroX.UseVisualStyleBackColor = true;
            this.btnZeroX.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnFindRefZ
            // 
            this.btnFindRefZ.Location = new System.Drawing.Point(202, 120);
            this.btnFindRefZ.Name = "btnFindRefZ";
            this.btnFindRefZ.Size = new System.Drawing.Size(98, 33);
            this.btnFindRefZ.TabIndex = 0;
            this.btnFindRefZ.Text = "Find Ref";
            this.btnFindRefZ.UseVisualStyleBackColor = true;
            this.btnFindRefZ.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnFindRefY
            // 
            this.btnFindRefY.Location = new System.Drawing.Point(202, 80);
            this.btnFindRefY.Name = "btnFindRefY";
            this.btnFindRefY.Size = new System.Drawing.Size(98, 33);
            this.btnFindRefY.TabIndex = 0;
            this.btnFindRefY.Text = "Find Ref";
            this.btnFindRefY.UseVisualStyleBackColor = true;
            this.btnFindRefY.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnFindRefX
            // 
            this.btnFindRefX.Location = new System.Drawing.Point(202, 40);
            this.btnFindRefX.Name = "btnFindRefX";
            this.btnFindRefX.Size = new System.Drawing.Size(98, 33);
            this.btnFindRefX.TabIndex = 0;
            this.btnFindRefX.Text = "Find Ref";
            this.btnFindRefX.UseVisualStyleBackColor = true;
            this.btnFindRefX.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // btnZeroXYZ
            // 
            this.btnZeroXYZ.Location = new System.Drawing.Point(72, 205);
            this.btnZeroXYZ.Name = "btnZeroXYZ";
            this.btnZeroXYZ.Size = new System.Drawing.Size(95, 33);
            this.btnZeroXYZ.TabIndex = 18;
            this.btnZeroXYZ.Text = "ZeroXYZ";
            this.btnZeroXYZ.UseVisualStyleBackColor = true;
            this.btnZeroXYZ.Click += new System.EventHandler(this.ZeroFindRef);
            // 
            // chbProbeRebound
            // 
            this.chbProbeRebound.AutoSize = true;
            this.chbProbeRebound.Checked = true;
            this.chbProbeRebound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbProbeRebound.Location = new System.Drawing.Point(31, 301);
            this.chbProbeRebound.Name = "chbProbeRebound";
            this.chbProbeRebound.Size = new System.Drawing.Size(156, 16);
            this.chbProbeRebound.TabIndex = 28;
            this.chbProbeRebound.Text = "Open the Z axis  brake";
            this.chbProbeRebound.UseVisualStyleBackColor = true;
            this.chbProbeRebound.Click += new System.EventHandler(this.chbProbeRebound_Click);
            // 
            // btnAbandonRef
            // 
            this.btnAbandonRef.Location = new System.Drawing.Point(204, 329);
            this.btnAbandonRef.Name = "btnAbandonRef";
            this.btnAbandonRef.Size = new System.Drawing.Size(95, 33);
            this.btnAbandonRef.TabIndex = 17;
            this.btnAbandonRef.Text = "Abandon Ref";
            this.btnAbandonRef.UseVisualStyleBackColor = true;
            this.btnAbandonRef.Click += new System.EventHandler(this.btnAbandonRef_Click);
            // 
            // frmLineSaceCmdTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 377);
            this.Controls.Add(this.chbProbeRebound);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnFindRefXY);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnFindRefXYZ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnZeroXYZI);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnAbandonRef);
            this.Controls.Add(this.btnFindRefXYZI);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnZeroXYZ);
            this.Controls.Add(this.btnZeroI);
            this.Controls.Add(this.btnFindRefX);
            this.Controls.Add(this.btnFindRefI);
            this.Controls.Add(this.btnFindRefY);
            this.Controls.Add(this.btnZeroZ);
            this.Controls.Add(this.btnFindRefZ);
            this.Controls.Add(this.btnZeroY);
            this.Controls.Add(this.btnZeroX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLineSaceCmdTest";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmLineSaceCmdTest_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLineSaceCmdTest_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private IContainer components;

        private Button btnFindRefXY;
        private Label label6;
        private Button btnFindRefXYZ;
        private Label label5;
        private Label label4;
        private Label label3;
        private Button btnZeroXYZI;
        private Label label2;
        private Label label1;
        private Button btnZeroI;
        private Button btnFindRefXYZI;
        private Button btnFindRefI;
        private Button btnZeroZ;
        private Button btnZeroY;
        private Button btnZeroX;
        private Button btnFindRefZ;
        private Button btnFindRefY;
        private Button btnFindRefX;
        private Button btnZeroXYZ;
        private CheckBox chbProbeRebound;
        private Button btnAbandonRef;

    }
}
