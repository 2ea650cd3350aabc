using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace BMS_TOOL
{
    public partial class Form_Param
    {
        /// <summary>
        /// All flags are static, so every instance shares one set of pending jobs. A handler sets a
        /// flag; the worker does the board I/O on this screen's turn and clears it.
        /// </summary>
        public class Task
        {
            public static bool IsGetBatch = false;     //批量读取参数
            public static bool IsSetBatch = false;     //批量写入参数
            public static bool IsReset = false;        //恢复出厂设置
            public static bool IsCheck = false;        //导入对比参数
            public static List<string[]> CheckList = new List<string[]>();  //对比文件：地址、参数名、参数值
        }

        /// <summary>
        /// The mode ParamInfo was last built for here. Addr 64 to 70 go to different boxes in
        /// CN20_V1, so each table's values stay in their own boxes and a value read under one mode
        /// is never written back under the other.
        /// </summary>
        private static EnumBmsMode ParamMode = EnumBmsMode.NONE;

        /// <summary>
        /// Bit boxes of the flag words Addr 110 to 115, 16 each; bit N is the box ending in N.
        /// </summary>
        private static readonly string[] FlagNames = { "checkBox_function1_", "checkBox_function2_", "checkBox_protect1_", "checkBox_protect2_", "checkBox_warning1_", "checkBox_warning2_" };

        public Form_Param()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once: wires the six visible buttons and starts the worker. The per-field buttons
        /// stay hidden and unwired, and the password box stays locked, as no password exists.
        /// </summary>
        public void FormInit()
        {
            button_params_get_batch.Click += button_params_get_batch_Click;
            button_params_set_batch.Click += button_params_set_batch_Click;
            button_params_export.Click += button_params_export_Click;
            button_params_import.Click += button_params_import_Click;
            button_params_reset.Click += button_params_reset_Click;
            button_InputCheck.Click += button_InputCheck_Click;

            Thread_Main = new Thread(Thread_Main_Handle);
            Thread_Main.IsBackground = true;
            Thread_Main.Start();
        }

        /// <summary>
        /// 线程函数：只在本界面轮到时与BMS通讯
        /// </summary>
        private void Thread_Main_Handle()
        {
            while (true)
            {
                if (ThreadTask.CheckTask(this.Name))
                {
                    try
                    {
                        if (Task.IsGetBatch)
                        {
                            Task.IsGetBatch = false;
                            if (GetParamBatch())
                            {
                                this.Invoke((MethodInvoker)ShowParam);
                            }
                            else
                            {
                                MessageBox.Show("读取参数失败！");
                            }
                        }
                        if (Task.IsSetBatch)
                        {
                            Task.IsSetBatch = false;
                            if (!SetParamBatch())
                            {
                                MessageBox.Show("写入参数失败！");
                            }
                        }
                        if (Task.IsReset)
                        {
                            Task.IsReset = false;
                            if (!Protocol.RestoreFactorySetting(BmsData.PackAddr))
                            {
                                MessageBox.Show("恢复出厂设置失败！");
                            }
                        }
                        if (Task.IsCheck)
                        {
                            Task.IsCheck = false;
                            string result = GetParamBatch() ? CheckParam() : "读取参数失败！";
                            this.Invoke((MethodInvoker)delegate
                            {
                                label_CheckResult.Text = result;
                                label_CheckResult.Visible = true;
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // The turn is handed on even after a failed job, or every screen would stall.
                    ThreadTask.Schedules();
                }
                Thread.Sleep(20);
            }
        }

        private void button_params_get_batch_Click(object sender, EventArgs e)
        {
            Task.IsGetBatch = true;
        }

        /// <summary>
        /// Checks every box of the current mode and stages its raw value; one bad entry refuses
        /// the whole write, so nothing is sent.
        /// </summary>
        private void button_params_set_batch_Click(object sender, EventArgs e)
        {
            ParamInfo.Init(ParamMode = BmsData.BmsMode);
            BitsToBox();
            foreach (ParamInfo.INFO info in ParamInfo.ListParam)
            {
                TextBox box = GetParamBox(info.Addr);
                if (box == null)
                {
                    continue;
                }
                if (!Regex.IsMatch(box.Text, @"^-?\d+(\.\d+)?$"))
                {
                    MessageBox.Show("参数格式错误：" + info.Name);
                    return;
                }
                ParamInfo.UpdataSetValue(info.Addr, Convert.ToInt32(Calc(ParamInfo.GetAlgo1(info.Addr), box.Text)).ToString());
            }
            Task.IsSetBatch = true;
        }

        private void button_params_reset_Click(object sender, EventArgs e)
        {
            Task.IsReset = true;
        }

        /// <summary>
        /// Writes what the boxes hold, one row per entry of the current table: address, name and
        /// value as shown.
        /// </summary>
        private void button_params_export_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            BitsToBox();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (ParamInfo.INFO info in ParamInfo.ListParam)
            {
                TextBox box = GetParamBox(info.Addr);
                if (box != null)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.Cells.Add(new DataGridViewTextBoxCell { Value = info.Addr });
                    row.Cells.Add(new DataGridViewTextBoxCell { Value = info.Name });
                    row.Cells.Add(new DataGridViewTextBoxCell { Value = box.Text });
                    rows.Add(row);
                }
            }
            ExcelHelper excel = new ExcelHelper();
            excel.CreatISheet("参数", new List<string> { "地址", "参数名", "参数值" }, rows, false);
            using (FileStream fs = new FileStream(dialog.FileName, FileMode.Create))
            {
                excel.CreatWorkbook().Write(fs);
            }
        }

        /// <summary>
        /// Fills the boxes from a file written by export. A row is taken only where its address
        /// and name match the current table, so a file of the other mode leaves Addr 64 to 70 alone.
        /// </summary>
        private void button_params_import_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (string[] row in ReadParamFile(dialog.FileName))
            {
                ParamInfo.INFO info = FindParam(row);
                TextBox box = info == null ? null : GetParamBox(info.Addr);
                if (box != null)
                {
                    box.Text = row[2];
                }
            }
            BoxToBits();
        }

        /// <summary>
        /// Loads a file written by export; the worker then reads the board and compares.
        /// </summary>
        private void button_InputCheck_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel文件|*.xls";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Task.CheckList = ReadParamFile(dialog.FileName);
            Task.IsCheck = true;
        }

        /// <summary>
        /// Reads every entry of the mode the board reported (BmsData.BmsMode, read when the link
        /// was opened), in runs of consecutive addresses, and keeps each shown value (Algo2, then
        /// Type) with UpdataGetValue. False if any run failed.
        /// </summary>
        private bool GetParamBatch()
        {
            ParamInfo.Init(ParamMode = BmsData.BmsMode);
            List<ParamInfo.INFO> list = ParamInfo.ListParam;
            bool isok = true;
            for (int i = 0, n = 1; i < list.Count; i += n, n = 1)
            {
                while (i + n < list.Count && list[i + n].Addr == list[i].Addr + n)
                {
                    n++;
                }
                Tuple<bool, byte, byte[]> ret = Protocol.SendCommandGetParam(BmsData.PackAddr, list[i].Addr, n, 500, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // Item3[0] is the byte count; the words follow it big-endian.
                    for (int k = 0; k < n; k++)
                    {
                        int addr = list[i + k].Addr;
                        double value = Calc(ParamInfo.GetAlgo2(addr), (ret.Item3[1 + k * 2] * 256 + ret.Item3[2 + k * 2]).ToString());
                        ParamInfo.UpdataGetValue(addr, value.ToString(ParamInfo.GetType(addr)));
                    }
                }
                else
                {
                    isok = false;
                }
            }
            return isok;
        }

        /// <summary>
        /// Writes the staged raw values, in runs of consecutive addresses, after enabling writes.
        /// </summary>
        private bool SetParamBatch()
        {
            List<ParamInfo.INFO> list = ParamInfo.ListParam.FindAll(p => ParamInfo.SetValue(p.Addr) != null);
            bool isok = true;
            Protocol.EnableWrite(BmsData.PackAddr);
            Thread.Sleep(100);
            for (int i = 0, n = 1; i < list.Count; i += n, n = 1)
            {
                while (i + n < list.Count && list[i + n].Addr == list[i].Addr + n)
                {
                    n++;
                }
                byte[] arr = new byte[n * 2];
                for (int k = 0; k < n; k++)
                {
                    int value = int.Parse(ParamInfo.SetValue(list[i + k].Addr));
                    arr[k * 2] = (byte)(value >> 8);
                    arr[k * 2 + 1] = (byte)value;
                }
                Tuple<bool, byte, byte[]> ret = Protocol.SendCommandSetParam(BmsData.PackAddr, list[i].Addr, arr, 500, 3);
                if (!(ret.Item1 && ret.Item2 == 0))
                {
                    isok = false;
                }
            }
            return isok;
        }

        private void ShowParam()
        {
            foreach (ParamInfo.INFO info in ParamInfo.ListParam)
            {
                TextBox box = GetParamBox(info.Addr);
                if (box != null && ParamInfo.GetValue(info.Addr) != null)
                {
                    box.Text = ParamInfo.GetValue(info.Addr);
                }
            }
            BoxToBits();
        }

        /// <summary>
        /// Names the entries whose board value differs from the comparison file, or whose row
        /// matches no entry of the current table.
        /// </summary>
        private string CheckParam()
        {
            List<string> names = new List<string>();
            foreach (string[] row in Task.CheckList)
            {
                ParamInfo.INFO info = FindParam(row);
                double file_value, board_value;
                if (info == null || !double.TryParse(row[2], out file_value) ||
                    !double.TryParse(ParamInfo.GetValue(info.Addr), out board_value) || file_value != board_value)
                {
                    names.Add(row[1]);
                }
            }
            return names.Count == 0 ? "参数一致" : "参数不一致：" + string.Join("，", names);
        }

        /// <summary>
        /// Evaluates a ParamInfo formula with x replaced by value, as the history decoder does. For
        /// example "x*100" with 54.00 gives 5400, and "(x - 2731)/10" with 2981 gives 25.
        /// </summary>
        private static double Calc(string algo, string value)
        {
            return Convert.ToDouble(new DataTable().Compute(algo.Replace("x", value), ""));
        }

        /// <summary>
        /// The box that shows Addr in the current mode, or null for an entry with no box (Addr 33).
        /// </summary>
        private TextBox GetParamBox(int addr)
        {
            string name = "textBox_p" + addr;
            if (addr >= 105 && addr <= 108)
            {
                name = new[] { "textBox_dsg_ocp2", "textBox_dsg_ocp2_delay", "textBox_chg_ocp2", "textBox_chg_ocp2_delay" }[addr - 105];
            }
            else if (ParamMode == EnumBmsMode.CN20_V1 && addr >= 64 && addr <= 70 && addr != 68)
            {
                name = new[] { "textBox_ForceOnChgVol", "textBox_ForceOnSoc", "textBox_ForceOffChgVol", "textBox_ForceOffSoc", "", "textBox_ChgCurLimit", "textBox_DsgCurLimit" }[addr - 64];
            }
            Control[] found = Controls.Find(name, true);
            return found.Length > 0 ? (TextBox)found[0] : null;
        }

        /// <summary>
        /// The check boxes of a flag word, bit 0 first: Addr 110 to 115 and the NTC mask at 181.
        /// </summary>
        private List<CheckBox> GetBitBoxes(int addr)
        {
            List<CheckBox> list = new List<CheckBox>();
            string name = addr == 181 ? "checkBox_ntc" : (addr >= 110 && addr <= 115) ? FlagNames[addr - 110] : null;
            for (int bit = 0; name != null && bit < 16; bit++)
            {
                Control[] found = Controls.Find(name + bit, true);
                if (found.Length > 0)
                {
                    list.Add((CheckBox)found[0]);
                }
            }
            return list;
        }

        /// <summary>
        /// Check boxes into their word boxes, before a write or an export; bits without a box
        /// (NTC 8 to 15) keep their value.
        /// </summary>
        private void BitsToBox()
        {
            foreach (int addr in new[] { 110, 111, 112, 113, 114, 115, 181 })
            {
                int word;
                int.TryParse(GetParamBox(addr).Text, out word);
                List<CheckBox> bits = GetBitBoxes(addr);
                for (int bit = 0; bit < bits.Count; bit++)
                {
                    word = bits[bit].Checked ? (word | (1 << bit)) : (word & ~(1 << bit));
                }
                GetParamBox(addr).Text = word.ToString();
            }
        }

        /// <summary>
        /// Word boxes into their check boxes, after a read or an import.
        /// </summary>
        private void BoxToBits()
        {
            foreach (int addr in new[] { 110, 111, 112, 113, 114, 115, 181 })
            {
                int word;
                int.TryParse(GetParamBox(addr).Text, out word);
                List<CheckBox> bits = GetBitBoxes(addr);
                for (int bit = 0; bit < bits.Count; bit++)
                {
                    bits[bit].Checked = (word & (1 << bit)) != 0;
                }
            }
        }

        private static ParamInfo.INFO FindParam(string[] row)
        {
            return ParamInfo.ListParam.Find(p => p.Addr.ToString() == row[0] && p.Name == row[1]);
        }

        /// <summary>
        /// Rows of the first sheet below the header, as address, name and value text.
        /// </summary>
        private static List<string[]> ReadParamFile(string path)
        {
            List<string[]> list = new List<string[]>();
            using (FileStream fs = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                for (int i = 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row != null)
                    {
                        list.Add(new[] { Convert.ToString(row.GetCell(0)), Convert.ToString(row.GetCell(1)), Convert.ToString(row.GetCell(2)) });
                    }
                }
            }
            return list;
        }
    }
}
