namespace BMS_TOOL
{
    public class Form_History : Form_Task
    {
        public Form_History()
        {
            this.Name = "Form_History";
        }
    }
}
