using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Forms, serial ports and the working directory are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SMARTONEB.Tests
{
    /// <summary>Reflection access, a UI thread, answers to modal dialogs and the device stand-in.</summary>
    public static class TestSupport
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo info = type.GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try
            {
                return info.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Calls a control event handler such as programButton_Click(sender, EventArgs.Empty).</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            object owner = target is Type ? null : target;
            FieldInfo field = type.GetField(name, All);
            return (T)(field != null ? field.GetValue(owner) : type.GetProperty(name, All).GetValue(owner));
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(name, All).SetValue(target is Type ? null : target, value);
        }

        /// <summary>Runs the action on a new STA thread with its own working folder for C:/Taltevia/Files.</summary>
        public static void OnSta(Action action, int timeoutMs = 120000)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(timeoutMs), "UI thread timed out");
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>Pumps the calling UI thread's messages until the condition holds.</summary>
        public static bool PumpUntil(Func<bool> condition, int timeoutMs = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>A fresh working folder, so the program's C:/Taltevia/Files lands below it.</summary>
        public static string FreshWorkingFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "smartoneb-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "C:/Taltevia/Files"));
            Environment.CurrentDirectory = folder;
            return folder;
        }

        public static string RepositoryRoot()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "SMARTONEB.csproj"))) folder = Path.GetDirectoryName(folder);
            return folder;
        }

        /// <summary>Clicks the button of the dialog that carries this text (a file dialog's Save or Open).</summary>
        public static DialogResult? Press(Form dialog, string text)
        {
            Func<Control, Button> find = null;
            find = c => c is Button b && b.Text == text ? b : c.Controls.Cast<Control>().Select(find).FirstOrDefault(x => x != null);
            find(dialog).PerformClick();
            return null;
        }

        /// <summary>Texts of the labels and the title of a form, as one string (Mono's MessageBox paints its text).</summary>
        public static string TextOf(Control control)
        {
            FieldInfo painted = control.GetType().GetField("msgbox_text", All);
            return control.Text + " " + (painted != null ? painted.GetValue(control) + " " : "") + string.Join(" ", control.Controls.Cast<Control>().Select(TextOf));
        }
    }

    /// <summary>
    /// Answers every modal dialog (ShowDialog, MessageBox.Show) that opens while it lives, on the
    /// dialog's own thread. The answer function returns the DialogResult to close it with, or null
    /// to act on it itself. Every dialog seen is recorded with its texts.
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        readonly Func<Form, DialogResult?> answer;
        readonly System.Threading.Timer timer;
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();

        public DialogAnswerer(Func<Form, DialogResult?> answer = null)
        {
            this.answer = answer ?? (f => DialogResult.OK);
            timer = new System.Threading.Timer(_ => Scan(), null, 200, 200);
        }

        void Scan()
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return; }
            // A dialog shown again (a file dialog keeps its window) is answered again.
            lock (handled)
            {
                handled.RemoveWhere(f => f.IsDisposed || !f.Visible);
                seen.RemoveWhere(f => f.IsDisposed || !f.Visible);
            }
            foreach (Form form in forms)
            {
                lock (handled)
                {
                    // A dialog is answered from the scan after the one that first sees it, once it has settled.
                    if (handled.Contains(form) || !form.IsHandleCreated || !form.Visible || seen.Add(form)) continue;
                }
                try
                {
                    form.BeginInvoke(new Action(() =>
                    {
                        if (!form.Modal) return;
                        lock (handled)
                        {
                            if (!handled.Add(form)) return;
                        }
                        lock (Seen) Seen.Add(TestSupport.TextOf(form));
                        DialogResult? result = answer(form);
                        if (result.HasValue) form.DialogResult = result.Value;
                    }));
                }
                catch (InvalidOperationException) { }
            }
        }

        public bool SawText(string text)
        {
            lock (Seen) return Seen.Any(s => s.Contains(text));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>The SmartOne stand-in units of stubs/units.sh (B 1234567 on ttyUSB0, C 2612345 on ttyUSB1).</summary>
    public static class Units
    {
        public static void Start() { Run("start"); }
        public static void Stop() { Run("stop"); }
        public static void Shake(string port) { Run("shake " + port); }
        public static void Unplug(string port) { Run("unplug " + port); }
        public static void Plug(string port) { Run("plug " + port); }

        static void Run(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("bash", "stubs/units.sh " + arguments)
            {
                WorkingDirectory = TestSupport.RepositoryRoot(),
                UseShellExecute = false
            };
            using (Process process = Process.Start(info))
            {
                Assert.True(process.WaitForExit(60000), "units.sh " + arguments + " timed out");
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
