using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalsaDex.Tests
{
    /// <summary>
    /// Starts the program once, through Program.Main, on its own UI thread, as a user would; tests run
    /// their steps on that thread and close (or answer) each modal window as it appears.
    /// </summary>
    static class Ui
    {
        /// <summary>What the new-card dialog saw at start: the window title, whether Buy Now showed, the side buttons.</summary>
        public static string StartTitle;
        public static bool StartBuyVisible;
        public static string[] StartSides;
        public static bool StartDialogShown;

        static readonly ManualResetEvent started = new ManualResetEvent(false);
        static bool starting;

        /// <summary>Starts the program the first time it is called (not from a type initializer: the UI
        /// thread reads this class's fields while the caller waits).</summary>
        static void Start()
        {
            if (starting)
            {
                return;
            }
            starting = true;
            // The program reads its folders beside its exe (Application.StartupPath), which under
            // dotnet test is the test host's folder: link them there to this test build's copies.
            // Mono's file dialogs start in the user's Desktop folder and refuse to open a file while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            string bin = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
            foreach (string name in new[] { "Backgrounds", "Library", "Templates", "Formats", "dataset" })
            {
                Directory.CreateDirectory(Path.Combine(bin, name));
                string link = Path.Combine(Application.StartupPath, name);
                Process.Start("ln", "-sfn \"" + Path.Combine(bin, name) + "\" \"" + link + "\"").WaitForExit();
            }
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<newlabel>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog == null) return;
                    timer.Stop();
                    MainForm m = MainForm.mainfrm;
                    StartDialogShown = true;
                    StartTitle = m.Text;
                    StartBuyVisible = m.buyToolStripMenuItem.Visible;
                    StartSides = new ToolStripItem[] { m.toolStripButton_Front, m.toolStripButton_In_Left, m.toolStripButton_In_Rite, m.toolStripButton_Back }
                        .Where(b => b.Owner != null).Select(b => b.Text).ToArray();
                    Call(dialog, "button4_Click", dialog, EventArgs.Empty);
                    m.BeginInvoke(new Action(() => started.Set()));
                };
                timer.Start();
                Call(typeof(Program), "Main", new object[] { new string[0] });
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!started.WaitOne(60000))
                throw new TimeoutException("the program did not show its new-card dialog");
        }

        /// <summary>
        /// Runs action on the program's UI thread. Each modal window that appears meanwhile is offered to
        /// handle (which may press its buttons and return true; message boxes too, e.g. to press Yes);
        /// otherwise it is closed. Returns what was
        /// seen: a message box's text, or another window's class name.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> handle = null)
        {
            Start();
            var seen = new List<string>();
            Exception failure = null;
            MainForm.mainfrm.Invoke(new Action(() =>
            {
                // A modal window an earlier failed step left open is closed first: this test starts without it.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    f.Close();
                var handled = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                        handled.Add(f);
                        if (handle == null || !handle(f))
                            f.Close();
                    }
                    handled.RemoveWhere(f => !f.Visible);
                };
                timer.Start();
                try { action(); }
                catch (Exception ex) { failure = ex; }
                finally { timer.Stop(); timer.Dispose(); }
            }));
            if (failure != null)
                throw new Exception("on the UI thread: " + failure.Message, failure);
            return seen;
        }

        /// <summary>Calls a method of the program's own code by name (handlers are private).</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = (target as Type ?? target.GetType()).GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target is Type ? null : target, args);
        }

        public static T Field<T>(object target, string name)
        {
            var f = (target as Type ?? target.GetType()).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(target is Type ? null : target);
        }
    }
}
