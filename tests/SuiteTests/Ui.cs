using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SuiteTests
{
    /// <summary>
    /// Runs test bodies on one UI thread with a message loop, where the controller and the forms
    /// are created, as in the programs.
    /// </summary>
    internal static class Ui
    {
        private static Form host;

        public static void Run(Action body)
        {
            if (host == null)
            {
                // The code reads its settings under Application.StartupPath, which under the test
                // host is the host's folder: the shipped Machine files are laid there fresh.
                string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Machine");
                string to = Path.Combine(Application.StartupPath, "Machine");
                // machine is a link to Machine there too, as in the programs' output.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/bin/sh", "-c \"rm -rf machine && ln -s Machine machine\"") { WorkingDirectory = Application.StartupPath, UseShellExecute = false }).WaitForExit();
                Directory.CreateDirectory(to);
                foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
                var ready = new ManualResetEvent(false);
                var t = new Thread(() =>
                {
                    host = new Form();
                    host.Load += (s, e) => ready.Set();
                    host.ShowInTaskbar = false;
                    host.WindowState = FormWindowState.Minimized;
                    Application.Run(host);
                });
                t.SetApartmentState(ApartmentState.STA);
                t.IsBackground = true;
                t.Start();
                ready.WaitOne();
            }
            Exception error = null;
            host.Invoke((Action)(() =>
            {
                try { body(); } catch (Exception e) { error = e; }
            }));
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Texts of the message boxes answered by Answer, in order.
        /// </summary>
        public static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Until disposed, answers each message box that opens with the button of the given result
        /// (the first button when it has none) and keeps its text in Messages.
        /// </summary>
        public static IDisposable Answer(DialogResult result)
        {
            Messages.Clear();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    Messages.Add(GetField<string>(f, "msgbox_text"));
                    Button pick = null;
                    foreach (Control c in f.Controls)
                        if (c is Button b && (pick == null || b.DialogResult == result)) pick = b;
                    pick.PerformClick();
                    break;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Until disposed, hands each visible form of the given type name, once, to act.
        /// </summary>
        public static IDisposable OnForm(string typeName, Action<Form> act)
        {
            var seen = new System.Collections.Generic.HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == typeName && f.Visible && seen.Add(f)) { act(f); break; }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Until disposed, answers each file dialog that opens with the given path.
        /// </summary>
        public static IDisposable ChooseFile(string path)
        {
            return OnForm("DialogForm", f =>
            {
                var dialog = GetField<FileDialog>(f, "owner");
                GetField<ComboBox>(dialog, "fileNameComboBox").Text = path;
                GetField<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        public static T GetField<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Call(object o, string method, params object[] args)
        {
            Invoke(o, method, args);
        }

        public static object Invoke(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Pumps messages until done() or the timeout; returns done().
        /// </summary>
        public static bool WaitFor(Func<bool> done, int ms = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }
    }
}
