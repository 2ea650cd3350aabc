/*
 * Keeps the enrollment details as program-wide static strings; Property starts as 客户 and the rest
 * start empty.
 */
namespace BMS_TOOL
{
    /// <summary>
    /// 注册信息：用户身份、密码与公司，由Form_Enroll校验
    /// </summary>
    public class EnrollInfo
    {
        public static string Property = "客户";
        public static string Password = "";
        public static string InstallationCompany = "";
        public static string UserCompany = "";
    }
}
