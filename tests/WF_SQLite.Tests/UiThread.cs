using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Runs test code on an STA thread with a WinForms message loop, as the program's screens expect.
    /// A modal window that opens meanwhile (a message box, a dialog the screen shows) is answered by
    /// Answer, and its caption and texts are kept in Shown, so a test can check what the user was told.
    /// </summary>
    public static class UiThread
    {
        public static readonly List<string> Shown = new List<string>();

        /// <summary>How a modal window is answered; null leaves it open for the test to drive.</summary>
        public static Func<Form, DialogResult?> Answer = form => DialogResult.OK;

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Queue = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread _thread;

        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            // One UI thread for every run: Mono's WindowsFormsSynchronizationContext posts async
            // continuations to a control made on the first UI thread, so a later thread's awaits
            // would never resume if that thread had ended.
            lock (Queue)
            {
                if (_thread == null)
                {
                    _thread = new Thread(() => { foreach (var work in Queue.GetConsumingEnumerable()) work(); }) { IsBackground = true };
                    _thread.SetApartmentState(ApartmentState.STA);
                    _thread.Start();
                }
            }
            Queue.Add(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerModals();
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Dispose(); done.Set(); }
            });
            done.Wait();
            if (error != null) throw new Exception("UI thread failed", error);
        }

        /// <summary>Lets the message loop run (async continuations, timers) until the condition holds.</summary>
        public static void WaitUntil(Func<bool> condition, int timeoutMs = 20000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end) throw new TimeoutException("condition not met in time; dialogs shown: " + string.Join(" // ", Shown));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Lets the message loop run for a while.</summary>
        public static void Pump(int ms = 500)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            while (DateTime.UtcNow < end) { Application.DoEvents(); Thread.Sleep(20); }
        }

        private static void AnswerModals()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                var answer = Answer(form);
                if (answer == null) continue;
                lock (Shown) Shown.Add(form.Text + ": " + string.Join(" | ", Texts(form)));
                form.DialogResult = answer.Value;
                form.Close();
            }
        }

        private static IEnumerable<string> Texts(Control control)
        {
            // Mono's message box draws its text instead of holding it in a label.
            var message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (message != null) yield return (string)message.GetValue(control);
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (var text in Texts(child)) yield return text;
            }
        }
    }
}
