/*
 * Shows and edits three kinds of machine compensation: per-axis linear coefficients held by
 * LineCmpLib, XY perpendicularity values held by XY_Line_Vert, and ZX/ZY verticality read from and
 * written to the device's surface compensation interface. The form exists as one lazily created
 * instance. On Load it caches the device singletons, applies localized strings, and then fills
 * each tab from the stored values. Button and checkbox handlers parse the text boxes and write the
 * results back into those shared objects, so edits take effect there without any separate save
 * step. Closing clears the instance so the next access builds a new form.
 */
using System;
using System.Windows.Forms;

using DalleVia_Interface.CLR;

namespace DorriRia
{
    public partial class frmControlComp : Form
    {
        #region DECLARE
        ControlDevice g_Device;
        ILineScale g_LineScale;
        IMotor g_Motor;
        IMotorLine g_MotorG01;
        MachinePar g_ConPar;
        ILamp g_Light;
        SdkGUI g_SdkGUI;
        ISfcCompensation g_SfcCmp;
        /// <summary>
        /// Backing field for Instance; FormClosing sets it back to null so a closed form is not
        /// returned again.
        /// </summary>
        static frmControlComp _Instance;
        public static frmControlComp Instance
        {
            get
            {
                // Builds the form on first access, or again after a close has cleared the field.
                if (_Instance == null)
                {
                    _Instance = new frmControlComp();
                }
                return _Instance;
            }
        }
        LineCmpLib g_LineCmpLib;
        XY_Line_Vert g_XY_Line_Vert;

        #endregion

        /// <summary>
        /// Private, so callers can only obtain the form through Instance.
        /// </summary>
        private frmControlComp()
        {
            InitializeComponent();
        }

        private void frmControlComp_Load(object sender, EventArgs e)
        {
            // References are fetched on every Load rather than in the constructor, so each new
            // instance picks up the current singletons.
            g_Device = ControlDevice.Instance;
            g_LineScale = g_Device.g_LineScale;
            g_Motor = g_Device.g_Motor;
            g_MotorG01 = g_Device.g_MotorLine;
            g_ConPar = MachinePar.Instance;
            g_Light = g_Device.g_Lamp;
            g_SdkGUI = SdkGUI.Instance;
            g_SfcCmp = g_Device.g_SfcCompensation;
            g_LineCmpLib = LineCmpLib.Instance;
            g_XY_Line_Vert = XY_Line_Vert.Instance;
            this.LanguageGUI();
            this.LineCompLanguageGUI();
            this.VertCompLanguageGUI();
            this.XY_Line_VertLanguageGUI();
            this.LineCompInit();
            this.VertCompInit();
            this.XY_Line_VertInit();
        }

        private void frmControlComp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After this, the next Instance access constructs a fresh form and runs Load again.
            _Instance = null;
        }

        private void LanguageGUI()
        {
            labTitle.Text = Lang.Load("STR_2036");
        }

        private void LineCompInit()
        {
            chbLineComp开启线性补偿.Checked = g_LineCmpLib.error_flag;
            // F5 gives five decimals; the alignment of 1 is only a minimum width, so it adds no
            // padding. For example, 100.123456 displays as 100.12346.
            txtXLineComp测量值.Text = string.Format("{0,1:F5}", g_LineCmpLib.x_line_cmp.MeasVal);
            txtYLineComp测量值.Text = string.Format("{0,1:F5}", g_LineCmpLib.y_line_cmp.MeasVal);
            txtZLineComp测量值.Text = string.Format("{0,1:F5}", g_LineCmpLib.z_line_cmp.MeasVal);
            txtXLineComp标准值.Text = string.Format("{0,1:F5}", g_LineCmpLib.x_line_cmp.StanVal);
            txtYLineComp标准值.Text = string.Format("{0,1:F5}", g_LineCmpLib.y_line_cmp.StanVal);
            txtZLineComp标准值.Text = string.Format("{0,1:F5}", g_LineCmpLib.z_line_cmp.StanVal);
            // Coefficients use ten decimals, so 1.0002 displays as 1.0002000000.
            txtXLineComp补偿系数.Text = string.Format("{0,1:F10}", g_LineCmpLib.x_line_cmp.CoefVal);
            txtYLineComp补偿系数.Text = string.Format("{0,1:F10}", g_LineCmpLib.y_line_cmp.CoefVal);
            txtZLineComp补偿系数.Text = string.Format("{0,1:F10}", g_LineCmpLib.z_line_cmp.CoefVal);
        }

