/*
 * Declares two nested types of the form: one bundles a name, a label, three text boxes, a button
 * and a text value for a single item, and the other holds static flags and indexes shared by all
 * code in the process.
 */
using System.Windows.Forms;

namespace BMS_TOOL
{
	public partial class Form_Calib : Form
	{

        /// <summary>
        /// Each instance creates its own controls when constructed; they show only after some
        /// caller adds them to a container.
        /// </summary>
        public class calib_control
        {
            public string name = "";
            public Label label_item = new Label();
            public TextBox textBox_get = new TextBox();
            public TextBox textBox_set = new TextBox();
            public TextBox textBox_offset = new TextBox();
            public Button button_set = new Button();
            public string get_data = "";     
        }

        /// <summary>
        /// Every field is static, so instances carry no state, and a value set anywhere is seen
        /// everywhere until reassigned.
        /// </summary>
        public class Task
        {
            public Task()
            {

            }
            public static bool IsCalibCellVol = false;
            public static int CalibCellIndex = 0;
            public static bool IsCalibPackVol = false;

            public static bool IsCalibTemp = false;
            public static int CalibTempIndex = 0;

            public static bool IsCalibCur = false;
            public static int CalibCurIndex = 0;

            public static bool IsCalibAllVol = false;

            public static bool IsFactorySetting = false;
            public static bool IsTime2S = false;
            public static bool IsPassword = false;

            /// <summary>
            /// Each ON/OFF or Open/Close pair is two independent fields, so both can be true at
            /// once.
            /// </summary>
            public static bool IsCloseDtuPower = false;
            public static bool IsOpenDtuPower = false;

            public static bool IsCalibMileage = false;

            public static bool IsCalibSpecialCur = false;

            public static bool IsFactoryTestON = false;
            public static bool IsFactoryTestOFF = false;

            public static bool IsLimitCurON = false;
            public static bool IsLimitCurOFF = false;
        }
	}
}
