using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace InsuranceSmS.Tests
{
    /// <summary>Reaches the forms' own controls and handlers, as a click would.</summary>
    public static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

        public static object Call(object form, string method, params object[] args) => form.GetType().GetMethod(method, Any).Invoke(form, args);

        public static void Click(object form, string handler) => Call(form, handler, null, System.EventArgs.Empty);

        /// <summary>Lets the window thread run (async handlers, Invoke from workers) until done() or the timeout.</summary>
        public static bool WaitFor(Func<bool> done, int seconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed.TotalSeconds > seconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Lets the window thread run while the program's own task completes, as its handlers would.</summary>
        public static T Finish<T>(System.Threading.Tasks.Task<T> task)
        {
            if (!WaitFor(() => task.IsCompleted, 60)) throw new TimeoutException();
            return task.GetAwaiter().GetResult();
        }

        public static Form1 NewForm1()
        {
            Dialogs.Start();
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
