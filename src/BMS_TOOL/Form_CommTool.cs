using System.Windows.Forms;

namespace BMS_TOOL
{
    /// <summary>
    /// 通讯设置：程序启动时打开串口
    /// </summary>
    public class Form_CommTool : Form
    {
        public Form_CommTool()
        {
            this.Name = "Form_CommTool";
        }
    }
}
