/*
 * Holds a static, program-wide flag that chooses between the two operating modes.
 */
namespace BMS_TOOL
{
    public class SystemSetting
    {
        public SystemSetting()
        {

        }
        // 0 : 用戶操作模式 , 1 : BMS客戶模式
        public static bool IsEndCustomerMode = false;
    }
}
