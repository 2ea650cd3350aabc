/*
 * Declares the choices the tool switches on: BMS protocol, project, enrollment state, worker
 * priority and task slot, plus a language list in its own namespace.
 */
namespace BMS_TOOL
{
    /// <summary>
    /// BMS协议类型，GetBmsMode根据BMS的回复判断
    /// </summary>
    public enum EnumBmsMode
    {
        /// <summary>
        /// NONE is first, so it is the enum's default value and matches the starting value of
        /// BmsData.BmsMode.
        /// </summary>
        NONE,
        JZ_V1,
        CN_V1,
        HD10_V1,
        HD15_V1,
        HD30_V1,
        HD35_V1,
        CN20_V1,
    }

    public enum EnumProjectName
    {
        STORE_ENERGY_PROJECT,
        GARMELIN_PROJECT,
        ZALDATIA_HD_PROJECT,
    }

    public enum EnumEnroll
    {
        DISABLE,
        ENABLE,
    }

    /// <summary>
    /// 线程优先级：核心任务与普通任务轮流执行，后台任务只在被选中时执行
    /// </summary>
    public enum EnumThreadPriority
    {
        CORE = 0,
        NORMAL = 1,
        BACKGROUND = 2,
    }

    /// <summary>
    /// ThreadTask.ListTask中的位置，主界面Form1排在第一位
    /// </summary>
    public enum EnumTask
    {
        Main = 0,
    }
}

namespace csv
{
    public enum LanguageEnum
    {
        CHINESE,
        ENGLISH,
        NOEN,
    }
}
