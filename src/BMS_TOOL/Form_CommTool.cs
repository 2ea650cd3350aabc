/*
 * Builds the serial settings dialog in code and, when the user opens the port, turns the typed
 * settings into a working link. Load fills the port list and shows the settings last saved in
 * CommTool.SerialInfo. The open button checks the numbers, opens the port and saves the settings.
 * It then finds the BMS address and asks for its protocol type, and only after that sets
 * CommTool.IsOpen and closes the dialog. A failed check or a failed open shows a message, keeps
 * the dialog open and leaves the saved settings unchanged.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 通讯设置：程序启动时选择串口并打开，查询BMS地址与类型后关闭。不打开直接关闭时程序照常运行，串口保持关闭。
    /// </summary>
    public class Form_CommTool : Form
    {
        private Label label_port = new Label();
        private ComboBox comboBox_port = new ComboBox();
        private Label label_baud = new Label();
        private ComboBox comboBox_baud = new ComboBox();
        private Label label_databits = new Label();
        private ComboBox comboBox_databits = new ComboBox();
        private Label label_stopbits = new Label();
        private ComboBox comboBox_stopbits = new ComboBox();
        private Label label_parity = new Label();
        private ComboBox comboBox_parity = new ComboBox();
        private Label label_interval = new Label();
        private TextBox textBox_interval = new TextBox();
        private Button button_open = new Button();

        public Form_CommTool()
        {
            this.Name = "Form_CommTool";
            this.Text = "通讯设置";
            this.ClientSize = new Size(300, 250);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            AddRow(label_port, "label_port", "串口", comboBox_port, "comboBox_port", 0);
            AddRow(label_baud, "label_baud", "波特率", comboBox_baud, "comboBox_baud", 1);
            AddRow(label_databits, "label_databits", "数据位", comboBox_databits, "comboBox_databits", 2);
            AddRow(label_stopbits, "label_stopbits", "停止位", comboBox_stopbits, "comboBox_stopbits", 3);
            AddRow(label_parity, "label_parity", "校验", comboBox_parity, "comboBox_parity", 4);
            AddRow(label_interval, "label_interval", "刷新间隔(ms)", textBox_interval, "textBox_interval", 5);
            // The port box takes a typed name as well, since the list only holds COMn names.
            comboBox_port.DropDownStyle = ComboBoxStyle.DropDown;
            comboBox_baud.Items.AddRange(new object[] { "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            comboBox_databits.Items.AddRange(new object[] { "7", "8" });
            comboBox_stopbits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });
            comboBox_parity.Items.AddRange(new object[] { Parity.None, Parity.Odd, Parity.Even, Parity.Mark, Parity.Space });
            textBox_interval.Text = "1000";

            button_open.Name = "button_open";
            button_open.Text = "打开串口";
            button_open.Location = new Point(190, 210);
            button_open.Size = new Size(90, 25);
            button_open.Click += button_open_Click;
            this.Controls.Add(button_open);
            this.AcceptButton = button_open;
            this.Load += Form_CommTool_Load;
        }

        private void AddRow(Label label, string label_name, string text, Control box, string box_name, int row)
        {
            label.Name = label_name;
            label.Text = text;
            // Rows are 30 pixels apart. Row 0 puts its label at y 20 and row 5 at y 170, which
            // leaves room for the open button at y 210. Each box sits 3 pixels higher so it lines
            // up with its label text.
            label.Location = new Point(20, 20 + row * 30);
            label.Size = new Size(90, 20);
            box.Name = box_name;
            box.Location = new Point(120, 17 + row * 30);
            box.Size = new Size(160, 21);
            // Every combo box except the port box accepts only listed values, so Load's Text
            // assignments select an item only when the saved value is one of the listed ones.
            if (box is ComboBox && box != comboBox_port)
            {
                ((ComboBox)box).DropDownStyle = ComboBoxStyle.DropDownList;
            }
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        /// <summary>
        /// 显示上次保存的串口设置
        /// </summary>
        private void Form_CommTool_Load(object sender, EventArgs e)
        {
            comboBox_port.Items.Clear();
            comboBox_port.Items.AddRange(SerialHelper.GetSerialPortList());
            // The port box is editable, so a saved name still shows even when it is missing from
            // the current list.
            comboBox_port.Text = CommTool.SerialInfo.PortName;
            comboBox_baud.Text = CommTool.SerialInfo.BaudRate.ToString();
            comboBox_databits.Text = CommTool.SerialInfo.DataBits.ToString();
            // If the saved value is not among the items, nothing is selected. The open handler
            // then falls back to one stop bit and no parity.
            comboBox_stopbits.SelectedItem = CommTool.SerialInfo.StopBits;
            comboBox_parity.SelectedItem = CommTool.SerialInfo.Parity;
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            string port = comboBox_port.Text.Trim();
            int baud;
            int data_bits;
            int interval;
            // Stops at the first failure. An empty port, a baud rate or data bits that are not
            // integers, or an interval such as 0 or -5 all end here before any port is touched.
            if (port == "" || !int.TryParse(comboBox_baud.Text, out baud) || !int.TryParse(comboBox_databits.Text, out data_bits)
                || !int.TryParse(textBox_interval.Text, out interval) || interval <= 0)
            {
                MessageBox.Show("请输入正确的串口参数！");
                return;
            }
            StopBits stop_bits = comboBox_stopbits.SelectedItem == null ? StopBits.One : (StopBits)comboBox_stopbits.SelectedItem;
            Parity parity = comboBox_parity.SelectedItem == null ? Parity.None : (Parity)comboBox_parity.SelectedItem;

            bool isok = SerialHelper.OpenSerialPort(port, baud, stop_bits, parity, data_bits);
            if (!isok)
            {
                MessageBox.Show("打开串口失败：" + port);
                return;
            }

            // Settings are saved only after the port has opened, so a failed attempt keeps the
            // previous ones.
            CommTool.SerialInfo.PortName = port;
            CommTool.SerialInfo.BaudRate = baud;
            CommTool.SerialInfo.DataBits = data_bits;
            CommTool.SerialInfo.StopBits = stop_bits;
            CommTool.SerialInfo.Parity = parity;
            // Kept as text; the value has already been checked to be a positive integer.
            CommTool.IntervalTime = interval.ToString();

            // The BMS answers on one address only; the screens talk to that one.
            WindowsFormsApplication1.BootProtocol_Def boot = new WindowsFormsApplication1.BootProtocol_Def();
            // If no address answers, PackAddr keeps its previous value, which is 0 at program
            // start.
            if (boot.MatchAddr())
            {
                BmsData.PackAddr = boot.Address;
            }
            Protocol.GetBmsMode(BmsData.PackAddr);
            // Set last: the screens poll the link as soon as it is open.
            CommTool.IsOpen = true;
            this.Close();
        }
    }
}
