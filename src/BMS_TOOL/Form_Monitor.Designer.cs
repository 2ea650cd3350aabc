using System.Drawing;
using System.Windows.Forms;

namespace BMS_TOOL
{
    public partial class Form_Monitor
    {
        private GroupBox groupBox_Pack;
        private GroupBox groupBox_Cell;
        private GroupBox groupBox_Temp;
        private GroupBox groupBox_Status;
        public TextBox textBox_PackVol;
        public TextBox textBox_PackCur;
        public TextBox textBox_Soc;
        public TextBox textBox_Soh;
        public TextBox textBox_RCap;
        public TextBox textBox_FullCap;
        public TextBox textBox_Cycle;
        public TextBox textBox_MaxVol;
        public TextBox textBox_MaxVolIndex;
        public TextBox textBox_MinVol;
        public TextBox textBox_MinVolIndex;
        public TextBox textBox_DifVol;
        public TextBox textBox_Bal;
        public TextBox textBox_Status;
        public TextBox textBox_Warn;
        public TextBox textBox_Protect;
        public TextBox textBox_Fault;
        /// <summary>
        /// 单体电压：下标i对应单体i+1，label_cellN与textBox_cellN的N相同
        /// </summary>
        public Label[] ListCellLabel = new Label[BmsData.CELL_NUM_MAX];
        public TextBox[] ListCell = new TextBox[BmsData.CELL_NUM_MAX];
        /// <summary>
        /// 温度：模拟量读取只填Temp.Value[0]~[6]，因此显示7路
        /// </summary>
        public Label[] ListTempLabel = new Label[7];
        public TextBox[] ListTemp = new TextBox[7];

        private void InitializeComponent()
        {
            this.groupBox_Pack = NewGroupBox("groupBox_Pack", "电池信息", 10, 10, 250, 280);
            this.groupBox_Cell = NewGroupBox("groupBox_Cell", "单体电压(mV)", 270, 10, 780, 280);
            this.groupBox_Temp = NewGroupBox("groupBox_Temp", "温度(℃)", 10, 300, 250, 230);
            this.groupBox_Status = NewGroupBox("groupBox_Status", "状态", 270, 300, 780, 320);
            this.SuspendLayout();

            this.textBox_PackVol = NewItem(this.groupBox_Pack, "PackVol", "总电压(V)", 10, 25, 110, 110);
            this.textBox_PackCur = NewItem(this.groupBox_Pack, "PackCur", "总电流(A)", 10, 60, 110, 110);
            this.textBox_Soc = NewItem(this.groupBox_Pack, "Soc", "SOC(%)", 10, 95, 110, 110);
            this.textBox_Soh = NewItem(this.groupBox_Pack, "Soh", "SOH(%)", 10, 130, 110, 110);
            this.textBox_RCap = NewItem(this.groupBox_Pack, "RCap", "剩余容量(AH)", 10, 165, 110, 110);
            this.textBox_FullCap = NewItem(this.groupBox_Pack, "FullCap", "满充容量(AH)", 10, 200, 110, 110);
            this.textBox_Cycle = NewItem(this.groupBox_Pack, "Cycle", "循环次数", 10, 235, 110, 110);

            // 4列×8行，单体1~8在第一列
            for (int i = 0; i < this.ListCell.Length; i++)
            {
                this.ListCell[i] = NewItem(this.groupBox_Cell, "cell" + (i + 1).ToString(), "单体" + (i + 1).ToString(), 10 + (i / 8) * 190, 22 + (i % 8) * 27, 60, 90);
                this.ListCellLabel[i] = (Label)this.groupBox_Cell.Controls["label_cell" + (i + 1).ToString()];
            }
            this.textBox_MaxVol = NewItem(this.groupBox_Cell, "MaxVol", "最高单体", 10, 245, 60, 60);
            this.textBox_MaxVolIndex = NewItem(this.groupBox_Cell, "MaxVolIndex", "#", 130, 247, 15, 30);
            this.textBox_MinVol = NewItem(this.groupBox_Cell, "MinVol", "最低单体", 200, 245, 60, 60);
            this.textBox_MinVolIndex = NewItem(this.groupBox_Cell, "MinVolIndex", "#", 320, 247, 15, 30);
            this.textBox_DifVol = NewItem(this.groupBox_Cell, "DifVol", "压差", 390, 245, 40, 60);
            this.textBox_Bal = NewItem(this.groupBox_Cell, "Bal", "均衡单体", 510, 245, 60, 200);

            for (int i = 0; i < this.ListTemp.Length; i++)
            {
                this.ListTemp[i] = NewItem(this.groupBox_Temp, "temp" + (i + 1).ToString(), "温度" + (i + 1).ToString(), 10, 25 + i * 28, 110, 110);
                this.ListTempLabel[i] = (Label)this.groupBox_Temp.Controls["label_temp" + (i + 1).ToString()];
            }

            this.textBox_Status = NewStatusBox("Status", "运行状态", 10);
            this.textBox_Warn = NewStatusBox("Warn", "告警", 200);
            this.textBox_Protect = NewStatusBox("Protect", "保护", 390);
            this.textBox_Fault = NewStatusBox("Fault", "故障", 580);

            // 
            // Form_Monitor
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1061, 636);
            this.Controls.Add(this.groupBox_Pack);
            this.Controls.Add(this.groupBox_Cell);
            this.Controls.Add(this.groupBox_Temp);
            this.Controls.Add(this.groupBox_Status);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_Monitor";
            this.Text = "实时监控";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 状态框：标题在上，多行只读文本在下
        /// </summary>
        private TextBox NewStatusBox(string item, string text, int x)
        {
            TextBox box = NewItem(this.groupBox_Status, item, text, x, 22, 180, 180);
            box.Location = new Point(x, 45);
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.Size = new Size(180, 260);
            return box;
        }
    }
}
