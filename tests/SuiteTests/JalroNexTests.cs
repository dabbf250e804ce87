/*
 * Drives the frmMvGige camera dialog by calling its private handlers through the Ui helpers and
 * reads the resulting camera settings from a private static dictionary. It then closes the dialog
 * and camera, checks that the gain reached Machine/HikCamera.ini, and checks that a fresh instance
 * loads it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalroNex;
using Xunit;

namespace SuiteTests
{
    public class JalroNexTests
    {
        /// <summary>
        /// Reads the static non-public field Values of JalroNex.Module1 by reflection; the
        /// assertions treat it as the camera's current settings keyed by name.
        /// </summary>
        private static Dictionary<string, double> Camera
        {
            get { return (Dictionary<string, double>)typeof(MvGige).Assembly.GetType("JalroNex.Module1").GetField("Values", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null); }
        }

        [Fact]
        public void C1_DialogSetsTheCameraAndCloseSavesWhatTheNextStartLoads()
        {
            Ui.Run(() =>
            {
                MvGige.Instance.ShowProperty(0);
                frmMvGige frm = frmMvGige.Instance;
                Assert.Equal("Gain(dB)", Ui.GetField<Label>(frm, "lab增益").Text);

                var trb = Ui.GetField<TrackBar>(frm, "trb增益");
                trb.Value = 550;
                // Setting Value in code does not raise TrackBar.Scroll, so the handler is called
                // directly; slider 550 gives gain 5.5, that is the slider value divided by 100,
                // shown with two decimals.
                Ui.Call(frm, "trbVal_Scroll", trb, EventArgs.Empty);
                Assert.Equal(5.5, Camera["Gain"]);
                Assert.Equal(5.5.ToString("F2"), Ui.GetField<TextBox>(frm, "txt增益").Text);

                // A typed value past the slider's range is taken at its end.
                var txt = Ui.GetField<TextBox>(frm, "txt亮度");
                txt.Text = "300";
                Ui.Call(frm, "txtVal_KeyUp", txt, new KeyEventArgs(Keys.Enter));
                Assert.Equal(255, Camera["Brightness"]);
                Assert.Equal(255, Ui.GetField<TrackBar>(frm, "trb亮度").Value);

                var cmb = Ui.GetField<ComboBox>(frm, "cmb白平衡");
                cmb.SelectedIndex = 2;
                // SelectionChangeCommitted is not raised for a SelectedIndex set in code, hence
                // the direct call; the index itself, 2, becomes BalanceWhiteAuto.
                Ui.Call(frm, "cmbVal_SelectionChangeCommitted", cmb, EventArgs.Empty);
                Assert.Equal(2, Camera["BalanceWhiteAuto"]);

                var flip = Ui.GetField<CheckBox>(frm, "chb水平翻转");
                flip.Checked = true;
                Ui.Call(frm, "btn_Click", flip, EventArgs.Empty);
                Assert.Equal(1, Camera["m_HerFlip"]);
                // While the flip is applied the invert box is expected to be disabled, and the
                // flip box itself must be enabled again within 5 seconds.
                Assert.False(Ui.GetField<CheckBox>(frm, "chb反色").Enabled);
                Assert.True(Ui.WaitFor(() => flip.Enabled, 5000));

                // Defaults put gain back to 0, shown as "0.00", and untick the flip.
                Ui.Call(frm, "btnDefault_Click", frm, EventArgs.Empty);
                Assert.Equal(0, Camera["Gain"]);
                Assert.Equal("0.00", Ui.GetField<TextBox>(frm, "txt增益").Text);
                Assert.False(flip.Checked);

                trb.Value = 700;
                Ui.Call(frm, "trbVal_Scroll", trb, EventArgs.Empty);
                frm.Close();
                MvGige.Instance.Close();
                string ini = Path.Combine(Application.StartupPath, "Machine", "HikCamera.ini");
                // Slider 700 divided by 100 gives 7, which must appear as Gain=7 in the file
                // written on close.
                Assert.Contains("Gain=7", File.ReadAllText(ini));

                // The next start loads the saved settings into the camera.
                Camera["Gain"] = 0;
                // Clearing _Instance and setting g_hDev to 1 lets frmMvGige.Instance build a new
                // form, which is expected to read Gain back as 7 from the file.
                typeof(MvGige).GetField("_Instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                typeof(MvGige).Assembly.GetType("JalroNex.Module1").GetField("g_hDev", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 1);
                Assert.NotSame(frm, frmMvGige.Instance);
                Assert.Equal(7, Camera["Gain"]);
                // The file is removed so a later run does not start from these saved settings.
                File.Delete(ini);
            });
        }
    }
}
