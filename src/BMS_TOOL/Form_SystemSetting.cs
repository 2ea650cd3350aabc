namespace BMS_TOOL
{
    public class Form_SystemSetting : Form_Task
    {
        public Form_SystemSetting()
        {
            this.Name = "Form_SystemSetting";
        }
    }
}
