/*
 * Holds the latest readings of every pack in static fields that the whole program shares, so a
 * value stored for one pack address is seen by every screen. Init must run first, because until
 * then Pack, Peak, Func and ParallelData are null. Pack is indexed directly by address, and the
 * calibration worker reads Pack[PackAddr] to fill its rows. Each address has its own CellType and
 * TempType.
 */
namespace BMS_TOOL
{
    /// <summary>
    /// BMS数据，由Protocol读取后填入，各界面从这里显示
    /// </summary>
    public class BmsData
    {
        /// <summary>
        /// Pack has one slot per address, so valid addresses run from 0 to 16; Pack[17] or above
        /// throws IndexOutOfRangeException.
        /// </summary>
        public const int PACK_NUM_MAX = 17;     //MatchAddr查询地址0~0x10
        /// <summary>
        /// Every CellType array has this fixed length whatever the pack holds, and Num tells how
        /// many entries are in use. The batch calibration loop runs to Num over arrays of this
        /// size, so Num must stay at or below 32.
        /// </summary>
        public const int CELL_NUM_MAX = 32;
        public const int TEMP_NUM_MAX = 16;
        public const int PEAK_NUM_MAX = 10;

        public class CellType
        {
            /// <summary>
            /// The calibration screen's batch job loops over indices 0 to Num - 1 only.
            /// </summary>
            public int Num;
            public int[] Vol = new int[CELL_NUM_MAX];
            public bool[] IsBal = new bool[CELL_NUM_MAX];
            public bool[] IsErr = new bool[CELL_NUM_MAX];
            public bool[] IsUVP = new bool[CELL_NUM_MAX];
            public bool[] IsOVP = new bool[CELL_NUM_MAX];
            public bool[] IsUVA = new bool[CELL_NUM_MAX];
            public bool[] IsOVA = new bool[CELL_NUM_MAX];
            /// <summary>
            /// Per-cell offsets, shown as whole numbers on the calibration screen beside the
            /// voltage of the same index.
            /// </summary>
            public int[] Offset = new int[CELL_NUM_MAX];
            public int MaxVol;
            public int MinVol;
            public int DifVol;
            public int MaxVolIndex;
            public int MinVolIndex;
        }

        public class TempType
        {
            public bool[] Valid = new bool[TEMP_NUM_MAX];
            public double[] Value = new double[TEMP_NUM_MAX];
            /// <summary>
            /// Shown with one decimal on the calibration screen, next to Value of the same index.
            /// </summary>
            public double[] Offset = new double[TEMP_NUM_MAX];
            public double MaxTemp;
            public double MinTemp;
        }

        public class PackType
        {
            public double PackVol;
            public double PackCur;
            public double RCap;
            public double FullCap;
            public double Soc;
            public double Soh;
            public double Soe;
            public double DsgLimitCur;
            /// <summary>
            /// Shown with two decimals beside PackVol on the calibration screen.
            /// </summary>
            public double PackOffset;
            public double ChgCapSum;
            public double DsgCapSum;
            public int Cycle;
            public byte[] Status = new byte[12];
            public byte[] OtherStatus = new byte[2];
            public byte[] DtuProtectStatus = new byte[2];
            public byte[] DtuWarnStatus = new byte[2];
            /// <summary>
            /// String array elements start as null, so Init sets each of the 12 to "" and they can
            /// be read without a null check.
            /// </summary>
            public string[] StringStatus = new string[12];
            public string WarnStatus = "";
            public string ProtectStatus = "";
            public string FaultStatus = "";
            public string PackSN = "";
            public string ProductCode = "";
            public string BmsSN1 = "";
            public string BmsSN2 = "";
            public string HardVersion = "";
            public string SoftVersion = "";
            public string ProtocolVersion = "";
            public string ParamVersion = "";
            public string BootVer = "";
            public string ProtVer = "";
            public string BootTime = "";
            public string BootDate = "";
            public string BootPCB = "";
            public string RtcTime = "";
            public string Sensor = "";
            public string FactoryName = "";
            public bool IsRtcError;
            public bool ComBurglarAlarmFunc;
            public int ComBurglarAlarmTime;
            /// <summary>
            /// Each pack builds its own CellType and TempType when it is constructed, so packs
            /// never share arrays.
            /// </summary>
            public CellType Cell = new CellType();
            public TempType Temp = new TempType();
        }

        public class FuncType
        {
            public int Word1;
            public int Word2;
            public bool IsChgMatching;
            public bool IsStaticSleep;
            public bool IsArcProtect;
            public bool IsSocProtect;
            public bool IsFactoryPattern;
            public bool IsLimitCur;
        }

        public class PeakType
        {
            public double Value;
            public string Time = "";
        }

        public class ParallelDataType
        {
            public int Version;
            public int ParallelNum;
            public double PackVol;
            public double PackCur;
            public double DCap;
            public double FullCap;
            public double RCap;
            public double Soc;
            public double Soh;
            public double ChgCurLimit;
            public double ChgVolLimit;
            public double DsgCurLimit;
            public double DsgVolLimit;
            public int CellVolMax;
            public int CellVolMin;
            public int CycleMax;
            public int CycleAvg;
            public string CellVolMaxIndex = "";
            public string CellVolMinIndex = "";
            public string CellTempMaxIndex = "";
            public string CellTempMinIndex = "";
            public string EnvTempMaxIndex = "";
            public string EnvTempMinIndex = "";
            public string MosTempMaxIndex = "";
            public string MosTempMinIndex = "";
            public double CellTempMax;
            public double CellTempMin;
            public double EnvTempMax;
            public double EnvTempMin;
            public double MosTempMax;
            public double MosTempMin;
        }

        /// <summary>
        /// Starts as NONE; the calibration worker passes the current value to GetAnalogHandle on
        /// each reading.
        /// </summary>
        public static EnumBmsMode BmsMode = EnumBmsMode.NONE;
        /// <summary>
        /// 当前通讯的BMS地址，打开串口时由Form_CommTool查询得到
        /// </summary>
        public static int PackAddr = 0;
        public static string CompanyName = "";
        /// <summary>
        /// Null until Init, which creates all 17 PackType objects.
        /// </summary>
        public static PackType[] Pack;
        public static FuncType Func;
        public static PeakType[] Peak;
        public static ParallelDataType ParallelData;

        /// <summary>
        /// Creates fresh objects for every slot. Calling it again replaces them, so the readings
        /// stored before are lost.
        /// </summary>
        public static void Init()
        {
            Pack = new PackType[PACK_NUM_MAX];
            for (int i = 0; i < Pack.Length; i++)
            {
                Pack[i] = new PackType();
                for (int j = 0; j < Pack[i].StringStatus.Length; j++)
                {
                    Pack[i].StringStatus[j] = "";
                }
            }
            // Peak gets 10 entries, each with Time already set to "" by its own initializer.
            Peak = new PeakType[PEAK_NUM_MAX];
            for (int i = 0; i < Peak.Length; i++)
            {
                Peak[i] = new PeakType();
            }
            Func = new FuncType();
            ParallelData = new ParallelDataType();
        }
    }
}
