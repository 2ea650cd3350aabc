using System;

namespace BMS_TOOL
{
    public partial class Form_Calib
    {
        private void InitThread()
        {
        }

        private void IntervalTimer_Tick(object sender, EventArgs e) { }
        private void button_calib_Click(object sender, EventArgs e) { }
        private void textBox_calib_password_TextChanged(object sender, EventArgs e) { }
        private void button_SetDtuPower_Click(object sender, EventArgs e) { }
        private void button_MileageCalib_Click(object sender, EventArgs e) { }
        private void button_SpecialCurCalib_Click(object sender, EventArgs e) { }
        private void button_FactoryTestON_Click(object sender, EventArgs e) { }
        private void button_FactoryTestOFF_Click(object sender, EventArgs e) { }
        private void button_LimitCurON_Click(object sender, EventArgs e) { }
        private void button_LimitCurOFF_Click(object sender, EventArgs e) { }
    }
}
