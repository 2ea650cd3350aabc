/*
 * Wraps the CAN adapter library controlcan_cxgd.dll through private P/Invoke imports and turns its
 * uint results into booleans. Each public method casts its int arguments to uint and makes one
 * native call. It returns true only when that call returns exactly 1. Any exception from the
 * interop layer, such as a missing DLL or entry point, is swallowed and reported as false, or as 0
 * by GetReceiveNum. The only state an instance keeps is the Config structure, which InitCan
 * refills before each call. The nested structs mirror native memory layouts, so their field order
 * and array sizes carry meaning.
 */
namespace WindowsApplication1
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class Can_CXGD
    {
        /// <summary>
        /// The three error bytes marshal as one inline 3-byte block after ErrCode, so SizeConst 3
        /// fixes the offset of ArLost_ErrData.
        /// </summary>
        public struct CAN_ERR_INFO
        {
            public uint ErrCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public byte[] Passive_ErrData;
            public byte ArLost_ErrData;
        }

        /// <summary>
        /// Every import below returns a uint. The public wrappers treat only the value 1 as
        /// success; 0 and every other value count as failure.
        /// </summary>
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_OpenDevice")]
        private static extern uint VCI_OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_CloseDevice")]
        private static extern uint VCI_CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_InitCAN")]
        private static extern uint VCI_InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_ReadBoardInfo")]
        private static extern uint VCI_ReadBoardInfo(uint DeviceType, uint DeviceInd, ref VCI_BOARD_INFO pInfo);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_GetReceiveNum")]
        private static extern uint VCI_GetReceiveNum(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_ClearBuffer")]
        private static extern uint VCI_ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_StartCAN")]
        private static extern uint VCI_StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_ResetCAN")]
        private static extern uint VCI_ResetCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_Transmit")]
        private static extern uint VCI_Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pSend, uint Len);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_Receive")]
        private static extern uint VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pReceive, uint Len, int WaitTime);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_ConnectDevice")]
        private static extern uint VCI_ConnectDevice(uint DevType, uint DevIndex);
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_UsbDeviceReset")]
        private static extern uint VCI_UsbDeviceReset(uint DevType, uint DevIndex, uint Reserved);
        /// <summary>
        /// This call fills the VCI_BOARD_INFO1 layout rather than VCI_BOARD_INFO. Its array sizes
        /// and field offsets differ from VCI_BOARD_INFO, so the two structs are not
        /// interchangeable.
        /// </summary>
        [DllImport("controlcan_cxgd.dll", EntryPoint="VCI_FindUsbDevice")]
        private static extern uint VCI_FindUsbDevice(ref VCI_BOARD_INFO1 pInfo);

        /// <summary>
        /// Passes 0 for the reserved argument. Under default unchecked conversion a negative int
        /// becomes a large uint (-1 becomes 4294967295) and reaches the driver as that value. The
        /// return inside the catch gives the same false as falling out of the try.
        /// </summary>
        public bool OpenDevice(int deviceType, int deviceIndex)
        {
            try
            {
                if (1 == VCI_OpenDevice((uint) deviceType, (uint) deviceIndex, 0))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// A thrown exception is swallowed and falls through to false. A false result therefore
        /// does not distinguish a driver refusal from a library that failed to load.
        /// </summary>
        public bool CloseDevice(int deviceType, int deviceIndex)
        {
            try
            {
                if (1 == VCI_CloseDevice((uint) deviceType, (uint) deviceIndex))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Splits baudRate into two timing bytes. Bits 8 to 15 go to Timing0 and bits 0 to 7 go to
        /// Timing1, so 0x031C gives Timing0 0x03 and Timing1 0x1C; bits above 15 are dropped.
        /// </summary>
        public bool InitCan(int deviceType, int deviceIndex, int canIndex, int baudRate)
        {
            try
            {
                Config.AccCode = 0;
                // Acceptance code 0 with every mask bit set, and Filter 1 and Mode 0, are the same
                // on every call, so only the two timing bytes vary with the arguments.
                Config.AccMask = uint.MaxValue;
                Config.Timing0 = (byte)(baudRate >> 8);
                Config.Timing1 = (byte)(baudRate);
                Config.Filter = 1;
                Config.Mode = 0;
                // Config is passed by ref, so anything the driver writes back stays in the field
                // for the next InitCan on this instance. Reserved is never assigned here and keeps
                // whatever value it last held.
                if (1 == VCI_InitCAN((uint) deviceType, (uint) deviceIndex, (uint) canIndex, ref Config))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public bool StartCan(int deviceType, int deviceIndex, int canIndex)
        {
            try
            {
                if (1 == VCI_StartCAN((uint) deviceType, (uint) deviceIndex, (uint) canIndex))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public bool ClearBuffer(int deviceType, int deviceIndex, int canIndex)
        {
            try
            {
                if (1 == VCI_ClearBuffer((uint) deviceType, (uint) deviceIndex, (uint) canIndex))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Returns the driver's count unchanged. Because an exception also yields 0, a 0 result can
        /// mean either an empty receive buffer or a failed call.
        /// </summary>
        public uint GetReceiveNum(int deviceType, int deviceIndex, int canIndex)
        {
            try
            {
                return VCI_GetReceiveNum((uint) deviceType, (uint) deviceIndex, (uint) canIndex);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Instance state reused by every InitCan call. Each call overwrites five of its fields
        /// before the native call.
        /// </summary>
        private VCI_INIT_CONFIG Config = new VCI_INIT_CONFIG();

        public struct VCI_BOARD_INFO
        {
            public ushort hw_Version;
            public ushort fw_Version;
            public ushort dr_Version;
            public ushort in_Version;
            public ushort irq_Num;
            public byte can_Num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] str_Serial_Num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=40)]
            public byte[] str_hw_Type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] Reserved;
        }

        /// <summary>
        /// Declares its own Reserved byte inline after can_Num, followed by 8-, 16- and 16-byte
        /// arrays. VCI_BOARD_INFO instead has 20-, 40- and 4-byte arrays.
        /// </summary>
        public struct VCI_BOARD_INFO1
        {
            public ushort hw_Version;
            public ushort fw_Version;
            public ushort dr_Version;
            public ushort in_Version;
            public ushort irq_Num;
            public byte can_Num;
            public byte Reserved;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public byte[] str_Serial_Num;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
            public byte[] str_hw_Type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=16)]
            public byte[] str_Usb_Serial;
        }

        /// <summary>
        /// Fixed buffers keep Data and Reserved inline, which requires compiling with unsafe
        /// enabled. The marshalled size works out to 4 + 4 + 5 single bytes + 8 + 3 = 24 bytes.
        /// </summary>
        public unsafe struct VCI_CAN_OBJ
        {
            public uint ID;
            public uint TimeStamp;
            public byte TimeFlag;
            public byte SendType;
            public byte RemoteFlag;
            public byte ExternFlag;
            public byte DataLen;
            public fixed byte Data[8];
            public fixed byte Reserved[3];
        }

        /// <summary>
        /// Three uints followed by four single bytes give 16 bytes. The declared order is the
        /// marshalled order, so reordering fields changes what the driver reads.
        /// </summary>
        public struct VCI_INIT_CONFIG
        {
            public uint AccCode;
            public uint AccMask;
            public uint Reserved;
            public byte Filter;
            public byte Timing0;
            public byte Timing1;
            public byte Mode;
        }
    }
}
