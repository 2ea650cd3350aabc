using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BMS_TOOL.Tests
{
    public class HistoryTests
    {
        /// <summary>
        /// The history screen, with its worker turn callable from the test.
        /// </summary>
        private class Screen : Form_History
        {
            public void Turn() { TaskHandle(); }
        }

        private static Screen Start()
        {
            BmsData.Init();
            BmsData.PackAddr = 1;
            PublicTask.Init();
            Screen screen = new Screen();
            screen.Show();
            return screen;
        }

        private static T Find<T>(Screen screen, string name) where T : Control
        {
            return (T)screen.Controls[name];
        }

        /// <summary>
        /// Chooses the kind, clicks a button, then gives the screen its worker turns on another
        /// thread (as Form_Task's worker does) until the job is done, pumping this UI thread for Invoke.
        /// </summary>
        private static void Click(Screen screen, string kind, string button)
        {
            Find<ComboBox>(screen, "comboBox_history_type").SelectedItem = kind;
            Find<Button>(screen, button).PerformClick();
            Exception error = null;
            Thread worker = new Thread(() =>
            {
                try
                {
                    while (Form_History.Task.IsRead || Form_History.Task.IsClear)
                        screen.Turn();
                }
                catch (Exception ex) { error = ex; }
            });
            worker.Start();
            while (worker.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.Null(error);
        }

        [Fact]
        public void Read_ShowsEachRecordOfTheChosenKind()
        {
            using (Board board = Board.Open())
            using (Screen screen = Start())
            {
                DataGridView grid = Find<DataGridView>(screen, "dataGridView_history");
                foreach (string kind in new[] { "运行履历", "告警履历" })
                {
                    Find<ComboBox>(screen, "comboBox_history_type").SelectedItem = kind;
                    Find<Button>(screen, "button_history_read").PerformClick();
                    Assert.True(PublicTask.IsHistoryReading);   // Form1 refuses to leave the tab now
                    Click(screen, kind, "button_history_pause");
                    Assert.False(PublicTask.IsHistoryReading);
                    Click(screen, kind, "button_history_read");
                    Assert.False(PublicTask.IsHistoryReading);

                    object[] records = (object[])board.Get(kind == "运行履历" ? "records.running" : "records.alarm");
                    Assert.Equal(records.Length, grid.Rows.Count);
                    for (int i = 0; i < records.Length; i++)
                    {
                        var r = (Dictionary<string, object>)records[i];
                        DataGridViewCellCollection row = grid.Rows[i].Cells;
                        int mode = (int)r["mode"];
                        Assert.Equal((string)r["time"], row[1].Value);
                        Assert.Equal(csv.Language.GetLanguage("HistoryMode_" + mode), row[2].Value);
                        if (mode >= 0x84)
                        {
                            Assert.Null(row[4].Value);   // parameter snapshot: time and mode only
                            continue;
                        }
                        // 0x17 is in the second list of DecodeRecord_02, 0x2B and 0x33 in the first
                        Assert.Equal(mode == 0x17 ? "二级告警" : mode == 0x2B || mode == 0x33 ? "一级告警" : "", row[3].Value);
                        Assert.Equal(Convert.ToDouble(r["cur"]), (double)row[4].Value, 2);
                        Assert.Equal(Convert.ToDouble(r["vol"]), (double)row[5].Value, 2);
                        object[] temps = (object[])r["temps"];
                        for (int t = 0; t < 8; t++)   // valid mask 0x7F: the 8th slot stays empty
                        {
                            if (t < 7)
                                Assert.Equal(Convert.ToDouble(temps[t]), (double)row[19 + t].Value, 1);
                            else
                                Assert.Null(row[19 + t].Value);
                        }
                        object[] cells = (object[])r["cells"];
                        for (int c = 0; c < 16; c++)
                        {
                            Assert.Equal(Convert.ToInt32(cells[c]), row[30 + c].Value);
                        }
                        Assert.Null(row[30 + 16].Value);
                    }
                }
            }
        }

        [Fact]
        public void Export_WritesTheGridToAnXls()
        {
            using (Board board = Board.Open())
            using (Screen screen = Start())
            {
                Click(screen, "告警履历", "button_history_read");
                DataGridView grid = Find<DataGridView>(screen, "dataGridView_history");
                string file = Path.Combine(Path.GetTempPath(), "history_" + Guid.NewGuid().ToString("N") + ".xls");
                screen.ExportExcel(file);

                using (FileStream fs = File.OpenRead(file))
                {
                    ISheet sheet = new HSSFWorkbook(fs).GetSheet("告警履历");
                    Assert.Equal(grid.Rows.Count, sheet.LastRowNum);
                    for (int j = 0; j < grid.ColumnCount; j++)
                    {
                        Assert.Equal(grid.Columns[j].HeaderText, sheet.GetRow(0).GetCell(j).StringCellValue);
                        Assert.Equal("General", sheet.GetRow(0).GetCell(j).CellStyle.GetDataFormatString());
                    }
                    for (int i = 0; i < grid.Rows.Count; i++)
                    {
                        for (int j = 0; j < grid.ColumnCount; j++)
                        {
                            object value = grid.Rows[i].Cells[j].Value;
                            ICell cell = sheet.GetRow(i + 1).GetCell(j);
                            if (value is int || value is double)
                            {
                                Assert.Equal(Convert.ToDouble(value), cell.NumericCellValue);
                                Assert.Equal(value is int ? "0" : "0.00", cell.CellStyle.GetDataFormatString());
                            }
                            else
                            {
                                Assert.Equal(value ?? "", cell.StringCellValue);
                            }
                        }
                    }
                }
                File.Delete(file);
            }
        }

        [Fact]
        public void AddRows_AppendsToAnXlsLongerThanItsWorkbook()
        {
            string file = Path.Combine(Path.GetTempPath(), "rows_" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            book.CreateSheet("电量").CreateRow(0).CreateCell(0).SetCellValue("序号");
            using (FileStream fs = File.Create(file))
            {
                book.Write(fs);
                fs.Write(new byte[20000], 0, 20000);   // padding past the workbook, as some writers leave
            }
            long padded = new FileInfo(file).Length;
            using (DataGridView grid = new DataGridView { AllowUserToAddRows = false })
            {
                grid.Columns.Add("a", "a");
                grid.Columns.Add("b", "b");
                grid.Columns.Add("c", "c");
                grid.Rows.Add(1, "2.5", null);
                Assert.True(new ExcelHelper().AddRows(file, 0, new List<DataGridViewRow> { grid.Rows[0] }));
            }
            Assert.True(new FileInfo(file).Length < padded);
            using (FileStream fs = File.OpenRead(file))
            {
                IRow row = new HSSFWorkbook(fs).GetSheetAt(0).GetRow(1);
                Assert.Equal(new object[] { 1.0, 2.5, "" }, new object[] { row.GetCell(0).NumericCellValue, row.GetCell(1).NumericCellValue, row.GetCell(2).StringCellValue });
            }
            File.Delete(file);
        }

        [Fact]
        public void Clear_EmptiesTheChosenKindAfterConfirmation()
        {
            using (Board board = Board.Open())
            using (Screen screen = Start())
            {
                int running = ((object[])board.Get("records.running")).Length;
                // Answers the confirmation box with Yes
                System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 200 };
                yes.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            form.DialogResult = DialogResult.Yes;
                            yes.Stop();
                            break;
                        }
                    }
                };
                yes.Start();
                Click(screen, "告警履历", "button_history_clear");

                Assert.Empty((object[])board.Get("records.alarm"));
                Assert.Equal(running, ((object[])board.Get("records.running")).Length);
                Click(screen, "告警履历", "button_history_read");
                Assert.Equal(0, Find<DataGridView>(screen, "dataGridView_history").Rows.Count);
            }
        }
    }
}
