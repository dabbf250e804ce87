/*
 * Binds a camera settings window to the shared MvGige object. Each slider and text pair, combo box
 * and check box maps to a named parameter. User edits are written with SetCamera, and controls are
 * refreshed by reading the same names back through the indexer. Load places the window, fills
 * every control and starts a 200 ms timer that shows whether a device handle is open. Loading
 * defaults or clicking the signal label calls ReadCamera before ShowValues. After each click, the
 * invert and flip boxes stay locked until the 3 s timer ticks once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JalroNex
{
    public partial class frmMvGige : Form
    {        
        /// <summary>
        /// One parameter: slider, text box, ratio of slider value to parameter value, parameter name, display format.
        /// </summary>
        private class Setting
        {
            public TrackBar trb;
            public TextBox txt;
            /// <summary>
            /// Slider units per parameter unit. For gain, scale 100 with slider maximum 1500 means
            /// slider 1234 sends 12.34 dB and the top end is 15.00 dB.
            /// </summary>
            public double scale;
            public string name;
            /// <summary>
            /// Numeric format string used whenever the text box is filled from the parameter value.
            /// </summary>
            public string format;
        }
        private Setting[] settings;
        private MvGige g_MvGige;

        public frmMvGige()
        {
            // Must run first, because the Setting entries capture control references that are
            // still null before InitializeComponent.
            InitializeComponent();
            g_MvGige = MvGige.Instance;
            settings = new Setting[]
            {
                new Setting { trb = trb曝光, txt = txt曝光, scale = 1, name = "ExposureTime", format = "F0" },
                new Setting { trb = trb增益, txt = txt增益, scale = 100, name = "Gain", format = "F2" },
                new Setting { trb = trb伽马, txt = txt伽马, scale = 100, name = "Gamma", format = "F2" },
                new Setting { trb = trb色调, txt = txt色调, scale = 1, name = "Hue", format = "F0" },
                new Setting { trb = trb饱和度, txt = txt饱和度, scale = 1, name = "Saturation", format = "F0" },
                new Setting { trb = trb亮度, txt = txt亮度, scale = 1, name = "Brightness", format = "F0" },
                new Setting { trb = trb锐度, txt = txt锐度, scale = 1, name = "Sharpness", format = "F0" },
                new Setting { trb = trb白平衡红, txt = txt白平衡红, scale = 1, name = "BalanceRatioRed", format = "F0" },
                new Setting { trb = trb白平衡绿, txt = txt白平衡绿, scale = 1, name = "BalanceRatioRGreen", format = "F0" },
                new Setting { trb = trb白平衡蓝, txt = txt白平衡蓝, scale = 1, name = "BalanceRatioBlue", format = "F0" },
            };
        }

        /// <summary>
        /// Parameter names of the combo boxes and check boxes.
        /// </summary>
        private string NameOf(object control)
        {
            // Matching is by reference. Any control not listed here falls through to "m_VerFlip",
            // so only the listed controls and chb垂直翻转 should be passed in.
            if (control == cmb曝光) return "ExposureAutoMode";
            if (control == cmb增益) return "GainMode";
            if (control == cmb伽马) return "GammaSelector";
            if (control == cmb白平衡) return "BalanceWhiteAuto";
            if (control == chb伽马) return "GammaEnable";
            if (control == chb色调) return "HueEnable";
            if (control == chb饱和度) return "SaturationEnable";
            if (control == chb锐度) return "SharpnessEnable";
            if (control == chb反色) return "m_Invert";
            if (control == chb水平翻转) return "m_HerFlip";
            return "m_VerFlip";
        }

        /// <summary>
        /// Refreshes every control from the parameter values.
        /// </summary>
        private void ShowValues()
        {
            foreach (Setting s in settings) ShowValue(s);
            foreach (ComboBox cmb in new[] { cmb曝光, cmb增益, cmb伽马, cmb白平衡 })
            {
                // The stored value is truncated to an int and used as the list index, so it must
                // stay within the items the designer added.
                cmb.SelectedIndex = (int)g_MvGige[NameOf(cmb)];
            }
            foreach (CheckBox chb in new[] { chb伽马, chb色调, chb饱和度, chb锐度, chb反色, chb水平翻转, chb垂直翻转 })
            {
                // Setting Checked or SelectedIndex from code raises neither Click nor
                // SelectionChangeCommitted, so a refresh never writes back to the camera.
                chb.Checked = g_MvGige[NameOf(chb)] != 0;
            }
        }

        private void ShowValue(Setting s)
        {
            double value = g_MvGige[s.name];
            // The value is scaled, rounded and then clamped to the slider range, while the text
            // keeps the unclamped value. For example, a gamma of 5.0 gives 500, the slider stops
            // at 400, and the text still reads "5.00".
            s.trb.Value = (int)Math.Max(s.trb.Minimum, Math.Min(s.trb.Maximum, Math.Round(value * s.scale)));
            s.txt.Text = value.ToString(s.format);
        }

        public void Language(int LanguageID)
        {
            // 0 English, any other Chinese (the designer's texts).
            bool en = LanguageID == 0;
            lab曝光.Text = en ? "Exposure(us)" : "曝光(us)";
            lab增益.Text = en ? "Gain(dB)" : "增益(dB)";
            lab伽马.Text = en ? "Gamma" : "伽马";
            lab色调.Text = en ? "Hue" : "色调";
            lab饱和度.Text = en ? "Saturation" : "饱和度";
            lab亮度.Text = en ? "Brightness" : "亮度";
            lab锐度.Text = en ? "Sharpness" : "锐度";
            grb白平衡.Text = en ? "White balance" : "白平衡";
            lab白平衡红.Text = en ? "Red" : "白平衡(红)";
            lab白平衡绿.Text = en ? "Green" : "白平衡(绿)";
            lab白平衡蓝.Text = en ? "Blue" : "白平衡(蓝)";
            chb反色.Text = en ? "Invert" : "反色";
            chb水平翻转.Text = en ? "Flip H" : "水平翻转";
            chb垂直翻转.Text = en ? "Flip V" : "垂直翻转";
            lab视频信号.Text = en ? "Video signal" : "视频源有信号输入";
            foreach (CheckBox chb in new[] { chb伽马, chb色调, chb饱和度, chb锐度 }) chb.Text = en ? "Enable" : "使能";
        }

        private unsafe void frmMvGige_Load(object sender, EventArgs e)
        {
            int x = Width, y = Height;
            // Width and Height go in, and whatever g_MvGige.Location leaves in x and y becomes the
            // window position.
            g_MvGige.Location(&x, &y);
            Location = new Point(x, y);
            ShowValues();
            timerUpdata.Enabled = true;
        }

        private void frmMvGige_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After closing, the next Instance builds a new window.
            _Instance = null;
        }

        private void frmMvGige_LocationChanged(object sender, EventArgs e)
        {
            // Every move is stored in FormX and FormY on the shared object.
            g_MvGige.FormX = Location.X;
            g_MvGige.FormY = Location.Y;
        }

        private void trbVal_Scroll(object sender, EventArgs e)
        {
            foreach (Setting s in settings)
            {
                if (s.trb != sender) continue;
                // The text box shows what the indexer returns after the set, not the slider value
                // divided by scale.
                g_MvGige.SetCamera(s.name, s.trb.Value / s.scale);
                s.txt.Text = g_MvGige[s.name].ToString(s.format);
            }
        }

        /// <summary>
        /// Enter confirms the typed value; beyond the slider's range the nearest end is taken.
        /// </summary>
        private void txtVal_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter commits. Other keys leave the text unapplied, and text that does not
            // parse is ignored.
            if (e.KeyCode != Keys.Enter) return;
            foreach (Setting s in settings)
            {
                double value;
                if (s.txt != sender || !double.TryParse(s.txt.Text, out value)) continue;
                // Clamping happens in parameter units. Typing 20 for gain gives min(1500/100, 20)
                // = 15, so 15 is sent.
                value = Math.Max(s.trb.Minimum / s.scale, Math.Min(s.trb.Maximum / s.scale, value));
                g_MvGige.SetCamera(s.name, value);
                // Slider and text are both refreshed from the stored value, so the box shows the
                // clamped number.
                ShowValue(s);
            }
        }

        private void cmbVal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The zero-based index is the value sent, for example "Continuous" sends 2.
            g_MvGige.SetCamera(NameOf(sender), ((ComboBox)sender).SelectedIndex);
        }

        private void chbVal_Click(object sender, EventArgs e)
        {
            g_MvGige.SetCamera(NameOf(sender), ((CheckBox)sender).Checked ? 1 : 0);
        }

        /// <summary>
        /// Invert and flip: after a switch they cannot be clicked again for 3 s.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            g_MvGige.SetCamera(NameOf(sender), ((CheckBox)sender).Checked ? 1 : 0);
            // All three boxes are disabled together whichever one was clicked. timerChb, at 3000
            // ms, re-enables them.
            chb反色.Enabled = false;
            chb水平翻转.Enabled = false;
            chb垂直翻转.Enabled = false;
            timerChb.Enabled = true;
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            Module1.MV_CC_LoadDefault(Module1.g_hDev);
            // The camera is read back before the refresh; without it the controls would show the
            // values held before the reset.
            g_MvGige.ReadCamera();
            ShowValues();
        }

        private void timerUpdata_Tick(object sender, EventArgs e)
        {
            // "yes" only reflects a non-zero device handle, checked every 200 ms.
            lab是否有信号.Text = Module1.g_hDev != 0 ? "yes" : "no";
        }

        /// <summary>
        /// A click on the signal label reads the camera parameters again.
        /// </summary>
        private void lab是否有信号_MouseClick(object sender, MouseEventArgs e)
        {
            g_MvGige.ReadCamera();
            ShowValues();
        }
        public void timerChb_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per lock.
            timerChb.Enabled = false;
            chb反色.Enabled = true;
            chb水平翻转.Enabled = true;
            chb垂直翻转.Enabled = true;
        }

        public void lab日期_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click shows the message; other buttons do nothing.
            if (e.Button == MouseButtons.Right)
            {
                MessageBox.Show("JalroNex  DLL Ver 1.0  2020.11.17");
            }
        }
    }
}