        /// <summary>
        /// 显示各语言的字符串
        /// </summary>
        private void LineCompLanguageGUI()
        {
            tabLineComp.Text = Lang.Load("STR_2037");
            labLineComp标准值.Text = Lang.Load("STR_2038");
            labLineComp测量值.Text = Lang.Load("STR_2039");
            labLineComp补偿系数.Text = Lang.Load("STR_2040");
            btnLineComp计算.Text = Lang.Load("STR_2041");
            btnLineComp修改.Text = Lang.Load("STR_2042");
            chbLineComp开启线性补偿.Text = Lang.Load("STR_2043");
        }

        private void chbLineComp开启线性补偿_Click(object sender, EventArgs e)
        {
            // Inverts the stored flag instead of reading Checked, then pushes the flag back to the
            // box so the display mirrors the stored state; CheckFlag then runs with the new value.
            g_LineCmpLib.error_flag = !g_LineCmpLib.error_flag;
            chbLineComp开启线性补偿.Checked = g_LineCmpLib.error_flag;

            g_LineCmpLib.CheckFlag();
        }

        private void btnLineComp计算_Click(object sender, EventArgs e)
        {
            // Each box is parsed on its own, and one that fails to parse leaves its stored value
            // untouched. Parsed values are stored as absolute values, so "-250.0" becomes 250. dbx
            // is reused for every field.
            double dbx = 0;
            if (double.TryParse(txtXLineComp测量值.Text, out dbx)) { g_LineCmpLib.x_line_cmp.MeasVal = Math.Abs(dbx); }
            if (double.TryParse(txtYLineComp测量值.Text, out dbx)) { g_LineCmpLib.y_line_cmp.MeasVal = Math.Abs(dbx); }
            if (double.TryParse(txtZLineComp测量值.Text, out dbx)) { g_LineCmpLib.z_line_cmp.MeasVal = Math.Abs(dbx); }
            if (double.TryParse(txtXLineComp标准值.Text, out dbx)) { g_LineCmpLib.x_line_cmp.StanVal = Math.Abs(dbx); }
            if (double.TryParse(txtYLineComp标准值.Text, out dbx)) { g_LineCmpLib.y_line_cmp.StanVal = Math.Abs(dbx); }
            if (double.TryParse(txtZLineComp标准值.Text, out dbx)) { g_LineCmpLib.z_line_cmp.StanVal = Math.Abs(dbx); }

            // Coef recomputes the coefficients from the measured and standard values just stored.
            // Writing them back replaces whatever the operator had typed in the coefficient boxes.
            g_LineCmpLib.Coef();

            txtXLineComp补偿系数.Text = string.Format("{0,1:F10}", g_LineCmpLib.x_line_cmp.CoefVal);
            txtYLineComp补偿系数.Text = string.Format("{0,1:F10}", g_LineCmpLib.y_line_cmp.CoefVal);
            txtZLineComp补偿系数.Text = string.Format("{0,1:F10}", g_LineCmpLib.z_line_cmp.CoefVal);

            g_LineCmpLib.CheckFlag();
        }

        /// <summary>
        /// Unlike the calculate button, this skips Coef and takes the coefficient boxes as typed
        /// (as absolute values), so a hand-entered coefficient overrides the computed one.
        /// </summary>
        private void btnLineComp修改_Click(object sender, EventArgs e)
        {
            double dbx = 0;
            if (double.TryParse(txtXLineComp测量值.Text, out dbx)) { g_LineCmpLib.x_line_cmp.MeasVal = Math.Abs(dbx); }
            if (double.TryParse(txtYLineComp测量值.Text, out dbx)) { g_LineCmpLib.y_line_cmp.MeasVal = Math.Abs(dbx); }
            if (double.TryParse(txtZLineComp测量值.Text, out dbx)) { g_LineCmpLib.z_line_cmp.MeasVal = Math.Abs(dbx); }
            if (double.TryParse(txtXLineComp标准值.Text, out dbx)) { g_LineCmpLib.x_line_cmp.StanVal = Math.Abs(dbx); }
            if (double.TryParse(txtYLineComp标准值.Text, out dbx)) { g_LineCmpLib.y_line_cmp.StanVal = Math.Abs(dbx); }
            if (double.TryParse(txtZLineComp标准值.Text, out dbx)) { g_LineCmpLib.z_line_cmp.StanVal = Math.Abs(dbx); }
            if (double.TryParse(txtXLineComp补偿系数.Text, out dbx)) { g_LineCmpLib.x_line_cmp.CoefVal = Math.Abs(dbx); }
            if (double.TryParse(txtYLineComp补偿系数.Text, out dbx)) { g_LineCmpLib.y_line_cmp.CoefVal = Math.Abs(dbx); }
            if (double.TryParse(txtZLineComp补偿系数.Text, out dbx)) { g_LineCmpLib.z_line_cmp.CoefVal = Math.Abs(dbx); }
            
            g_LineCmpLib.CheckFlag();
        }

