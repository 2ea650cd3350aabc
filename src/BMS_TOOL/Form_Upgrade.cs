/*
 * Firmware upgrade screen. The buttons only store the chosen hex path and raise a flag in
 * PublicTask. TaskHandle, the Form_Task override, sees a raised flag and runs the BMS or DTU
 * sequence through BootProtocol_Def, then clears the flag in a finally block. Progress reaches the
 * window through ShowStatus, which uses Invoke to move onto the UI thread and reads BlockSent and
 * the loaded file's BlockNum. UpgradeFile is copied from the text box when the button is clicked,
 * so later edits to the box do not change a run that is already requested.
 */
using System;
using System.Windows.Forms;
using WindowsFormsApplication1;

namespace BMS_TOOL
{
    /// <summary>
    /// 固件升级：按钮只设置PublicTask的升级标志，轮到本界面时在工作线程中升级，升级结束（成功或失败）清除标志
    /// </summary>
    public partial class Form_Upgrade : Form_Task
    {
        //升级协议，HexHandle为升级文件
        private BootProtocol_Def Boot = new BootProtocol_Def();
        //按下升级按钮时选择的文件
        private string UpgradeFile = "";
        //已发送的块数
        private int BlockSent = 0;

        public Form_Upgrade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only fills the text box. Nothing is read here; the file is read by LoadFile when the
        /// upgrade runs.
        /// </summary>
        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "升级文件(*.hex)|*.hex|所有文件(*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBox_UpgradeFile.Text = dialog.FileName;
            }
        }

        private void button_Upgrade_Click(object sender, EventArgs e)
        {
            // An empty path stops here before any flag is raised, so the worker never starts an
            // upgrade without a file.
            if (textBox_UpgradeFile.Text == "")
            {
                MessageBox.Show("请先选择升级文件！");
                return;
            }
            UpgradeFile = textBox_UpgradeFile.Text;
            // Both upgrade buttons share this handler: any sender other than button_UpgradeBms
            // raises the DTU flag.
            if (sender == button_UpgradeBms)
            {
                PublicTask.IsBmsUpgrade = true;
            }
            else
            {
                PublicTask.IsDtuUpgrade = true;
            }
        }

        /// <summary>
        /// Both flags are checked in one pass, BMS first, so if both are raised the two upgrades
        /// run back to back in the same call.
        /// </summary>
        protected override void TaskHandle()
        {
            if (PublicTask.IsBmsUpgrade)
            {
                try
                {
                    ShowStatus(BmsUpgrade());
                }
                finally
                {
                    // Clearing in finally drops the flag even when BmsUpgrade throws, so the next
                    // pass does not retry it. The exception itself still leaves this method.
                    PublicTask.IsBmsUpgrade = false;
                }
            }
            if (PublicTask.IsDtuUpgrade)
            {
                try
                {
                    ShowStatus(DtuUpgrade());
                }
                finally
                {
                    PublicTask.IsDtuUpgrade = false;
                }
            }
        }

        /// <summary>
        /// BMS升级：匹配地址，进入Boot，握手（发送文件校验和），逐块发送，通知升级完成并跳转到APP
        /// </summary>
        private string BmsUpgrade()
        {
            // Reset before loading so the progress bar shown by the status calls below starts at
            // zero.
            BlockSent = 0;
            if (Boot.HexHandle.LoadFile(UpgradeFile) == false)
            {
                return "升级文件错误！";
            }
            ShowStatus("查找BMS地址...");
            if (Boot.MatchAddr() == false)
            {
                return "未找到BMS！";
            }
            // The address found by MatchAddr is kept for every later step of this run.
            int addr = Boot.Address;
            ShowStatus("进入Boot...");
            // Whether Boot was reached is judged by the handshake that follows.
            Boot.JumpToBoot(addr);
            if (Boot.Handshake(addr) == false)
            {
                return "握手失败！";
            }
            for (int i = 0; i < Boot.HexHandle.BlockNum; i++)
            {
                //PIC先发块信息（块号与校验）再发数据，ST的数据帧自带块号与校验
                if (Boot.HexHandle.McuType == "PIC" && Boot.SendBlockInfo(addr, i) == false)
                {
                    return "第" + (i + 1) + "块信息发送失败，升级失败！";
                }
                if (Boot.SendBlockData(addr, i) == false)
                {
                    return "第" + (i + 1) + "块数据发送失败，升级失败！";
                }
                // BlockSent counts finished blocks: after block index 4 it is 5, shown as
                // 5/BlockNum.
                BlockSent = i + 1;
                ShowStatus("升级中：" + BlockSent + "/" + Boot.HexHandle.BlockNum);
            }
            // Reached only after every block was sent.
            Boot.SendUpgradeOK(addr);
            Boot.JumpToAPP(addr);
            return "BMS升级成功！";
        }

        /// <summary>
        /// DTU升级：经当前BMS地址握手（发送条件码），逐块发送，结束时DTU回复1为成功
        /// </summary>
        private string DtuUpgrade()
        {
            BlockSent = 0;
            if (Boot.HexHandle.LoadFile(UpgradeFile) == false)
            {
                return "升级文件错误！";
            }
            // There is no address search here; the DTU is reached through the pack address already
            // held in BmsData.
            int addr = BmsData.PackAddr;
            ShowStatus("DTU握手...");
            if (Boot.DtuHandshake(addr, 3) == false)
            {
                return "DTU握手失败！";
            }
            for (int i = 0; i < Boot.HexHandle.BlockNum; i++)
            {
                if (Boot.DtuSendBlockData(addr, i, 3) == false)
                {
                    return "第" + (i + 1) + "块数据发送失败，升级失败！";
                }
                BlockSent = i + 1;
                ShowStatus("升级中：" + BlockSent + "/" + Boot.HexHandle.BlockNum);
            }
            if (Boot.DtuSendFinish(addr, 3) == false)
            {
                return "DTU未确认升级完成，升级失败！";
            }
            return "DTU升级成功！";
        }

        private void ShowStatus(string text)
        {
            // Invoke blocks the worker until the UI thread has applied the update. Maximum is set
            // before Value so that Value, at most BlockNum, stays in range.
            this.Invoke(new Action(() =>
            {
                progressBar_Upgrade.Maximum = Boot.HexHandle.BlockNum;
                progressBar_Upgrade.Value = BlockSent;
                label_UpgradeStatus.Text = text;
            }));
        }
    }
}
