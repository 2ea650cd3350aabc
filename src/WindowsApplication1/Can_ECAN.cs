/*
 * Wraps the CAN adapter library ECANVCI.dll through public P/Invoke declarations whose status
 * results are typed as ECANStatus. The instance methods share names with the static imports and
 * reach them only through overload resolution. Casting the arguments to uint selects the import,
 * because int has no implicit conversion to uint. Each wrapper makes one native call and maps
 * STATUS_OK to true and anything else, or any exception, to false. GetReceiveNum instead passes
 * the count through and returns 0 on exception. InitCan rebuilds the instance's Config before each
 * call.
 */
namespace WindowsApplication1
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public class Can_ECAN
    {
        public struct CAN_ERR_INFO
        {
            public uint ErrCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
            public byte[] Passive_ErrData;
            public byte ArLost_ErrData;
        }

        /// <summary>
        /// Only a native 1 equals STATUS_OK. Any other returned value becomes an unnamed enum value
        /// that compares unequal, so the wrappers report it as false.
        /// </summary>
        public enum ECANStatus : uint
        {
            STATUS_ERR = 0,
            STATUS_OK = 1,
        }

        [DllImport("ECANVCI.dll", EntryPoint="OpenDevice")]
        public static extern ECANStatus OpenDevice(uint DeviceType, uint DeviceInd, uint Reserved);
        [DllImport("ECANVCI.dll", EntryPoint="CloseDevice")]
        public static extern ECANStatus CloseDevice(uint DeviceType, uint DeviceInd);
        [DllImport("ECANVCI.dll", EntryPoint="InitCAN")]
        public static extern ECANStatus InitCAN(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_INIT_CONFIG InitConfig);
        [DllImport("ECANVCI.dll", EntryPoint="StartCAN")]
        public static extern ECANStatus StartCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ECANVCI.dll", EntryPoint="ResetCAN")]
        public static extern ECANStatus ResetCAN(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ECANVCI.dll", EntryPoint="Transmit")]
        public static extern ECANStatus Transmit(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ Send, ushort length);
        /// <summary>
        /// Receive and GetReceiveNum return a plain uint count rather than an ECANStatus.
        /// </summary>
        [DllImport("ECANVCI.dll", EntryPoint="Receive")]
        public static extern uint Receive(uint DeviceType, uint DeviceInd, uint CANInd, ref VCI_CAN_OBJ pReceive, uint length, uint WaitTime);
        [DllImport("ECANVCI.dll", EntryPoint="GetReceiveNum")]
        public static extern uint GetReceiveNum(uint DeviceType, uint DeviceInd, uint CANInd);
        /// <summary>
        /// ReadErrInfo and ReadBoardInfo use out parameters, so the driver fills the structs and
        /// nothing from the caller's copy is marshalled in.
        /// </summary>
        [DllImport("ECANVCI.dll", EntryPoint="ReadErrInfo")]
        public static extern ECANStatus ReadErrInfo(uint DeviceType, uint DeviceInd, uint CANInd, out CAN_ERR_INFO ReadErrInfo);
        [DllImport("ECANVCI.dll", EntryPoint="ClearBuffer")]
        public static extern ECANStatus ClearBuffer(uint DeviceType, uint DeviceInd, uint CANInd);
        [DllImport("ECANVCI.dll", EntryPoint="ReadBoardInfo")]
        public static extern ECANStatus ReadBoardInfo(uint DeviceType, uint DeviceInd, out VCI_BOARD_INFO BoardInfo);

        /// <summary>
        /// The uint casts bind this call to the static import. With int arguments only this method
        /// itself would match, and it would call itself.
        /// </summary>
        public bool OpenDevice(int deviceType, int deviceIndex)
        {
            try
            {
                if (ECANStatus.STATUS_OK == OpenDevice((uint) deviceType, (uint) deviceIndex, 0))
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

        public bool CloseDevice(int deviceType, int deviceIndex)
        {
            try
            {
                if (ECANStatus.STATUS_OK == CloseDevice((uint) deviceType, (uint) deviceIndex))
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
        /// Timing0 receives bits 8 to 15 of baudRate and Timing1 bits 0 to 7, so 0x0014 gives 0x00
        /// and 0x14. The other settings are fixed: acceptance code 0, all mask bits set, Filter 1
        /// and Mode 0.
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
                // Config goes by ref, so whatever the driver writes back stays in the field for
                // later calls.
                if (InitCAN((uint) deviceType, (uint) deviceIndex, (uint) canIndex, ref Config) == ECANStatus.STATUS_OK)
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
                if (StartCAN((uint) deviceType, (uint) deviceIndex, (uint) canIndex) == ECANStatus.STATUS_OK)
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
                if (ClearBuffer((uint) deviceType, (uint) deviceIndex, (uint) canIndex) == ECANStatus.STATUS_OK)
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
        /// A 0 result covers both an empty buffer and an exception from the call. Without the uint
        /// casts this line would call the wrapper itself, and the resulting stack overflow cannot
        /// be caught here.
        /// </summary>
        public uint GetReceiveNum(int deviceType, int deviceIndex, int canIndex)
        {
            try
            {
                return GetReceiveNum((uint) deviceType, (uint) deviceIndex, (uint) canIndex);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Instance state refilled by each InitCan call; its Reserved field is never assigned.
        /// </summary>
        private VCI_INIT_CONFIG Config = new VCI_INIT_CONFIG();

        /// <summary>
        /// Same fields and array sizes as the board info struct in Can_CXGD, but declared as a
        /// separate nested type, so a value of one cannot be passed to the other class's imports.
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
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
            public byte[] Reserved;
        }

        /// <summary>
        /// Fixed inline buffers need an unsafe context. The marshalled size is 24 bytes: two uints,
        /// five single bytes, 8 data bytes and 3 reserved bytes.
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
