using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DimensioningTool.Tests
{
    /// <summary>
    /// Starts the program once through Program.Main on a UI thread of its own, as the README starts
    /// it, and runs each test's steps there. A timer on that thread answers every message box and
    /// keeps its caption and text.
    /// </summary>
    internal static class App
    {
        internal static readonly string Home = Path.Combine(Path.GetTempPath(), "dimtool-tests-" + Guid.NewGuid().ToString("N"));
        internal static readonly string Settings = Path.Combine(Home, "config", "DimensioningTool");
        internal static readonly MethodInfo Main = typeof(Form1).Assembly.GetType("DimensioningTool.Program")
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        internal static readonly List<string> Messages = new List<string>();
        private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();

        static App()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(Home, true); } catch (IOException) { } };
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            var ready = new ManualResetEventSlim();
            MethodInfo main = Main; // the thread must not wait on this type's initializer
            var thread = new Thread(() =>
            {
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    Application.Idle -= idle;
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s2, e2) => AnswerMessageBoxes();
                    timer.Start();
                    ready.Set();
                };
                Application.Idle += idle;
                main.Invoke(null, null);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!ready.Wait(TimeSpan.FromMinutes(1))) throw new TimeoutException("the program did not start");
        }

        internal static T Run<T>(Func<T> work)
        {
            T result = default(T);
            Exception error = null;
            IAsyncResult call = Form1.Instance.BeginInvoke(new MethodInvoker(() =>
            {
                try { result = work(); }
                catch (Exception ex) { error = ex; }
            }));
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1))) throw new TimeoutException("the program did not answer");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        internal static void Run(Action work) => Run(() => { work(); return 0; });

        /// <summary>The answers the next message boxes get, in order; the others get OK.</summary>
        internal static void Answer(params DialogResult[] results)
        {
            Run(() => { answers.Clear(); foreach (var r in results) answers.Enqueue(r); });
        }

        private static void AnswerMessageBoxes()
        {
            FieldInfo modal = typeof(Form).GetField("is_modal", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                if (!(bool)modal.GetValue(box)) continue; // not in its modal loop yet, where an answer would be lost
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                Messages.Add(box.Text + ": " + text);
                box.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            }
        }

        /// <summary>
        /// Presses a button of the main window and hands back the tool window it opened, first
        /// closing one left open and, unless kept, the saved settings.
        /// </summary>
        internal static T Open<T>(string button, bool keepSettings = false) where T : Form
        {
            foreach (var open in Form1.Instance.OwnedForms.OfType<T>().ToList()) open.Close();
            if (!keepSettings && Directory.Exists(Settings)) Directory.Delete(Settings, true);
            Click(Form1.Instance, button);
            return Form1.Instance.OwnedForms.OfType<T>().Single(f => !f.IsDisposed);
        }

        internal static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void Check(Control form, params string[] names)
        {
            foreach (string name in names)
            {
                var control = form.Controls.Find(name, true).Single();
                if (control is RadioButton radio) radio.Checked = true;
                else ((CheckBox)control).Checked = true;
            }
        }

        internal static void Click(Control form, string name) => Get<Button>(form, name).PerformClick();

        /// <summary>Every check box, radio button, text box and number box of a window, by name.</summary>
        internal static string State(Control form)
        {
            var values = new List<string>();
            foreach (Control c in form.Controls)
            {
                if (c is CheckBox box) values.Add(c.Name + "=" + box.Checked);
                else if (c is RadioButton radio) values.Add(c.Name + "=" + radio.Checked);
                else if (c is TextBox || c is NumericUpDown) values.Add(c.Name + "=" + c.Text);
                values.Add(State(c));
            }
            return string.Join(" ", values.Where(v => v.Length > 0));
        }
    }

    /// <summary>
    /// A CAD folder of the test's own with the drawing it describes; SXNET_DIR points the
    /// stand-in at it, and command.jnl shows what reached the CAD system.
    /// </summary>
    internal sealed class Cad
    {
        private static int count;
        internal readonly string Dir;

        internal Cad(params string[] scene)
        {
            Dir = Path.Combine(App.Home, "cad" + ++count);
            Directory.CreateDirectory(Dir);
            File.WriteAllLines(Path.Combine(Dir, "scene.txt"), scene);
            Environment.SetEnvironmentVariable("SXNET_DIR", Dir);
            App.Run(() => App.Messages.Clear());
            App.Answer();
        }

        internal void Write(string path, string text, Encoding encoding)
        {
            string full = Path.Combine(Dir, path);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllText(full, text, encoding);
        }

        /// <summary>Presses a button of a window and hands back what it sent.</summary>
        internal string[] Press(Control form, string button)
        {
            App.Click(form, button);
            return Take();
        }

        /// <summary>What reached the CAD system since the last call, one key or call a line.</summary>
        internal string[] Take()
        {
            string path = Path.Combine(Dir, "command.jnl");
            if (!File.Exists(path)) return new string[0];
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            return lines;
        }
    }
}
