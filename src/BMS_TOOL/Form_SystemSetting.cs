/*
 * Lets the user pick the interface language and read or set the BMS clock. Button clicks run on
 * the UI thread and only raise flags. When the Form_Task worker thread reaches this form's turn,
 * TaskHandle clears each raised flag and talks to the BMS through Protocol. ShowRtc then uses
 * Invoke to put the outcome back on the controls. The language choice goes straight into the
 * shared Language.SelectLanguage.
 */
using System;
using System.Windows.Forms;
using csv;

namespace BMS_TOOL
{
    /// <summary>
    /// 系统设置：界面语言（Form1的线程在语言改变时翻译全部控件和标题），BMS时钟的读取与设置
    /// </summary>
    public partial class Form_SystemSetting : Form_Task
    {
        /// <summary>
        /// 按钮只置标志，读写BMS在本界面轮到时由工作线程完成
        /// </summary>
        private bool IsGetRtc = false;
        private bool IsSetPcTime = false;
        private bool IsSetBeijingTime = false;

        public Form_SystemSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在InitSetting读出保存的语言之后调用，选中当前语言
        /// </summary>
        public override void FormInit()
        {
            // The buttons are set before the handlers are attached, so this first selection does
            // not write Language.SelectLanguage back or clear the status label.
            radioButton_english.Checked = Language.SelectLanguage == LanguageEnum.ENGLISH;
            radioButton_chinese.Checked = !radioButton_english.Checked;
            InitEventHandle();
            base.FormInit();
        }

        private void InitEventHandle()
        {
            radioButton_chinese.CheckedChanged += new EventHandler(radioButton_language_CheckedChanged);
            radioButton_english.CheckedChanged += new EventHandler(radioButton_language_CheckedChanged);
            button_get_rtc.Click += new EventHandler(button_rtc_Click);
            button_set_pc_time.Click += new EventHandler(button_rtc_Click);
            button_set_beijing_time.Click += new EventHandler(button_rtc_Click);
        }

        /// <summary>
        /// A switch raises CheckedChanged on both buttons, so this runs twice per change, and both
        /// runs store the same value.
        /// </summary>
        private void radioButton_language_CheckedChanged(object sender, EventArgs e)
        {
            Language.SelectLanguage = radioButton_english.Checked ? LanguageEnum.ENGLISH : LanguageEnum.CHINESE;
            //结果提示是上一种语言的文字
            label_rtc_state.Text = "";
        }

        private void button_rtc_Click(object sender, EventArgs e)
        {
            if (CommTool.IsOpen == false)
            {
                MessageBox.Show(Language.GetLanguage("请先打开串口"));
                return;
            }
            if (sender == button_get_rtc)
            {
                IsGetRtc = true;
            }
            else if (sender == button_set_pc_time)
            {
                IsSetPcTime = true;
            }
            else
            {
                // Any sender other than the first two buttons lands here.
                IsSetBeijingTime = true;
            }
        }

        protected override void TaskHandle()
        {
            if (IsGetRtc)
            {
                // Each flag is cleared before its exchange, so a click that arrives during the
                // exchange waits for the next turn. All three requests can run in one turn, in
                // this order.
                IsGetRtc = false;
                ShowRtc(Protocol.GetRtc(BmsData.BmsMode, BmsData.PackAddr), "读取成功", "读取失败");
            }
            if (IsSetPcTime)
            {
                IsSetPcTime = false;
                SetRtc(DateTime.Now);
            }
            if (IsSetBeijingTime)
            {
                IsSetBeijingTime = false;
                // 取不到北京时间时GetBeijingTime返回本机时间
                SetRtc(WindowsFormsApplication1.Form1.GetBeijingTime());
            }
        }

        /// <summary>
        /// 设置后读回，显示BMS的新时间
        /// </summary>
        private void SetRtc(DateTime dt)
        {
            // The time is sent as text with two-digit fields, such as 09:05:03. && skips the
            // read-back when the write fails, so a failed write or a failed read-back both show
            // the failure text.
            bool isok = Protocol.SetRtc(BmsData.BmsMode, BmsData.PackAddr, dt.ToString("yyyy-MM-dd HH:mm:ss"))
                && Protocol.GetRtc(BmsData.BmsMode, BmsData.PackAddr);
            ShowRtc(isok, "设置成功", "设置失败");
        }

        private void ShowRtc(bool isok, string ok_text, string fail_text)
        {
            this.Invoke(new EventHandler(delegate
            {
                if (isok)
                {
                    // On failure the text box keeps its previous time and only the status label
                    // changes.
                    textBox_rtc.Text = BmsData.Pack[BmsData.PackAddr].RtcTime;
                }
                label_rtc_state.Text = Language.GetLanguage(isok ? ok_text : fail_text);
            }));
        }
    }
}
