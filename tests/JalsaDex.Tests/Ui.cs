using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalsaDex.Tests
{
    /// <summary>Runs an action that may open modal windows, and closes each one as it appears,
    /// recording its caption and (for message boxes) its text.</summary>
    static class Ui
    {
        /// <summary>The program reads its folders beside its exe (Application.StartupPath), which under
        /// dotnet test is the test host's folder: link them there to this test build's copies.</summary>
        static Ui()
        {
            string bin = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
            foreach (string name in new[] { "Backgrounds", "Library", "Templates", "Formats", "dataset" })
            {
                string link = Path.Combine(Application.StartupPath, name);
                Directory.CreateDirectory(Path.Combine(bin, name));
                Process.Start("ln", "-sfn \"" + Path.Combine(bin, name) + "\" \"" + link + "\"").WaitForExit();
            }
        }

        public static List<string> Run(Action action, Func<Form, bool> handle = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible) continue;
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    if (text != null || handle == null || !handle(f)) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static object Call(object target, string method, params object[] args)
        {
            var m = (target as Type ?? target.GetType()).GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            var f = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(target);
        }
    }
}
