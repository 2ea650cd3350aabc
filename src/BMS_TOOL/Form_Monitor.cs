/*
 * Polls the selected pack's analog values and alarms on the worker turns that IsReadTime allows,
 * then shows them on the UI thread. A failed analog read skips both the alarm read and the
 * display, so the screen keeps its previous values. ShowData reads the BmsData.Pack entry those
 * calls filled and hides the cell and temperature boxes that do not apply.
 */
using System;
using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 实时监控：轮到本界面且串口打开时，按刷新间隔读取当前地址电池的模拟量和告警，显示BmsData中读到的值
    /// </summary>
    public partial class Form_Monitor : Form_Task
    {
        public Form_Monitor()
        {
            InitializeComponent();
        }

        protected override void TaskHandle()
        {
            if (IsReadTime() == false)
            {
                return;
            }

            // The address is read once, so both reads and the display use the same pack even if
            // PackAddr changes mid-turn.
            int pack_addr = BmsData.PackAddr;
            // The alarm reply is walked with the cell count from the analog read, so the alarm is
            // read only after a good analog read.
            if (Protocol.GetAnalogHandle(BmsData.BmsMode, pack_addr))
            {
                Protocol.GetAlarmHandle(BmsData.BmsMode, pack_addr);
                // The alarm result is not checked, so the display still runs after a failed alarm
                // read and shows whatever alarm text the pack already held. Invoke blocks until
                // the UI has drawn the values.
                this.Invoke(new EventHandler(delegate
                {
                    ShowData(BmsData.Pack[pack_addr]);
                }));
            }
        }

        /// <summary>
        /// 显示一个电池的数据，须在UI线程调用
        /// </summary>
        private void ShowData(BmsData.PackType pack)
        {
            textBox_PackVol.Text = pack.PackVol.ToString("0.00");
            textBox_PackCur.Text = pack.PackCur.ToString("0.00");
            textBox_Soc.Text = pack.Soc.ToString("0.0");
            textBox_Soh.Text = pack.Soh.ToString("0.0");
            textBox_RCap.Text = pack.RCap.ToString("0.00");
            textBox_FullCap.Text = pack.FullCap.ToString("0.00");
            textBox_Cycle.Text = pack.Cycle.ToString();

            //只显示Cell.Num个单体
            string bal = "";
            // For example, with Cell.Num 16 and cells 3 and 7 balancing, boxes 17 and up are
            // hidden and the balance text is "3、7、", trailing separator included.
            for (int i = 0; i < ListCell.Length; i++)
            {
                bool show = i < pack.Cell.Num;
                ListCellLabel[i].Visible = show;
                ListCell[i].Visible = show;
                ListCell[i].Text = show ? pack.Cell.Vol[i].ToString() : "";
                if (show && pack.Cell.IsBal[i])
                {
                    bal += (i + 1).ToString() + "、";
                }
            }
            textBox_MaxVol.Text = pack.Cell.MaxVol.ToString();
            textBox_MaxVolIndex.Text = pack.Cell.MaxVolIndex.ToString();
            textBox_MinVol.Text = pack.Cell.MinVol.ToString();
            textBox_MinVolIndex.Text = pack.Cell.MinVolIndex.ToString();
            textBox_DifVol.Text = pack.Cell.DifVol.ToString();
            textBox_Bal.Text = bal;

            //只显示有效的温度
            for (int i = 0; i < ListTemp.Length; i++)
            {
                // Only Valid and Value indexes 0 to 6 are used, one per temperature box.
                ListTempLabel[i].Visible = pack.Temp.Valid[i];
                ListTemp[i].Visible = pack.Temp.Valid[i];
                ListTemp[i].Text = pack.Temp.Valid[i] ? pack.Temp.Value[i].ToString("0.0") : "";
            }

            // The alarm read builds these texts from the language pack; StringStatus lines keep
            // their own separators.
            textBox_Status.Text = string.Concat(pack.StringStatus);
            textBox_Warn.Text = pack.WarnStatus;
            textBox_Protect.Text = pack.ProtectStatus;
            textBox_Fault.Text = pack.FaultStatus;
        }
    }
}
