/*
 * Shows a masked password box and a button. Each click passes the typed text and
 * EnrollInfo.InstallationCompany to CheckPassword and stores the result in the static EnrollOK.
 * The dialog closes only when that result is true. Otherwise it shows a failure message and stays
 * open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 注册界面：校验注册密码，注册成功后EnrollOK为true
    /// </summary>
    public class Form_Enroll : Form
    {
        /// <summary>
        /// Static, so the result can be read after the dialog closes; every click overwrites it
        /// with the latest check.
        /// </summary>
        public static bool EnrollOK = false;

        private TextBox textBox_password = new TextBox();
        private Button button_enroll = new Button();

        public Form_Enroll()
        {
            this.Name = "Form_Enroll";
            this.Text = "注册";
            this.ClientSize = new Size(300, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            textBox_password.Location = new Point(20, 20);
            textBox_password.Size = new Size(260, 21);
            textBox_password.PasswordChar = '*';
            button_enroll.Location = new Point(200, 55);
            button_enroll.Text = "注册";
            button_enroll.Click += button_enroll_Click;
            this.Controls.Add(textBox_password);
            this.Controls.Add(button_enroll);
        }

        /// <summary>
        /// 校验安装公司的注册密码。此程序中没有注册密钥，任何密码都不能通过。
        /// </summary>
        public bool CheckPassword(string password, string company)
        {
            return false;
        }

        private void button_enroll_Click(object sender, EventArgs e)
        {
            EnrollOK = CheckPassword(textBox_password.Text, EnrollInfo.InstallationCompany);
            if (EnrollOK)
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("注册失败！");
            }
        }
    }
}
