/*
 * Reads, clears and exports the board's history records for the current pack address, such as the
 * running log or the warning log. The button handlers only set the static Task flags and
 * PublicTask.IsHistoryReading. TaskHandle then does the protocol calls on the worker thread and
 * uses Invoke to put results back on the UI thread. A read spends one turn fetching the version,
 * the info and the record count, then fetches one record per turn and adds a row built by GetRow.
 * It stops when ReadIndex reaches ReadNum or when a call fails. GetRow fills rows by position, so
 * the columns InitColumn builds must keep the same order as the fields GetRow writes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 历史记录：读取、清除并导出运行履历或告警履历。按钮只设置Task中的标志，
    /// 与板子的通讯在本界面的工作线程轮次中进行。
    /// </summary>
    public partial class Form_History : Form_Task
    {
        /// <summary>
        /// 待执行的工作，由按钮设置，在工作线程中执行后清除
        /// </summary>
        public class Task
        {
            /// <summary>
            /// Stays true across worker turns until ReadEnd or the pause button clears it. Because
            /// it is static, every instance shares it.
            /// </summary>
            public static bool IsRead = false;
            public static bool IsClear = false;
            /// <summary>
            /// ReadHandle compares this with "运行履历" to choose the running count, and any other text
            /// chooses the warning count. It also names the exported sheet and prefixes the file
            /// name.
            /// </summary>
            public static string Type = "运行履历";
        }

        // -1表示先读版本、信息和记录数，之后每个轮次读一条记录
        private int ReadIndex = -1;
        /// <summary>
        /// Record count taken in the header step. It is the bound that stops the read and the
        /// denominator in every "rows/ReadNum" status text.
        /// </summary>
        private int ReadNum = 0;

        public Form_History()
        {
            InitializeComponent();
            // Selecting the first entry gives the combo box a Text before any button copies it
            // into Task.Type.
            comboBox_history_type.SelectedIndex = 0;
            InitColumn();
        }

        /// <summary>
        /// 表格的列对应History.Data的字段
        /// </summary>
        private void InitColumn()
        {
            // These 19 headers match, in order, the first 19 cells GetRow writes: index 0 is the
            // 1-based sequence number and index 1 is the time.
            string[] head = { "序号", "时间", "模式", "告警等级", "电流(A)", "总压(V)", "剩余容量(Ah)", "设计容量(Ah)", "满充容量(Ah)", "SOC(%)", "SOH(%)",
                "充电次数", "放电次数", "充电深度", "放电深度", "里程", "循环次数", "驱动电压(V)", "SOE(%)" };
            foreach (string text in head)
            {
                dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, text);
            }
            // There is one column per element of History.Data.Temp, whatever the pack reports as
            // valid. GetRow leaves the cells of invalid sensors null.
            for (int i = 0; i < History.Data.Temp.Length; i++)
            {
                dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, "温度" + (i + 1) + "(℃)");
            }
            dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, "最高单体(mV)");
            dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, "最低单体(mV)");
            dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, "压差(mV)");
            for (int i = 0; i < History.Data.CellVolt.Length; i++)
            {
                dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, "单体" + (i + 1) + "(mV)");
            }
            dataGridView_history.Columns.Add("Column_" + dataGridView_history.Columns.Count, "状态");
            // Column 1 holds the formatted time, and the last column holds the hex status string.
            dataGridView_history.Columns[1].Width = 140;
            dataGridView_history.Columns[dataGridView_history.Columns.Count - 1].Width = 260;
        }

        private void button_history_read_Click(object sender, EventArgs e)
        {
            // Refused while a read runs, because it would clear rows the worker is still adding.
            if (PublicTask.IsHistoryReading)
                return;
            dataGridView_history.Rows.Clear();
            label_history_state.Text = "";
            Task.Type = comboBox_history_type.Text;
            // Back to the header step. Pausing keeps ReadIndex, but this reset means a new read
            // always starts over instead of resuming.
            ReadIndex = -1;
            // 读取期间Form1不允许切换界面
            PublicTask.IsHistoryReading = true;
            // Set last so the screen lock is already in place when the worker picks up the read.
            Task.IsRead = true;
        }

        private void button_history_pause_Click(object sender, EventArgs e)
        {
            if (Task.IsRead)
            {
                // The worker sees the cleared flag on its next turn, so at most one in-flight step
                // still completes.
                Task.IsRead = false;
                PublicTask.IsHistoryReading = false;
                label_history_state.Text = "已暂停：" + dataGridView_history.Rows.Count + "/" + ReadNum;
            }
        }

        private void button_history_clear_Click(object sender, EventArgs e)
        {
            if (PublicTask.IsHistoryReading)
                return;
            // The clear is only queued after the user confirms. The worker sends it on its next
            // turn.
            if (MessageBox.Show("确定清除" + comboBox_history_type.Text + "？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Task.Type = comboBox_history_type.Text;
                Task.IsClear = true;
            }
        }

        private void button_history_export_Click(object sender, EventArgs e)
        {
            // Blocked while rows are still being added, so the file never holds a partial grid in
            // progress.
            if (PublicTask.IsHistoryReading)
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            // Uses Task.Type, the type of the last read or clear, which may differ from the
            // current combo box choice. The suffix is a yyyyMMddHHmmss timestamp.
            dialog.FileName = Task.Type + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ExportExcel(dialog.FileName);
                MessageBox.Show("导出完成！");
            }
        }

        /// <summary>
        /// 把表格写成一个.xls文件，表单名为记录类型
        /// </summary>
        internal void ExportExcel(string file_name)
        {
            ExcelHelper excel = new ExcelHelper();
            excel.CreatISheet(Task.Type, dataGridView_history, false);
            // FileMode.Create overwrites a file of the same name.
            using (FileStream fs = new FileStream(file_name, FileMode.Create))
            {
                excel.CreatWorkbook().Write(fs);
            }
        }

        protected override void TaskHandle()
        {
            if (Task.IsRead)
            {
                ReadHandle();
            }
            if (Task.IsClear)
            {
                // Cleared before the call, so a failing or throwing clear is not repeated every
                // turn.
                Task.IsClear = false;
                bool result = Protocol.ClearRecord(BmsData.PackAddr, Task.Type);
                // Invoke blocks the worker until the label is set on the UI thread.
                this.Invoke(new EventHandler(delegate
                {
                    label_history_state.Text = result ? "清除成功" : "清除失败";
                }));
            }
        }

        /// <summary>
        /// 每个轮次只做一步，其他任务照常轮转
        /// </summary>
        private void ReadHandle()
        {
            int addr = BmsData.PackAddr;
            // The header step chains three calls with &&, so a later call is skipped once an
            // earlier one fails. Any failure ends the read.
            if (ReadIndex < 0)
            {
                // 版本决定GetRecord的解析函数，信息给出串数、温度个数和满充容量
                // 0x04为9600的波特率编码（与参数0x13E相同）
                if (Protocol.GetHistoryVersion(addr, 0x04) && Protocol.GetHistoryInfo(addr) && Protocol.GetRecordNum(addr, Task.Type))
                {
                    ReadNum = (Task.Type == "运行履历") ? History.RunningNum : History.WarnningNum;
                    // Falls through to the bound check. With ReadNum 0, 0 >= 0 ends the read at
                    // once with "读取完成：0/0".
                    ReadIndex = 0;
                }
                else
                {
                    ReadEnd("读取失败");
                    return;
                }
            }
            else if (Protocol.GetRecord(addr, ReadIndex, Task.Type))
            {
                // Incremented before GetRow, so the record fetched at index 0 is shown as row 1.
                // With ReadNum 3 the read takes four turns: the header, then records 0, 1 and 2,
                // and it ends when ReadIndex becomes 3.
                ReadIndex++;
                object[] row = GetRow(ReadIndex);
                this.Invoke(new EventHandler(delegate
                {
                    dataGridView_history.Rows.Add(row);
                }));
            }
            else
            {
                ReadEnd("读取失败");
                return;
            }

            if (ReadIndex >= ReadNum)
            {
                ReadEnd("读取完成");
            }
            else
            {
                this.Invoke(new EventHandler(delegate
                {
                    label_history_state.Text = "正在读取：" + ReadIndex + "/" + ReadNum;
                }));
            }
        }

        /// <summary>
        /// Clears both flags, so screen switching is allowed again. The label reports rows added
        /// against the expected count; for example, a failure after 2 of 5 records shows
        /// "读取失败：2/5".
        /// </summary>
        private void ReadEnd(string text)
        {
            Task.IsRead = false;
            PublicTask.IsHistoryReading = false;
            this.Invoke(new EventHandler(delegate
            {
                label_history_state.Text = text + "：" + dataGridView_history.Rows.Count + "/" + ReadNum;
            }));
        }

        /// <summary>
        /// 一行：History.Data的字段，单体只填本包串数以内的，温度只填有效的。
        /// 参数快照记录只有时间和模式。
        /// </summary>
        private object[] GetRow(int index)
        {
            // Holds whatever GetRecord last decoded into History.Data.
            History.DataType data = History.Data;
            // Sized to every column. Cells that are not written stay null and show blank.
            object[] row = new object[dataGridView_history.Columns.Count];
            int n = 0;
            row[n++] = index;
            row[n++] = data.Time.ToString("yyyy-MM-dd HH:mm:ss");
            row[n++] = data.Mode;
            // Parameter snapshot rows stop here with only the first three cells filled.
            if (History.IsParam)
                return row;
            row[n++] = data.WarningLevel;
            row[n++] = data.Cur;
            row[n++] = data.PackVolt;
            row[n++] = data.Rcap;
            row[n++] = data.Dcap;
            row[n++] = data.FCC;
            row[n++] = data.Soc;
            row[n++] = data.Soh;
            row[n++] = data.ChgCnt;
            row[n++] = data.DsgCnt;
            row[n++] = data.ChgDepth;
            row[n++] = data.DsgDepth;
            row[n++] = data.Mileage;
            row[n++] = data.Cycle;
            row[n++] = data.DrivingVol;
            row[n++] = data.SOE;
            // n advances for every slot, even an invalid one, so later columns stay aligned.
            // Validity comes from the live pack data at the current address, not from the record.
            for (int i = 0; i < data.Temp.Length; i++, n++)
            {
                if (BmsData.Pack[BmsData.PackAddr].Temp.Valid[i])
                    row[n] = data.Temp[i];
            }
            row[n++] = data.VoltMax;
            row[n++] = data.VoltMin;
            row[n++] = data.VoltDif;
            // Cells beyond the pack's Cell.Num stay null, but n still advances past them.
            for (int i = 0; i < data.CellVolt.Length; i++, n++)
            {
                if (i < BmsData.Pack[BmsData.PackAddr].Cell.Num)
                    row[n] = data.CellVolt[i];
            }
            // Status bytes become spaced hex pairs; for example, {0x01, 0xA0} gives "01 A0".
            row[n++] = BitConverter.ToString(data.Status).Replace("-", " ");
            return row;
        }
    }
}
