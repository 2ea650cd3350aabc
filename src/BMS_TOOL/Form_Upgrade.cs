namespace BMS_TOOL
{
    public class Form_Upgrade : Form_Task
    {
        public Form_Upgrade()
        {
            this.Name = "Form_Upgrade";
        }
    }
}
