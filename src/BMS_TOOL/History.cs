/*
 * Holds shared static state for reading history records: the current parsed record, counters, the
 * version string and two lists of parameter slots. InitHistoryParam rebuilds those lists from
 * ParamInfo.ListParam, giving each slot that parameter's Algo2 and an empty Value.
 */
using System;
using System.Collections.Generic;

namespace BMS_TOOL
{
    /// <summary>
    /// 历史记录：GetRecord按History.Version选择解析函数，把一条记录解析到Data
    /// </summary>
    public class History
    {
        /// <summary>
        /// One parsed record, with 8 temperatures, BmsData.CELL_NUM_MAX cell voltages and 12 status
        /// bytes.
        /// </summary>
        public class DataType
        {
            public DateTime Time;
            public string Mode = "";
            public string WarningLevel = "";
            public double Cur;
            public double PackVolt;
            public double Rcap;
            public double Dcap;
            public double FCC;
            public double DrivingVol;
            public double SOE;
            public int Soc;
            public int Soh;
            public int ChgCnt;
            public int DsgCnt;
            public int ChgDepth;
            public int DsgDepth;
            public int Mileage;
            public int Cycle;
            public double[] Temp = new double[8];
            public int[] CellVolt = new int[BmsData.CELL_NUM_MAX];
            public int VoltMax;
            public int VoltMin;
            public int VoltDif;
            public byte[] Status = new byte[12];
        }

        /// <summary>
        /// 参数快照中的一个参数：Algo为接收时的计算式，Value为解析后的显示值
        /// </summary>
        public class ParamType
        {
            public string Algo = "";
            public string Value = "";
        }

        /// <summary>
        /// After the mode byte, 119 bytes remain, so 119 / 2 rounds down to 59 two-byte parameters,
        /// which fill 118 bytes.
        /// </summary>
        public const int PARAM_NUM_MAX = 59;    //参数快照120字节，模式字节后每个参数两字节

        public static string Version = "";
        public static int RunningNum = 0;
        public static int WarnningNum = 0;
        public static bool IsParam = false;
        public static int ParamIndex = 0;
        public static byte[] ParamArray = new byte[120];
        public static List<ParamType> ListParam1 = new List<ParamType>();
        public static List<ParamType> ListParam2 = new List<ParamType>();
        public static DataType Data = new DataType();

        /// <summary>
        /// 参数快照按参数表的顺序存放：模式0x84/0x86为前59个参数，0x85/0x87为其后的59个参数。
        /// 需在ParamInfo.Init之后调用。
        /// </summary>
        public static void InitHistoryParam()
        {
            // Clearing first makes a repeated call rebuild both lists instead of appending
            // duplicates.
            ListParam1.Clear();
            ListParam2.Clear();
            // The loop stops at the shorter of the table or 118 entries. For example, a 70-entry
            // table yields 59 slots in ListParam1 and 11 in ListParam2, and an empty table leaves
            // both lists empty.
            for (int i = 0; i < ParamInfo.ListParam.Count && i < PARAM_NUM_MAX * 2; i++)
            {
                ParamType param = new ParamType { Algo = ParamInfo.ListParam[i].Algo2 };
                // Table index i maps to ListParam1[i] when i < 59, otherwise to ListParam2[i -
                // 59].
                if (i < PARAM_NUM_MAX)
                {
                    ListParam1.Add(param);
                }
                else
                {
                    ListParam2.Add(param);
                }
            }
        }
    }
}
