/*
 * Opens the main window on a device from SdkCoreTests.OpenDevice and clicks every item under the
 * first top-level menu, recording an error for each item that throws or leaves no more open forms
 * than before. It then closes the extra forms and the main window and asserts that no errors were
 * recorded.
 */
using System.Linq;
using System.Windows.Forms;
using DalleVia_Interface.CLR;
using DorriRia;
using Xunit;

namespace SuiteTests
{
    public class DebugAppTests
    {
        [Fact]
        public void EveryMenuItemOpensItsScreen()
        {
            Ui.Run(() =>
            {
                SdkCoreTests.OpenDevice();
                Form main = SdkGUI.Instance.ShowMainGUI(true);
                var menu = ((MenuStrip)main.MainMenuStrip).Items.OfType<ToolStripMenuItem>().First();
                var errors = new System.Collections.Generic.List<string>();
                foreach (ToolStripMenuItem item in menu.DropDownItems)
                {
                    int before = Application.OpenForms.Count;
                    try
                    {
                        item.PerformClick();
                        Application.DoEvents();
                        if (Application.OpenForms.Count <= before) errors.Add(item.Text + ": no window");
                    }
                    catch (System.Exception e) { errors.Add(item.Text + ": " + e); }
                }
                // Only titled forms other than the main window are closed here; a form with an
                // empty title stays open.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Text != "" && f != main) f.Close();
                main.Close();
                Assert.Empty(errors);
            });
        }
    }
}
