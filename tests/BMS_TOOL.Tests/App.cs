using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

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
        private static Thread ui;

        public static Form1 Main
        {
            get
            {
                lock (typeof(App))
                {
                    if (main == null)
                    {
                        // Form1 makes its settings folder in the working folder: keep it out of
                        // the source tree.
                        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                        LanguagePack.Load();
                        // Mono's file dialogs open on the desktop folder and stop with a message
                        // box when a fresh machine has none.
                        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
                        ManualResetEvent shown = new ManualResetEvent(false);
                        ui = new Thread(() =>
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
        /// Ends the message loop without closing Form1 (its FormClosing ends the process).
        /// </summary>
        public static void Shutdown()
        {
            if (main != null)
            {
                main.Invoke((Action)(() =>
                {
                    main.Dispose();
                    Application.ExitThread();
                }));
                ui.Join(10000);
                main = null;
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

    /// <summary>
    /// The tests that run through the main window share it, one after another, and it is shut
    /// down after the last of them.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppCollection.Fixture>
    {
        public class Fixture : IDisposable
        {
            public void Dispose()
            {
                App.Shutdown();
            }
        }
    }

    /// <summary>
    /// Language_Pack.csv as Language.Init_Language_Pack reads it: under the test host,
    /// Application.StartupPath is the host's folder, so the pack beside the tests is read here
    /// into the same table.
    /// </summary>
    public static class LanguagePack
    {
        public static void Load()
        {
            DataTable table = (DataTable)typeof(csv.Language).GetField("Language_Data", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                if (table.Rows.Count > 0)
                {
                    return;
                }
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language_Pack.csv");
                for (int j = table.Columns.Count; j < 10; j++)
                {
                    table.Columns.Add();
                }
                foreach (string line in File.ReadAllLines(path, csv.Language.GetType(path)))
                {
                    table.Rows.Add(line.Split(','));
                }
            }
        }
    }
}
