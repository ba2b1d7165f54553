using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ZenbeVel.Tests
{
    /// <summary>
    /// One UI thread for all tests, as the program has one: forms are made and used on it, and
    /// a modal dialog's own loop keeps serving the calls that the tests post.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control HOST;

        private const int RTLD_NOW = 2, RTLD_GLOBAL = 0x100;

        [System.Runtime.InteropServices.DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string path, int flags);

        static Ui()
        {
            // As start.sh does: the HTML engine stand-in, and the sound card's stand-in, loaded
            // here by its path so that Mono's later load of libasound.so.2 finds it by its name.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            dlopen(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libasound.so.2"), RTLD_NOW | RTLD_GLOBAL);
            var ready = new ManualResetEvent(false);
            Control host = null;
            var thread = new Thread(() =>
            {
                host = new Control();
                host.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            HOST = host;
        }

        public static T Run<T>(Func<T> function) => (T)HOST.Invoke(function);

        public static void Run(Action action) => HOST.Invoke(action);

        /// <summary>Starts an action that may open a modal dialog, without waiting for it.</summary>
        public static void Post(Action action) => HOST.BeginInvoke(action);

        public static T WaitFor<T>(Func<T> probe, int seconds = 30, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                T found = Run(probe);
                if (found != null) return found;
                Thread.Sleep(100);
            }
            throw new TimeoutException("Nothing came within " + seconds + " s (line " + line + ")");
        }

        public static T OpenForm<T>(int seconds = 30) where T : Form =>
            WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible), seconds);

        /// <summary>A control that the program made in code, found by its name under a form.</summary>
        public static T Find<T>(Control owner, string name) where T : Control =>
            WaitFor(() => owner.Controls.Find(name, true).OfType<T>().FirstOrDefault());

        /// <summary>Clicks a button or a picture as a user does, without waiting for what it opens.</summary>
        public static void Click(Control control) =>
            Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));

        /// <summary>A control of a form once the form shows it.</summary>
        public static T Shown<T>(Form form, string name) where T : Control =>
            WaitFor(() => { T control = Get<T>(form, name); return control.Visible ? control : null; });

        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Reads an open message box's text and answers it with its OK or Cancel button.</summary>
        public static string Answer(bool ok)
        {
            Dialog_MessageBox box = OpenForm<Dialog_MessageBox>();
            return Run(() =>
            {
                string message = Get<Label>(box, "Label_Message").Text;
                Get<Button>(box, ok ? "Button_OK" : "Button_Cancel").PerformClick();
                return message;
            });
        }
    }
}