        #region XY线性垂直度

        private void XY_Line_VertInit()
        {
            // MeasVa135 is used as spelled and backs the 135° box.
            chb开启XY线性垂直度.Checked = g_XY_Line_Vert.error_flag;
            txt_45_XY线性垂直度.Text = string.Format("{0,1:F5}", g_XY_Line_Vert.MeasVal45);
            txt_135_XY线性垂直度.Text = string.Format("{0,1:F5}", g_XY_Line_Vert.MeasVa135);
        }

        /// <summary>
        /// 显示各语言的字符串
        /// </summary>
        private void XY_Line_VertLanguageGUI()
        {
            tabXY线性垂直度.Text = Lang.Load("STR_2051");
            chb开启XY线性垂直度.Text = Lang.Load("STR_2052");
            btn设置XY线性垂直度.Text = Lang.Load("STR_2053");
        }

        private void chbXY_Line_VertComp开启线性补偿_Click(object sender, EventArgs e)
        {
            // Same toggle-then-mirror pattern as the linear checkbox, but no CheckFlag follows
            // here.
            g_XY_Line_Vert.error_flag = !g_XY_Line_Vert.error_flag;
            chb开启XY线性垂直度.Checked = g_XY_Line_Vert.error_flag;
        }

        private void btnXY_Line_VertComp设置_Click(object sender, EventArgs e)
        {

            // Stores only the values that parse, as absolute values; the enable flag is left as it
            // is.
            double dbx = 0;
            if (double.TryParse(txt_45_XY线性垂直度.Text, out dbx)) { g_XY_Line_Vert.MeasVal45 = Math.Abs(dbx); }
            if (double.TryParse(txt_135_XY线性垂直度.Text, out dbx)) { g_XY_Line_Vert.MeasVa135 = Math.Abs(dbx); }
        }

        #endregion

        private void VertCompInit()
        {
            double zx = 0;
            double zy = 0;
            // Reads the current ZX/ZY verticality from the device through the out parameters.
            g_SfcCmp.GetSfcVerticality(out zx, out zy);
            txtVertCompZX.Text = string.Format("{0,1:F10}", zx);
            txtVertCompZY.Text = string.Format("{0,1:F10}", zy);
        }

        private void VertCompLanguageGUI()
        {
            tabVertComp.Text = Lang.Load("STR_2054");
            btnVertCompWrite.Text = Lang.Load("STR_2055");
            btnVertCompRead.Text = Lang.Load("STR_2056");
        }

        private void btnVertCompWrite_Click(object sender, EventArgs e)
        {
            double zx = 0;
            double zy = 0;
            // Nothing is written unless both boxes parse; because of short-circuiting, ZY is not
            // parsed when ZX fails. Unlike the other tabs, signs are kept because there is no
            // Math.Abs.
            if (double.TryParse(txtVertCompZX.Text, out zx) && double.TryParse(txtVertCompZY.Text, out zy))
            {
                g_SfcCmp.SetSfcVerticality(zx, zy);
            }
        }

        private void btnVertCompRead_Click(object sender, EventArgs e)
        {
            double zx = 0;
            double zy = 0;
            // Repeats VertCompInit, so any unsaved edits in the boxes are replaced by the device's
            // values.
            g_SfcCmp.GetSfcVerticality(out zx, out zy);
            txtVertCompZX.Text = string.Format("{0,1:F10}", zx);
            txtVertCompZY.Text = string.Format("{0,1:F10}", zy);
        }

    }
}
