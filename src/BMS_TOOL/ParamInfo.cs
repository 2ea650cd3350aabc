/*
 * Builds and serves an in-memory table that describes each device parameter by its address offset:
 * a display name, a pair of text formulas for converting between the shown value and the value
 * sent or received, a numeric display format, and the last get and set values. Init(mode) clears
 * the shared static list and refills it from one of two hard-coded tables, chosen by the mode.
 * Every other method scans that list linearly by Addr, so Init has to run before any lookup.
 * Values stored through the Updata methods live on the shared entries and are lost at the next
 * Init.
 */
using System;
using System.Collections.Generic;

namespace BMS_TOOL
{
    /// <summary>
    /// Holds only static members, so there is one parameter table for the whole process, and it
    /// reflects whichever mode Init last loaded.
    /// </summary>
    public class ParamInfo//参数
    {
        /// <summary>
        /// One descriptor per parameter; Init fills everything except GetValue and SetValue, which
        /// stay null until one of the Updata methods writes them.
        /// </summary>
        public class INFO
        {
            /// <summary>
            /// Init sets this to true on every entry in both tables, and no lookup in this class
            /// reads it.
            /// </summary>
            public bool IsValid;//参数是否有效
            /// <summary>
            /// The key for every lookup here: each method returns the first list entry whose Addr
            /// matches, and within one table no address appears twice.
            /// </summary>
            public int Addr;//参数的地址偏移量
            public String Name;//参数名
            /// <summary>
            /// Kept as text in the variable x and never evaluated by this class; for each entry it
            /// is the inverse of Algo2, e.g. "x*100" pairs with "x/100".
            /// </summary>
            public String Algo1;//发送时参数计算式
            /// <summary>
            /// Undoes Algo1: a value that went through Algo1 and then Algo2 returns to where it
            /// started, e.g. 54.60 → 5460 → 54.60 for the "x*100"/"x/100" pair.
            /// </summary>
            public String Algo2;//接收时参数计算式
            /// <summary>
            /// A .NET custom numeric format string; its decimal places follow the scale in Algo2,
            /// so "/10" entries use "#0.0" and "/100" entries use "#0.00".
            /// </summary>
            public String Type;//参数显示格式
            /// <summary>
            /// Starts as null; only UpdataGetValue writes it, and Init discards it by rebuilding
            /// the entries.
            /// </summary>
            public String GetValue;//获取时参数
            /// <summary>
            /// Starts as null like GetValue; only UpdataSetValue writes it.
            /// </summary>
            public String SetValue;//设置时参数
        }

