/*
 * Polls the parallel-system data for the current pack address on the worker turns that IsReadTime
 * allows. On success it shows BmsData.ParallelData on the UI thread. A failed read leaves the
 * previous values on screen. ShowData fills three groups: totals and state, charge and discharge
 * limits, and extremes with their location text.
 */
using System;
using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 并机监控：轮到本界面且串口打开时，按刷新间隔读取并机数据，显示BmsData.ParallelData
    /// </summary>
    public partial class Form_Parallel : Form_Task
    {
        public Form_Parallel()
        {
            InitializeComponent();
        }

        protected override void TaskHandle()
        {
            if (IsReadTime() == false)
            {
                return;
            }

            // Only the current PackAddr is queried. Nothing is shown unless the read succeeds.
            if (Protocol.ReadParallelData(BmsData.PackAddr))
            {
                // Invoke blocks the worker until every box is updated on the UI thread.
                this.Invoke(new EventHandler(delegate
                {
                    ShowData(BmsData.ParallelData);
                }));
            }
        }

        /// <summary>
        /// 显示并机数据，须在UI线程调用；小数位数与ReadParallelData的换算一致
        /// </summary>
        private void ShowData(BmsData.ParallelDataType data)
        {
            textBox_Version.Text = data.Version.ToString();
            textBox_ParallelNum.Text = data.ParallelNum.ToString();
            // The decimal places are fixed per field. If the scaling in ReadParallelData changes,
            // these formats need to match; for example, 53.2 shows as "53.20".
            textBox_PackVol.Text = data.PackVol.ToString("0.00");
            textBox_PackCur.Text = data.PackCur.ToString("0.0");
            textBox_DCap.Text = data.DCap.ToString("0.0");
            textBox_FullCap.Text = data.FullCap.ToString("0.0");
            textBox_RCap.Text = data.RCap.ToString("0.0");
            textBox_Soc.Text = data.Soc.ToString("0.00");
            textBox_Soh.Text = data.Soh.ToString("0.00");
            textBox_CycleMax.Text = data.CycleMax.ToString();
            textBox_CycleAvg.Text = data.CycleAvg.ToString();

            textBox_ParallelChgCurLimit.Text = data.ChgCurLimit.ToString("0.0");
            textBox_ChgVolLimit.Text = data.ChgVolLimit.ToString("0.00");
            textBox_ParallelDsgCurLimit.Text = data.DsgCurLimit.ToString("0.0");
            textBox_DsgVolLimit.Text = data.DsgVolLimit.ToString("0.00");

            textBox_CellVolMax.Text = data.CellVolMax.ToString();
            // The location fields are already strings and are shown as they are, with no
            // formatting.
            textBox_CellVolMaxIndex.Text = data.CellVolMaxIndex;
            textBox_CellVolMin.Text = data.CellVolMin.ToString();
            textBox_CellVolMinIndex.Text = data.CellVolMinIndex;
            textBox_CellTempMax.Text = data.CellTempMax.ToString("0.0");
            textBox_CellTempMaxIndex.Text = data.CellTempMaxIndex;
            textBox_CellTempMin.Text = data.CellTempMin.ToString("0.0");
            textBox_CellTempMinIndex.Text = data.CellTempMinIndex;
            textBox_EnvTempMax.Text = data.EnvTempMax.ToString("0.0");
            textBox_EnvTempMaxIndex.Text = data.EnvTempMaxIndex;
            textBox_EnvTempMin.Text = data.EnvTempMin.ToString("0.0");
            textBox_EnvTempMinIndex.Text = data.EnvTempMinIndex;
            textBox_MosTempMax.Text = data.MosTempMax.ToString("0.0");
            textBox_MosTempMaxIndex.Text = data.MosTempMaxIndex;
            textBox_MosTempMin.Text = data.MosTempMin.ToString("0.0");
            textBox_MosTempMinIndex.Text = data.MosTempMinIndex;
        }
    }
}
