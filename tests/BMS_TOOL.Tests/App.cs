using System;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace BMS_TOOL.Tests
{
    /// <summary>
    /// The program's main window, started once per test run on its own UI thread as Program.Main
    /// does (Form1 ends the process when it closes, so it is never closed). The communication
    /// dialog that Form1 shows at start is closed without opening a port.
    /// </summary>
    public static class App
    {
        private static Form1 main;

        public static Form1 Main
        {
            get
            {
                lock (typeof(App))
                {
                    if (main == null)
                    {
                        ManualResetEvent shown = new ManualResetEvent(false);
                        Thread ui = new Thread(() =>
                        {
                            Application.Idle += CloseCommTool;
                            Form1 form = new Form1();
                            Application.Idle -= CloseCommTool;
                            form.Shown += (s, e) => { main = form; shown.Set(); };
                            Application.Run(form);
                        });
                        ui.SetApartmentState(ApartmentState.STA);
                        ui.IsBackground = true;
                        ui.Start();
                        Assert(shown.WaitOne(30000));
                    }
                    return main;
                }
            }
        }

        /// <summary>
        /// Runs action on the UI thread and waits for it.
        /// </summary>
        public static void Invoke(Action action)
        {
            Main.Invoke(action);
        }

        public static T Control<T>(string name) where T : Control
        {
            T found = null;
            Invoke(() => found = (T)Main.Controls.Find(name, true)[0]);
            return found;
        }

        /// <summary>
        /// Waits until condition holds, at most timeout_ms.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeout_ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout_ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Thread.Sleep(10);
            }
            return true;
        }

        private static void CloseCommTool(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is Form_CommTool)
                {
                    form.Close();
                    return;
                }
            }
        }

        private static void Assert(bool condition)
        {
            Xunit.Assert.True(condition, "the main window did not come up");
        }
    }
}
