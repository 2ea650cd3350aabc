/*
 * Drives the running application through the shared App helper. One test samples which ThreadTask
 * entries CheckTask reports as holding the turn while a given tab is selected. The other reads the
 * main window title and tab captions on the UI thread.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BMS_TOOL.Tests
{
    [Collection("App"), Trait("Category", "App")]
    public class SchedulerTests
    {
        /// <summary>
        /// Watches which task holds the turn for a while and returns the names seen.
        /// </summary>
        private static HashSet<string> Watch(int ms)
        {
            HashSet<string> seen = new HashSet<string>();
            // The predicate always returns false, so WaitFor keeps polling for the full ms and
            // each poll adds every task that holds the turn at that moment.
            App.WaitFor(() =>
            {
                foreach (var task in ThreadTask.ListTask)
                {
                    if (ThreadTask.CheckTask(task.Name))
                    {
                        seen.Add(task.Name);
                    }
                }
                return false;
            }, ms);
            return seen;
        }

        [Fact]
        public void Turn_GoesRoundCoreAndNormalScreens_AndBackgroundOnlyWhenItsTabIsSelected()
        {
            var main = App.Main;
            TabControl tabs = App.Control<TabControl>("tabControl1");

            // The tab is changed through App.Invoke so the TabControl is touched on its own
            // thread; watching for 2000 ms gives the rotation time to reach each task.
            App.Invoke(() => tabs.SelectedTab = tabs.TabPages["tabPage_Monitor"]);
            var seen = Watch(2000);
            Assert.Contains("Form1", seen);
            Assert.Contains("Form_Monitor", seen);
            Assert.Contains("Form_Parallel", seen);
            Assert.DoesNotContain("Form_History", seen);
            Assert.DoesNotContain("Form_SystemSetting", seen);

            App.Invoke(() => tabs.SelectedTab = tabs.TabPages["tabPage_history"]);
            seen = Watch(2000);
            Assert.Contains("Form_History", seen);
            Assert.Contains("Form1", seen);
            Assert.DoesNotContain("Form_SystemSetting", seen);

            // Leaves the monitor tab selected again, as at the start of this test.
            App.Invoke(() => tabs.SelectedTab = tabs.TabPages["tabPage_Monitor"]);
        }

        [Fact]
        public void MainWindow_ShowsTheStoreEnergyTabs()
        {
            var main = App.Main;
            TabControl tabs = App.Control<TabControl>("tabControl1");
            string title = null;
            string[] pages = null;
            // The title and captions are read inside App.Invoke into locals, then asserted outside
            // it.
            App.Invoke(() =>
            {
                title = main.Text;
                pages = tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
            });
            Assert.StartsWith("Battery Management System(储能系列) V", title);
            Assert.Equal(new[] { "实时监控", "并机监控", "历史记录", "系统设置", "固件升级" }, pages);
        }
    }
}
