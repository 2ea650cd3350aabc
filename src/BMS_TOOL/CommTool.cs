/*
 * Holds the communication link's settings in static fields shared across the program: an open
 * flag, a name, an interval text, and the serial and CAN parameters. The nested types only group
 * values, and CommTool itself keeps no instance state.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace BMS_TOOL
{
    public class CommTool
    {
        public CommTool()
        {

        }

        public class SerialInfoType
        {
            public string PortName;
            public int BaudRate;
            public StopBits StopBits;
            public Parity Parity;
            public int DataBits;
        }
        public class CanInfoType
        {
            public string BaudRate;
        }

        public static bool IsOpen = false;
        public static string Name = "";
        public static string IntervalTime = "";
        public static SerialInfoType SerialInfo = new SerialInfoType();
        public static CanInfoType CanInfo = new CanInfoType();
    }
}