        /// <summary>
        /// Shared by every caller and replaced in place by Init; the list order is the order the
        /// entries are added, not address order.
        /// </summary>
        public static List<INFO> ListParam = new List<INFO>();
        /// <summary>
        /// Rebuilds the table for the given mode. Both branches add entries with the same field
        /// layout. They differ only at addresses 64 to 70, where CN20_V1 has forced-charge and
        /// request-current entries and other modes have ambient discharge temperature entries.
        /// </summary>
        public static void Init(EnumBmsMode mode)
        {
            // Clearing first keeps a second Init from appending a second copy of the table, which
            // would leave duplicate addresses where lookups only ever see the first match.
            ListParam.Clear();

            // Any mode other than CN20_V1 falls into the else table; there is no separate case for
            // other enum values.
            if (EnumBmsMode.CN20_V1 == mode)
            {
                // Millivolt entries use identity formulas in both directions, so the value shown
                // and the value sent are the same integer, formatted with "#0".
                ListParam.Add(new INFO { Addr = 0, Name = "电池均充电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 1, Name = "电池浮充电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 2, Name = "单体过压告警(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 3, Name = "单体过压告警恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 4, Name = "单体过压保护(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 5, Name = "单体过压保护恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                // Delays in this group are stored in half-second steps: 1.5 s is sent as 1.5*2 =
                // 3, and a received 3 is shown as 3/2 = 1.5 under "#0.0".
                ListParam.Add(new INFO { Addr = 6, Name = "单体过压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                // Pack-level voltages are stored in hundredths: 54.60 V is sent as 5460, and a
                // received 5460 is shown as 54.60 under "#0.00".
                ListParam.Add(new INFO { Addr = 7, Name = "总压过压告警(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 8, Name = "总压过压告警恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 9, Name = "总压过压保护(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 10, Name = "总压过压保护恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 11, Name = "总压过压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 12, Name = "单体欠压告警(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 13, Name = "单体欠压告警恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 14, Name = "单体欠压保护(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 15, Name = "单体欠压保护恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 16, Name = "单体欠压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 17, Name = "总压欠压告警(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 18, Name = "总压欠压告警恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 19, Name = "总压欠压保护(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 20, Name = "总压欠压保护恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 21, Name = "总压欠压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 22, Name = "充电过流报警(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 23, Name = "充电过流报警恢复(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 24, Name = "充电过流保护1(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // There is no entry for address 25, so lookups for it find nothing. This delay
                // uses quarter steps: 0.5 s is sent as 0.5*4 = 2, and a received 2 is shown as 2/4
                // = 0.5.
                ListParam.Add(new INFO { Addr = 26, Name = "充电过流保护1延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*4", Algo2 = "x/4" });

                ListParam.Add(new INFO { Addr = 27, Name = "放电过流报警(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 28, Name = "放电过流报警恢复(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 29, Name = "放电过流保护1(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 31, Name = "放电过流保护1延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*4", Algo2 = "x/4" });

                ListParam.Add(new INFO { Addr = 32, Name = "放电过流保护2(基站项目)(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // This runs in the opposite direction from the other delays: Algo1 divides and
                // Algo2 multiplies. Entering 500 sends 500/250 = 2, and a received 2 is shown as
                // 2*250 = 500 under "#0".
                ListParam.Add(new INFO { Addr = 33, Name = "放电过流保护2延时(基站项目)(S)", Type = "#0", IsValid = true, Algo1 = "x/250", Algo2 = "x*250" });

                // Temperatures are scaled by 10 and shifted by 2731: 25.0 ℃ is sent as 25*10 +
                // 2731 = 2981, and a received 2981 is shown as (2981 - 2731)/10 = 25.0; −10.0 ℃
                // becomes 2631.
                ListParam.Add(new INFO { Addr = 34, Name = "电芯充电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 35, Name = "电芯充电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 36, Name = "电芯充电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 37, Name = "电芯充电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 38, Name = "电芯充电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 39, Name = "电芯充电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 40, Name = "电芯充电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 41, Name = "电芯充电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 42, Name = "电芯充电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 43, Name = "电芯充电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 44, Name = "电芯放电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 45, Name = "电芯放电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 46, Name = "电芯放电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 47, Name = "电芯放电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 48, Name = "电芯放电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 49, Name = "电芯放电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 50, Name = "电芯放电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 51, Name = "电芯放电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 52, Name = "电芯放电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 53, Name = "电芯放电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 54, Name = "环境充电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 55, Name = "环境充电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 56, Name = "环境充电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 57, Name = "环境充电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 58, Name = "环境充电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 59, Name = "环境充电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 60, Name = "环境充电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 61, Name = "环境充电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 62, Name = "环境充电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 63, Name = "环境充电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                // Addresses 64 to 67 in this table are forced-charge thresholds, two millivolt
                // voltages with identity formulas and two SOC percentages; the else table uses the
                // same addresses for temperatures.
                ListParam.Add(new INFO { Addr = 64, Name = "强充开启电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                // SOC is stored in tenths of a percent: 80.5 % is sent as 805, and a received 805
                // is shown as 80.5.
                ListParam.Add(new INFO { Addr = 65, Name = "强充开启SOC(%)", Type = "#0.0", IsValid = true, Algo1 = "x*10", Algo2 = "x/10" });

                ListParam.Add(new INFO { Addr = 66, Name = "强充关闭电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 67, Name = "强充关闭SOC(%)", Type = "#0.0", IsValid = true, Algo1 = "x*10", Algo2 = "x/10" });

                // This table has no entry at address 68, and 69 and 70 hold current limits in
                // tenths of an ampere (12.5 A → 125). In the else table the same two addresses
                // hold temperatures with the 2731 offset.
                ListParam.Add(new INFO { Addr = 69, Name = "请求充电限制电流(A)", Type = "#0.0", IsValid = true, Algo1 = "x*10", Algo2 = "x/10" });

                ListParam.Add(new INFO { Addr = 70, Name = "请求放电限制电流(A)", Type = "#0.0", IsValid = true, Algo1 = "x*10", Algo2 = "x/10" });

                // From address 71 on, both tables list the same entries, so these descriptors
                // don't depend on the mode.
                ListParam.Add(new INFO { Addr = 71, Name = "环境放电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 72, Name = "环境放电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 73, Name = "环境放电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 74, Name = "MOS高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 75, Name = "MOS高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 76, Name = "MOS高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 77, Name = "MOS高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 78, Name = "MOS高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 79, Name = "均衡开启电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 80, Name = "均衡关闭电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 81, Name = "均衡开启压差(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 82, Name = "均衡关闭压差(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 83, Name = "均衡高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 84, Name = "均衡高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 85, Name = "均衡高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 86, Name = "均衡高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 87, Name = "均衡高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 88, Name = "加热膜开启温度(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 89, Name = "加热膜关闭温度(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 90, Name = "加热膜充电开启电压(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 91, Name = "充电MOS失效单体电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 92, Name = "放电MOS失效单体电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 93, Name = "充电MOS失效总压电压(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 94, Name = "放电MOS失效总压电压(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // For these entries "x/1" in Algo2 gives the same result as the "x*1" used
                // elsewhere; both pass the value through unchanged.
                ListParam.Add(new INFO { Addr = 95, Name = "智能间歇充电容量(%)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 96, Name = "容量低告警(%)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 97, Name = "容量低告警恢复(%)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 98, Name = "电芯失效压差(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 99, Name = "电芯失效压差恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // Addresses 100, 102 and 103 have no entry, so lookups for them fall through to
                // each method's not-found result.
                ListParam.Add(new INFO { Addr = 101, Name = "设计容量(AH)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 104, Name = "自放电率(mA)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // One address is labelled with two meanings in a single name; both readings share
                // the same ×100 scale, so 120.00 is sent as 12000.
                ListParam.Add(new INFO { Addr = 105, Name = "放电2级过流保护(换电项目)(A)/真实容量(基站项目)(AH)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // Same divide-on-send pattern as address 33: entering 750 sends 3, and a received
                // 3 is shown as 750.
                ListParam.Add(new INFO { Addr = 106, Name = "放电2级过流延时(换电项目)(S)", Type = "#0", IsValid = true, Algo1 = "x/250", Algo2 = "x*250" });

                ListParam.Add(new INFO { Addr = 107, Name = "充电过流保护2(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 108, Name = "充电过流保护2延时(S)", Type = "#0", IsValid = true, Algo1 = "x/250", Algo2 = "x*250" });

                // Configuration words pass through unscaled, so the integer shown is the raw
                // register value, formatted with "#0".
                ListParam.Add(new INFO { Addr = 110, Name = "功能配置1", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 111, Name = "功能配置2", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 112, Name = "保护配置1", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 113, Name = "保护配置2", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 114, Name = "告警配置1", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 115, Name = "告警配置2", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // Carries no unit in its name and passes through unscaled.
                ListParam.Add(new INFO { Addr = 123, Name = "静置休眠延时", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 124, Name = "有效电流值(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 157, Name = "满充电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 158, Name = "满充电流(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // Unlike the other temperature entries, this one has no 2731 offset, only the ×10
                // scale: a 5.0 ℃ difference is sent as 50 and shown back as 5.0.
                ListParam.Add(new INFO { Addr = 170, Name = "温差大保护值(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10", Algo2 = "(x)/10" });

                ListParam.Add(new INFO { Addr = 171, Name = "低容量休眠电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 172, Name = "低容量休眠延时(min)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 173, Name = "放电保护释放间隔时间(S)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 174, Name = "放电保护自恢复次数", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 175, Name = "充电保护释放间隔时间(S)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 176, Name = "充电保护自恢复次数", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 177, Name = "短路保护释放间隔时间(Min)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 178, Name = "短路保护自恢复次数", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // These entries are added after address 178 although their addresses are lower, so
                // list position and address order differ here. GetIndex returns the list position,
                // not a value computed from Addr.
                ListParam.Add(new INFO { Addr = 160, Name = "充电限流(mA)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 161, Name = "履历记录间隔时间(S)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // The date and time parts are passed through unscaled as whole integers, so any
                // packing of year and month into one value is left to the caller.
                ListParam.Add(new INFO { Addr = 162, Name = "履历记录开始时间年月", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 163, Name = "履历记录开始时间日时", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 164, Name = "履历记录开始时间分秒", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 165, Name = "履历记录停止时间年月", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 166, Name = "履历记录停止时间日时", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 167, Name = "履历记录停止时间分秒", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // Added after the block of 160 to 167 entries and so placed after them in the
                // list, even though it follows 178 by address.
                ListParam.Add(new INFO { Addr = 179, Name = "充电限流释放间隔时间(Min)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 180, Name = "CELL配置", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 181, Name = "NTC配置", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // Address 181 jumps to 272, and nothing in between has an entry in either table.
                ListParam.Add(new INFO { Addr = 272, Name = "单体满充保护(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 273, Name = "单体满充保护恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 274, Name = "总体满充保护(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 275, Name = "总体满充保护恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });
            }
            else
            {
                // From here to address 63, this table repeats the CN20_V1 entries, with the same
                // names, formats and formulas at the same addresses.
                ListParam.Add(new INFO { Addr = 0, Name = "电池均充电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 1, Name = "电池浮充电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 2, Name = "单体过压告警(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 3, Name = "单体过压告警恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 4, Name = "单体过压保护(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 5, Name = "单体过压保护恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 6, Name = "单体过压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 7, Name = "总压过压告警(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 8, Name = "总压过压告警恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 9, Name = "总压过压保护(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 10, Name = "总压过压保护恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 11, Name = "总压过压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 12, Name = "单体欠压告警(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 13, Name = "单体欠压告警恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 14, Name = "单体欠压保护(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 15, Name = "单体欠压保护恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 16, Name = "单体欠压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 17, Name = "总压欠压告警(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 18, Name = "总压欠压告警恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 19, Name = "总压欠压保护(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 20, Name = "总压欠压保护恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 21, Name = "总压欠压保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 22, Name = "充电过流报警(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 23, Name = "充电过流报警恢复(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 24, Name = "充电过流保护1(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 26, Name = "充电过流保护1延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*4", Algo2 = "x/4" });

                ListParam.Add(new INFO { Addr = 27, Name = "放电过流报警(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 28, Name = "放电过流报警恢复(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 29, Name = "放电过流保护1(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 31, Name = "放电过流保护1延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*4", Algo2 = "x/4" });

                ListParam.Add(new INFO { Addr = 32, Name = "放电过流保护2(基站项目)(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // The same divide-on-send delay as in the CN20_V1 table: entering 250 sends 1.
                ListParam.Add(new INFO { Addr = 33, Name = "放电过流保护2延时(基站项目)(S)", Type = "#0", IsValid = true, Algo1 = "x/250", Algo2 = "x*250" });

                ListParam.Add(new INFO { Addr = 34, Name = "电芯充电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 35, Name = "电芯充电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 36, Name = "电芯充电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 37, Name = "电芯充电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 38, Name = "电芯充电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 39, Name = "电芯充电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 40, Name = "电芯充电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 41, Name = "电芯充电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 42, Name = "电芯充电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 43, Name = "电芯充电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 44, Name = "电芯放电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 45, Name = "电芯放电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 46, Name = "电芯放电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 47, Name = "电芯放电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 48, Name = "电芯放电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 49, Name = "电芯放电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 50, Name = "电芯放电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 51, Name = "电芯放电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 52, Name = "电芯放电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 53, Name = "电芯放电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 54, Name = "环境充电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 55, Name = "环境充电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 56, Name = "环境充电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 57, Name = "环境充电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 58, Name = "环境充电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 59, Name = "环境充电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 60, Name = "环境充电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 61, Name = "环境充电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 62, Name = "环境充电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 63, Name = "环境充电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                // In this table, addresses 64 to 68 are ambient discharge low-temperature entries
                // with the 2731 offset, where the CN20_V1 table has forced-charge entries and no
                // 68.
                ListParam.Add(new INFO { Addr = 64, Name = "环境放电低温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 65, Name = "环境放电低温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 66, Name = "环境放电低温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 67, Name = "环境放电低温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                // Half-second delay steps apply here too: 2.0 s is sent as 4.
                ListParam.Add(new INFO { Addr = 68, Name = "环境放电低温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                // Addresses 69 and 70 are temperatures in this table but current limits in
                // CN20_V1, so a formula fetched by address is only correct for the mode that was
                // last loaded.
                ListParam.Add(new INFO { Addr = 69, Name = "环境放电高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 70, Name = "环境放电高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                // From address 71 on, this table again matches the CN20_V1 entries.
                ListParam.Add(new INFO { Addr = 71, Name = "环境放电高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 72, Name = "环境放电高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 73, Name = "环境放电高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 74, Name = "MOS高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 75, Name = "MOS高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 76, Name = "MOS高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 77, Name = "MOS高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 78, Name = "MOS高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 79, Name = "均衡开启电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 80, Name = "均衡关闭电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 81, Name = "均衡开启压差(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 82, Name = "均衡关闭压差(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 83, Name = "均衡高温告警(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 84, Name = "均衡高温告警恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 85, Name = "均衡高温保护(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 86, Name = "均衡高温保护恢复(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 87, Name = "均衡高温保护延时(S)", Type = "#0.0", IsValid = true, Algo1 = "x*2", Algo2 = "x/2" });

                ListParam.Add(new INFO { Addr = 88, Name = "加热膜开启温度(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 89, Name = "加热膜关闭温度(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10 + 2731", Algo2 = "(x - 2731)/10" });

                ListParam.Add(new INFO { Addr = 90, Name = "加热膜充电开启电压(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 91, Name = "充电MOS失效单体电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 92, Name = "放电MOS失效单体电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 93, Name = "充电MOS失效总压电压(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 94, Name = "放电MOS失效总压电压(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 95, Name = "智能间歇充电容量(%)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 96, Name = "容量低告警(%)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 97, Name = "容量低告警恢复(%)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 98, Name = "电芯失效压差(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 99, Name = "电芯失效压差恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 101, Name = "设计容量(AH)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 104, Name = "自放电率(mA)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 105, Name = "放电2级过流保护(换电项目)(A)/真实容量(基站项目)(AH)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 106, Name = "放电2级过流延时(换电项目)(S)", Type = "#0", IsValid = true, Algo1 = "x/250", Algo2 = "x*250" });

                ListParam.Add(new INFO { Addr = 107, Name = "充电过流保护2(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 108, Name = "充电过流保护2延时(S)", Type = "#0", IsValid = true, Algo1 = "x/250", Algo2 = "x*250" });

                ListParam.Add(new INFO { Addr = 110, Name = "功能配置1", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 111, Name = "功能配置2", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 112, Name = "保护配置1", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 113, Name = "保护配置2", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 114, Name = "告警配置1", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 115, Name = "告警配置2", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 123, Name = "静置休眠延时", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 124, Name = "有效电流值(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 157, Name = "满充电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 158, Name = "满充电流(A)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                // Same offset-free ×10 scale as the matching CN20_V1 entry.
                ListParam.Add(new INFO { Addr = 170, Name = "温差大保护值(℃)", Type = "#0.0", IsValid = true, Algo1 = "x*10", Algo2 = "(x)/10" });

                ListParam.Add(new INFO { Addr = 171, Name = "低容量休眠电压(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 172, Name = "低容量休眠延时(min)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 173, Name = "放电保护释放间隔时间(S)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 174, Name = "放电保护自恢复次数", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 175, Name = "充电保护释放间隔时间(S)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 176, Name = "充电保护自恢复次数", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 177, Name = "短路保护释放间隔时间(Min)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 178, Name = "短路保护自恢复次数", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                // Same out-of-address-order placement as in the CN20_V1 table, so list positions
                // match between the two tables from here to the end.
                ListParam.Add(new INFO { Addr = 160, Name = "充电限流(mA)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 161, Name = "履历记录间隔时间(S)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 162, Name = "履历记录开始时间年月", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 163, Name = "履历记录开始时间日时", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 164, Name = "履历记录开始时间分秒", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 165, Name = "履历记录停止时间年月", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 166, Name = "履历记录停止时间日时", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 167, Name = "履历记录停止时间分秒", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 179, Name = "充电限流释放间隔时间(Min)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 180, Name = "CELL配置", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 181, Name = "NTC配置", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x/1" });

                ListParam.Add(new INFO { Addr = 272, Name = "单体满充保护(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 273, Name = "单体满充保护恢复(mV)", Type = "#0", IsValid = true, Algo1 = "x*1", Algo2 = "x*1" });

                ListParam.Add(new INFO { Addr = 274, Name = "总体满充保护(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });

                ListParam.Add(new INFO { Addr = 275, Name = "总体满充保护恢复(V)", Type = "#0.00", IsValid = true, Algo1 = "x*100", Algo2 = "x/100" });
            }
        }

        /// <summary>
        /// Returns the list position of the first entry with this address, for callers that index
        /// ListParam directly. The scan is linear, so its cost grows with the table.
        /// </summary>
        public static int GetIndex(int addr)
        {
            for (int i = 0; i < ListParam.Count; i++)
            {
                if (addr == ListParam[i].Addr)
                {
                    return i;
                }
            }

            // A missing address also yields 0, the same result as a match at position 0 (address 0
            // in both tables), so a caller can't tell the two apart from the return value alone.
            return 0;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="addr">参数的地址偏移量</param>
        public static String GetValue(int addr)
        {
            // Returns the stored get value of the first entry with this address.
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    // Returns null, not an empty string, when the entry exists but UpdataGetValue
                    // has never been called for it since the last Init.
                    return i_info.GetValue;
                }
            }

            // An empty string here means no entry has this address, either because the address
            // isn't in the loaded table or because Init hasn't run.
            return "";
        }

        /// <summary>
        /// Stores a value on the matching shared entry and reports whether an entry was found. A
        /// later GetValue(addr) call returns it until Init rebuilds the list.
        /// </summary>
        public static bool UpdataGetValue(int addr, String value)
        {
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    // Writes to the entry object held in ListParam, so every later lookup of this
                    // address sees the new value. Only the first matching entry is changed.
                    i_info.GetValue = value;
                    return true;
                }
            }

            // Returns false when no entry has this address; nothing is stored or added in that
            // case.
            return false;
        }

        /// <summary>
        /// 获取设置时参数
        /// </summary>
        /// <param name="addr">参数的地址偏移量</param>
        public static String SetValue(int addr)
        {
            // Mirrors GetValue for the set-side value: it returns null when the entry exists but
            // UpdataSetValue has not been called, and an empty string when no entry matches.
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    return i_info.SetValue;
                }
            }

            return "";
        }

        /// <summary>
        /// Mirrors UpdataGetValue for the set-side value: it returns true after writing the first
        /// matching entry and false when the address is absent.
        /// </summary>
        public static bool UpdataSetValue(int addr, String value)
        {
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    // Shares the same lifetime as the get value: it is lost when Init clears and
                    // refills ListParam.
                    i_info.SetValue = value;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 获取发送时参数计算式
        /// </summary>
        /// <param name="addr">参数的地址偏移量</param>
        public static String GetAlgo1(int addr)
        {
            // Returns the send-side formula text unevaluated, e.g. "x*10 + 2731" for a temperature
            // address. It returns an empty string for an address with no entry, so callers can't
            // rely on it always holding a formula.
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    return i_info.Algo1;
                }
            }

            return "";
        }

        /// <summary>
        /// 获取接收时参数计算式
        /// </summary>
        /// <param name="addr">参数的地址偏移量</param>
        public static String GetAlgo2(int addr)
        {
            // Returns the receive-side formula, the inverse of GetAlgo1's for the same address,
            // e.g. "(x - 2731)/10". It returns an empty string when no entry matches.
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    return i_info.Algo2;
                }
            }

            return "";
        }

        /// <summary>
        /// 获取类型
        /// </summary>
        /// <param name="addr">参数的地址偏移量</param>
        public static String GetType(int addr)
        {
            // A static overload that takes an address, separate from the inherited parameterless
            // instance GetType(). It returns the format string, such as "#0.00", or an empty
            // string when no entry matches.
            foreach (INFO i_info in ListParam)
            {
                if (i_info.Addr == addr)
                {
                    return i_info.Type;
                }
            }

            // An empty format string here means the address was not found, not that the parameter
            // has no display format; every entry Init adds has a non-empty Type.
            return "";
        }
    }
}
