/*
 * Static flags that any screen can read and write; Init puts all four back to false.
 */
namespace BMS_TOOL
{
    /// <summary>
    /// 各界面共用的任务标志：升级或读取历史记录时Form1禁止切换界面
    /// </summary>
    public class PublicTask
    {
        public static bool IsBmsUpgrade = false;
        public static bool IsDtuUpgrade = false;
        public static bool IsHistoryReading = false;
        public static bool IsSelectUpgrade = false;

        public static void Init()
        {
            IsBmsUpgrade = false;
            IsDtuUpgrade = false;
            IsHistoryReading = false;
            IsSelectUpgrade = false;
        }
    }
}
