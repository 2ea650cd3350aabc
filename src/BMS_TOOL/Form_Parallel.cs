namespace BMS_TOOL
{
    public class Form_Parallel : Form_Task
    {
        public Form_Parallel()
        {
            this.Name = "Form_Parallel";
        }
    }
}
