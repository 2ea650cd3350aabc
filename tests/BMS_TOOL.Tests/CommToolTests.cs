using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BMS_TOOL.Tests
{
    [Collection("App"), Trait("Category", "App")]
    public class CommToolTests
    {
        /// <summary>
        /// Shows the dialog on the program's UI thread as the user sees it, types the port and
        /// presses 打开串口; returns the text of a message box it raised (closing it), or null.
        /// </summary>
        private static string OpenWith(string port, out bool dialog_open)
        {
            Form_CommTool dialog = null;
            App.Invoke(() =>
            {
                dialog = new Form_CommTool();
                dialog.Show();
                dialog.Controls["comboBox_port"].Text = port;
                dialog.Controls["comboBox_baud"].Text = "9600";
            });
            IAsyncResult click = App.Main.BeginInvoke((Action)(() => ((Button)dialog.Controls["button_open"]).PerformClick()));
            string message = null;
            App.WaitFor(() =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box != null)
                {
                    // Mono's message box draws its text itself and keeps it in a field.
                    message = string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                    box.BeginInvoke((Action)box.Close);
                }
                return click.IsCompleted;
            }, 30000);
            bool visible = false;
            App.Invoke(() => { visible = dialog.Visible; dialog.Dispose(); });
            dialog_open = visible;
            return message;
        }

        [Fact]
        public void Open_FindsTheBoardAddressAndMode_AndClosesTheDialog()
        {
            var main = App.Main;
            using (var board = new Board("--addr 3 --model HD35.01"))
            {
                BmsData.PackAddr = 0;
                bool dialog_open;
                string message = OpenWith(board.Port, out dialog_open);
                try
                {
                    Assert.Null(message);
                    Assert.False(dialog_open);
                    Assert.True(CommTool.IsOpen);
                    Assert.True(SerialHelper.SerialPortIsOpen());
                    Assert.Equal(board.Port, CommTool.SerialInfo.PortName);
                    Assert.Equal(3, BmsData.PackAddr);
                    Assert.Equal(EnumBmsMode.HD35_V1, BmsData.BmsMode);
                }
                finally
                {
                    BmsData.PackAddr = 1;
                    BmsData.BmsMode = EnumBmsMode.CN_V1;
                }
            }
        }

        [Fact]
        public void Open_WrongPort_SaysSoAndKeepsTheDialog()
        {
            var main = App.Main;
            bool dialog_open;
            string message = OpenWith("/nonexistent/COM99", out dialog_open);
            Assert.Contains("打开串口失败", message);
            Assert.True(dialog_open);
            Assert.False(CommTool.IsOpen);
        }
    }
}
