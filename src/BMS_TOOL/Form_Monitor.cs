namespace BMS_TOOL
{
    public class Form_Monitor : Form_Task
    {
        public Form_Monitor()
        {
            this.Name = "Form_Monitor";
        }
    }
}
