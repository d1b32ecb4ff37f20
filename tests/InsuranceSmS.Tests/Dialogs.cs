/*
 * A background thread, started once by the static constructor, scans the open forms every 50 ms.
 * Each message-box window it finds is recorded once in a shared queue and then closed with OK on
 * its own thread. Tests drain the queue with Take. WaitFor keeps draining it while the UI runs,
 * until a text containing the wanted words appears.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace InsuranceSmS.Tests
{
    /// <summary>Answers every message box the program shows during the tests and keeps its text.</summary>
    public static class Dialogs
    {
        /// <summary>
        /// Filled by the watcher thread and drained by the test thread, so it has to be a
        /// concurrent queue.
        /// </summary>
        static readonly ConcurrentQueue<string> shown = new ConcurrentQueue<string>();
        static readonly Thread watcher;

        static Dialogs()
        {
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
        }

        /// <summary>
        /// The body is empty. Calling it only forces the static constructor to run, so the watcher
        /// is running before any dialog can show.
        /// </summary>
        public static void Start() { }

        /// <summary>The texts shown since the last call.</summary>
        public static List<string> Take()
        {
            var texts = new List<string>();
            while (shown.TryDequeue(out string text)) texts.Add(text);
            return texts;
        }

        /// <summary>Lets the window thread run until a message box with the text has shown; gives all shown.</summary>
        public static List<string> WaitFor(string text, int seconds = 30)
        {
            var texts = new List<string>();
            // Each poll moves everything shown so far into texts. The returned list therefore also
            // holds the boxes that appeared before the matching one. The match is a substring
            // test.
            bool seen = Ui.WaitFor(() => { texts.AddRange(Take()); return texts.Any(t => t.Contains(text)); }, seconds);
            Xunit.Assert.True(seen, "no \"" + text + "\"; shown: " + string.Join(" | ", texts));
            return texts;
        }

        static void Watch()
        {
            // Keeps each box from being recorded twice while its posted close is still pending on
            // a later scan.
            var answered = new HashSet<Form>();
            while (true)
            {
                Thread.Sleep(50);
                Form[] forms;
                // The form list can change while this thread copies it, which throws
                // InvalidOperationException. The scan is then skipped until the next tick.
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form form in forms.Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && !answered.Contains(f)))
                {
                    answered.Add(form);
                    // The box's text is read by reflection from the private field msgbox_text of
                    // the form's own type.
                    shown.Enqueue((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    // Close must run on the thread that owns the form, so it is posted there with
                    // BeginInvoke and the watcher does not wait for it.
                    form.BeginInvoke(new MethodInvoker(() => { form.DialogResult = DialogResult.OK; form.Close(); }));
                }
            }
        }
    }
}
