namespace BMS_TOOL
{
    public partial class Form_Param
    {
        public Form_Param()
        {
            InitializeComponent();
        }

        public void FormInit()
        {
        }
    }
}
