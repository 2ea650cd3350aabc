using System.Drawing;
using System.Windows.Forms;

namespace BMS_TOOL
{
    public partial class Form_Parallel
    {
        private GroupBox groupBox_Parallel;
        private GroupBox groupBox_Limit;
        private GroupBox groupBox_Extreme;
        public TextBox textBox_Version;
        public TextBox textBox_ParallelNum;
        public TextBox textBox_PackVol;
        public TextBox textBox_PackCur;
        public TextBox textBox_DCap;
        public TextBox textBox_FullCap;
        public TextBox textBox_RCap;
        public TextBox textBox_Soc;
        public TextBox textBox_Soh;
        public TextBox textBox_CycleMax;
        public TextBox textBox_CycleAvg;
        public TextBox textBox_ParallelChgCurLimit;
        public TextBox textBox_ChgVolLimit;
        public TextBox textBox_ParallelDsgCurLimit;
        public TextBox textBox_DsgVolLimit;
        public TextBox textBox_CellVolMax;
        public TextBox textBox_CellVolMaxIndex;
        public TextBox textBox_CellVolMin;
        public TextBox textBox_CellVolMinIndex;
        public TextBox textBox_CellTempMax;
        public TextBox textBox_CellTempMaxIndex;
        public TextBox textBox_CellTempMin;
        public TextBox textBox_CellTempMinIndex;
        public TextBox textBox_EnvTempMax;
        public TextBox textBox_EnvTempMaxIndex;
        public TextBox textBox_EnvTempMin;
        public TextBox textBox_EnvTempMinIndex;
        public TextBox textBox_MosTempMax;
        public TextBox textBox_MosTempMaxIndex;
        public TextBox textBox_MosTempMin;
        public TextBox textBox_MosTempMinIndex;

        private void InitializeComponent()
        {
            this.groupBox_Parallel = NewGroupBox("groupBox_Parallel", "并机信息", 10, 10, 300, 420);
            this.groupBox_Limit = NewGroupBox("groupBox_Limit", "充放电限制", 10, 440, 300, 170);
            this.groupBox_Extreme = NewGroupBox("groupBox_Extreme", "最值（位置：电池--编号）", 320, 10, 460, 340);
            this.SuspendLayout();

            this.textBox_Version = NewItem(this.groupBox_Parallel, "Version", "协议版本", 10, 25, 130, 130);
            this.textBox_ParallelNum = NewItem(this.groupBox_Parallel, "ParallelNum", "并机数量", 10, 60, 130, 130);
            this.textBox_PackVol = NewItem(this.groupBox_Parallel, "PackVol", "总电压(V)", 10, 95, 130, 130);
            this.textBox_PackCur = NewItem(this.groupBox_Parallel, "PackCur", "总电流(A)", 10, 130, 130, 130);
            this.textBox_DCap = NewItem(this.groupBox_Parallel, "DCap", "设计容量(AH)", 10, 165, 130, 130);
            this.textBox_FullCap = NewItem(this.groupBox_Parallel, "FullCap", "满充容量(AH)", 10, 200, 130, 130);
            this.textBox_RCap = NewItem(this.groupBox_Parallel, "RCap", "剩余容量(AH)", 10, 235, 130, 130);
            this.textBox_Soc = NewItem(this.groupBox_Parallel, "Soc", "SOC(%)", 10, 270, 130, 130);
            this.textBox_Soh = NewItem(this.groupBox_Parallel, "Soh", "SOH(%)", 10, 305, 130, 130);
            this.textBox_CycleMax = NewItem(this.groupBox_Parallel, "CycleMax", "最大循环次数", 10, 340, 130, 130);
            this.textBox_CycleAvg = NewItem(this.groupBox_Parallel, "CycleAvg", "平均循环次数", 10, 375, 130, 130);

            this.textBox_ParallelChgCurLimit = NewItem(this.groupBox_Limit, "ParallelChgCurLimit", "充电限流(A)", 10, 25, 130, 130);
            this.textBox_ChgVolLimit = NewItem(this.groupBox_Limit, "ChgVolLimit", "充电限压(V)", 10, 60, 130, 130);
            this.textBox_ParallelDsgCurLimit = NewItem(this.groupBox_Limit, "ParallelDsgCurLimit", "放电限流(A)", 10, 95, 130, 130);
            this.textBox_DsgVolLimit = NewItem(this.groupBox_Limit, "DsgVolLimit", "放电限压(V)", 10, 130, 130, 130);

            this.textBox_CellVolMax = NewItem(this.groupBox_Extreme, "CellVolMax", "最高单体电压(mV)", 10, 25, 150, 100);
            this.textBox_CellVolMaxIndex = NewItem(this.groupBox_Extreme, "CellVolMaxIndex", "位置", 270, 25, 50, 100);
            this.textBox_CellVolMin = NewItem(this.groupBox_Extreme, "CellVolMin", "最低单体电压(mV)", 10, 60, 150, 100);
            this.textBox_CellVolMinIndex = NewItem(this.groupBox_Extreme, "CellVolMinIndex", "位置", 270, 60, 50, 100);
            this.textBox_CellTempMax = NewItem(this.groupBox_Extreme, "CellTempMax", "最高电芯温度(℃)", 10, 95, 150, 100);
            this.textBox_CellTempMaxIndex = NewItem(this.groupBox_Extreme, "CellTempMaxIndex", "位置", 270, 95, 50, 100);
            this.textBox_CellTempMin = NewItem(this.groupBox_Extreme, "CellTempMin", "最低电芯温度(℃)", 10, 130, 150, 100);
            this.textBox_CellTempMinIndex = NewItem(this.groupBox_Extreme, "CellTempMinIndex", "位置", 270, 130, 50, 100);
            this.textBox_EnvTempMax = NewItem(this.groupBox_Extreme, "EnvTempMax", "最高环境温度(℃)", 10, 165, 150, 100);
            this.textBox_EnvTempMaxIndex = NewItem(this.groupBox_Extreme, "EnvTempMaxIndex", "位置", 270, 165, 50, 100);
            this.textBox_EnvTempMin = NewItem(this.groupBox_Extreme, "EnvTempMin", "最低环境温度(℃)", 10, 200, 150, 100);
            this.textBox_EnvTempMinIndex = NewItem(this.groupBox_Extreme, "EnvTempMinIndex", "位置", 270, 200, 50, 100);
            this.textBox_MosTempMax = NewItem(this.groupBox_Extreme, "MosTempMax", "最高MOS温度(℃)", 10, 235, 150, 100);
            this.textBox_MosTempMaxIndex = NewItem(this.groupBox_Extreme, "MosTempMaxIndex", "位置", 270, 235, 50, 100);
            this.textBox_MosTempMin = NewItem(this.groupBox_Extreme, "MosTempMin", "最低MOS温度(℃)", 10, 270, 150, 100);
            this.textBox_MosTempMinIndex = NewItem(this.groupBox_Extreme, "MosTempMinIndex", "位置", 270, 270, 50, 100);

            // 
            // Form_Parallel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1061, 636);
            this.Controls.Add(this.groupBox_Parallel);
            this.Controls.Add(this.groupBox_Limit);
            this.Controls.Add(this.groupBox_Extreme);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_Parallel";
            this.Text = "并机监控";
            this.ResumeLayout(false);
        }
    }
}
