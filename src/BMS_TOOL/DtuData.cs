/*
 * Keeps one program-wide copy of the communication module's and the Bluetooth link's details as
 * static fields. Every field but SignalIntensity is text and starts as an empty string, while
 * SignalIntensity starts at 0. Nothing here resets the fields, so a value read from one device
 * stays until a later read overwrites it.
 */
namespace BMS_TOOL
{
    /// <summary>
    /// DTU（通讯模块）与蓝牙的数据，由Protocol读取后填入
    /// </summary>
    public class DtuData
    {
        /// <summary>
        /// The only numeric field; every other value is kept as a string.
        /// </summary>
        public static int SignalIntensity = 0;
        public static string ACC_State = "";
        public static string BluFirm = "";
        public static string BluHardVersion = "";
        public static string BluMAC = "";
        public static string BluSoftVersion = "";
        public static string BluState = "";
        public static string CompileTime = "";
        public static string DtuFirm = "";
        public static string DtuHardVersion = "";
        public static string DtuProtocolVersion = "";
        public static string DtuSoftVersion = "";
        public static string DtuType = "";
        public static string GPS_Switch = "";
        public static string GPS_Type = "";
        public static string ICCID = "";
        public static string IMEI = "";
        public static string IMSI = "";
        public static string LocationForGPS = "";
        public static string NetworkFormat = "";
        public static string PlatformConnect = "";
        public static string PlatformProtocolVersion = "";
        public static string StateForSIM = "";
        public static string T_SmartConnect = "";
        public static string CompanyID = "";
        public static string DefaultProductID = "";
        public static string NewProductID = "";
        public static string TSmartIP = "";
        public static string WordIP = "";
        public static string Mileage = "";
        public static string UploadNum = "";
        public static string DebugData = "";
    }
}
