using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WeldAssure.Tests
{
    /// <summary>
    /// What the tests share: the stand-in's address and a bounded pump of the Windows Forms message
    /// loop, on which the program's async void handlers finish.
    /// </summary>
    public static class Ui
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("CLOUD_STUB_URL") ?? "http://127.0.0.1:5080";

        public static void UseFormsContext()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Waits for a task whose continuations run on the message loop, pumping it meanwhile.
        /// </summary>
        public static T Await<T>(Task<T> task)
        {
            Await((Task)task);
            return task.Result;
        }

        public static void Await(Task task)
        {
            PumpUntil(() => task.IsCompleted);
            task.GetAwaiter().GetResult();
        }

        public static void PumpUntil(Func<bool> done, int timeoutMs = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("The expected effect did not show");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
