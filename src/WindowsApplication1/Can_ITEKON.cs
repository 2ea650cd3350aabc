/*
 * Wraps the CAN adapter library controlcan.dll through private P/Invoke imports and exposes open,
 * close, init, start, buffer-clear and receive-count operations as instance methods. Each method
 * converts its int arguments to uint and calls one import. It reports true only when the native
 * result is exactly 1. Exceptions are caught and become false, or 0 for GetReceiveNum. InitCan
 * fills the shared Config field with fixed filter settings plus two timing bytes taken from
 * baudRate, then passes it by ref. The nested structs describe native status, error, board and
 * address records, so their field order and array sizes carry meaning.
 */
namespace WindowsApplication1
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class Can_ITEKON
    {
        /// <summary>
        /// Marshals as a 10-byte block, then a 20-byte block, then a 4-byte int, in that order.
        /// </summary>
        public struct CHGDESIPANDPORT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
            public byte[] szpwd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
            public byte[] szdesip;
            public int desport;
            /// <summary>
            /// A default struct leaves both arrays null. Init allocates them zero-filled at exactly
            /// their SizeConst lengths.
            /// </summary>
            public void Init()
            {
                this.szpwd = new byte[10];
                this.szdesip = new byte[20];
            }
        }

        /// <summary>
        /// Every import below returns a uint, and the wrappers accept only 1 as success.
        /// </summary>
        [DllImport("controlcan.dll", EntryPoint="VCI_OpenDevice")]
        private static extern uint VCI_OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("controlcan.dll", EntryPoint="VCI_CloseDevice")]
        private static extern uint VCI_CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("controlcan.dll", EntryPoint="VCI_InitCAN")]
        private static extern uint VCI_InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG pInitConfig);
        [DllImport("controlcan.dll", EntryPoint="VCI_ReadBoardInfo")]
        private static extern uint VCI_ReadBoardInfo(uint DeviceType, uint DeviceInd, ref VCI_BOARD_INFO pInfo);
        [DllImport("controlcan.dll", EntryPoint="VCI_ReadErrInfo")]
        private static extern uint VCI_ReadErrInfo(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_ERR_INFO pErrInfo);
        [DllImport("controlcan.dll", EntryPoint="VCI_ReadCANStatus")]
        private static extern uint VCI_ReadCANStatus(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_STATUS pCANStatus);
        /// <summary>
        /// GetReference and SetReference take pData as ref byte, so the native side receives a
        /// pointer to one managed byte.
        /// </summary>
        [DllImport("controlcan.dll", EntryPoint="VCI_GetReference")]
        private static extern uint VCI_GetReference(uint DeviceType, uint DeviceInd, uint CANInd, uint RefType, ref byte pData);
        [DllImport("controlcan.dll", EntryPoint="VCI_SetReference")]
        private static extern uint VCI_SetReference(uint DeviceType, uint DeviceInd, uint CANInd, uint RefType, ref byte pData);
        [DllImport("controlcan.dll", EntryPoint="VCI_GetReceiveNum")]
        private static extern uint VCI_GetReceiveNum(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan.dll", EntryPoint="VCI_ClearBuffer")]
        private static extern uint VCI_ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan.dll", EntryPoint="VCI_StartCAN")]
        private static extern uint VCI_StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan.dll", EntryPoint="VCI_ResetCAN")]
        private static extern uint VCI_ResetCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("controlcan.dll", EntryPoint="VCI_Transmit")]
        private static extern uint VCI_Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pSend, uint Len);
        [DllImport("controlcan.dll", EntryPoint="VCI_Receive")]
        private static extern uint VCI_Receive(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pReceive, uint Len, int WaitTime);

        /// <summary>
        /// Reserved is passed as 0. A negative int argument becomes a large uint under default
        /// unchecked conversion, e.g. -1 becomes 4294967295. Both the catch and the fall-through
        /// return false.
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
        /// Swallows exceptions, so false covers both a native failure and a failed load of the
        /// library.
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
        /// Splits the low 16 bits of baudRate into Timing0 (high byte) and Timing1 (low byte), e.g.
        /// 0x1400 gives 0x14 and 0x00. The acceptance code, mask, Filter and Mode are the same
        /// constants on every call.
        /// </summary>
        public bool InitCan(int deviceType, int deviceIndex, int canIndex, int baudRate)
        {
            try
            {
                Config.AccCode = 0;
                Config.AccMask = uint.MaxValue;
                Config.Timing0 = (byte)(baudRate >> 8);
                Config.Timing1 = (byte)(baudRate);
                Config.Filter = 1;
                Config.Mode = 0;
                // Passing Config by ref lets the driver write into the field, and those values
                // persist for the next call on this instance.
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

        /// <summary>
        /// Returns true only when the driver reports 1; an exception yields false.
        /// </summary>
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
        /// A 0 result is ambiguous: it is returned both for an empty queue and for a call that
        /// threw.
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
        /// Instance state reused by every InitCan; Reserved is never assigned and keeps its prior
        /// contents.
        /// </summary>
        private VCI_INIT_CONFIG Config = new VCI_INIT_CONFIG();

        /// <summary>
        /// Reserved is 8 bytes here rather than the 4 used by the board info structs in the other
        /// wrapper classes, so this layout belongs to this class's import only.
        /// </summary>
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
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=8)]
            public byte[] Reserved;
        }

        /// <summary>
        /// 24 bytes when marshalled: ID and TimeStamp, five single bytes, an 8-byte inline Data
        /// buffer and 3 reserved bytes. The fixed buffers require an unsafe context.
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
        /// Eight single-byte fields followed by a 4-byte inline block, 12 bytes in all.
        /// </summary>
        public struct VCI_CAN_STATUS
        {
            public byte ErrInterrupt;
            public byte regMode;
            public byte regStatus;
            public byte regALCapture;
            public byte regECCapture;
            public byte regEWLimit;
            public byte regRECounter;
            public byte regTECounter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] Reserved;
        }

        /// <summary>
        /// ErrCode followed by four separate bytes, 8 bytes in all. The passive error bytes are
        /// declared as individual fields, so no array needs allocating before the call.
        /// </summary>
        public struct VCI_ERR_INFO
        {
            public uint ErrCode;
            public byte Passive_ErrData1;
            public byte Passive_ErrData2;
            public byte Passive_ErrData3;
            public byte ArLost_ErrData;
        }

        /// <summary>
        /// Three uints then Filter, Timing0, Timing1 and Mode as single bytes, 16 bytes in the
        /// declared order.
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
