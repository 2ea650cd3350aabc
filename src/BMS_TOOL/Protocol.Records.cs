/*
 * Talks to a device at a given pack address through SyvivioCmd.SendCommand and turns raw replies
 * into shared static state. The read methods store their results in BmsData.Func, BmsData.Pack and
 * DtuData. The write methods build big-endian payloads, and the function-setting ones call
 * GetFunction first so that bits they do not touch are written back as read. The private
 * DecodeRecord methods each parse one history record layout from a byte array into History.Data,
 * or, for parameter records, into History.ParamArray and the parameter lists. Fields a layout does
 * not write keep the values left by earlier decodes.
 */
using System;
using System.Linq;
using WindowsFormsApplication1;
using System.Data;
using System.Threading;

namespace BMS_TOOL
{
    partial class Protocol
    {
       
       

        /// <summary>
        /// Reads two 16-bit registers starting at 0x006E into Word1 and Word2, then sets six flag
        /// fields from single bits: Word1 bits 14, 1 and 0, and Word2 bits 9, 7 and 14. For
        /// example, Word1 = 0x4002 sets IsChgMatching and IsStaticSleep and clears IsLimitCur. A
        /// reply that fails (Item1 false or Item2 not zero) leaves BmsData.Func unchanged and
        /// returns false.
        /// </summary>
        public static bool GetFunction(int pack_addr)
        {
            int addr = 0x006E;//读取软件功能设置地址
            int length = 2;//地址长度2
            // The request payload is the start register then the register count, each high byte
            // first: 00 6E 00 02.
            byte[] read = new byte[] { (byte)(addr >> 8), (byte)(addr & 0xff), (byte)(length >> 8), (byte)(length & 0xff) };
            Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0x83, read, 150, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                // Reply byte 0 is skipped, and bytes 1-2 and 3-4 hold the two words high byte
                // first, so a successful reply shorter than five bytes throws
                // IndexOutOfRangeException to the caller.
                BmsData.Func.Word1 = ret.Item3[1] * 256 + ret.Item3[2];
                BmsData.Func.Word2 = ret.Item3[3] * 256 + ret.Item3[4];
                BmsData.Func.IsChgMatching = (BmsData.Func.Word1 & (1 << 14)) != 0 ? true : false;
                BmsData.Func.IsStaticSleep = (BmsData.Func.Word1 & (1 << 1)) != 0 ? true : false;
                BmsData.Func.IsArcProtect = (BmsData.Func.Word2 & (1 << 9)) != 0 ? true : false;
                BmsData.Func.IsSocProtect = (BmsData.Func.Word2 & (1 << 7)) != 0 ? true : false;
                BmsData.Func.IsFactoryPattern = (BmsData.Func.Word2 & (1 << 14)) != 0 ? true : false;
                BmsData.Func.IsLimitCur = (BmsData.Func.Word1 & (1 << 0)) != 0 ? true : false;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Changes one bit by read-modify-write: GetFunction refreshes both words first, so every
        /// other bit is written back as the device reported it. funcIndex 0 picks Word1 and 1 picks
        /// Word2; any other value writes both words back unchanged. Example: funcIndex 1, index 9
        /// and check true turn a read Word2 of 0x0080 into 0x0280. Returns false when either the
        /// read or the write reply fails.
        /// </summary>
        public static bool SetSingalFunc(int pack_addr,int funcIndex,int index,bool check)
        {
            if (GetFunction(pack_addr) == true)
            {
                if (funcIndex == 0)
                {
                    BmsData.Func.Word1 = check ? (BmsData.Func.Word1 |= (1 << index)) : (BmsData.Func.Word1 &= ~(1 << index));
                }
                else if (funcIndex == 1)
                {
                    BmsData.Func.Word2 = check ? (BmsData.Func.Word2 |= (1 << index)) : (BmsData.Func.Word2 &= ~(1 << index));
                }
                // The Is* flag fields are not recomputed after the change, so they keep what
                // GetFunction decoded until the next read.
                int addr = 0x6E;// 软件功能 1
                int length = 0x02; // 2个寄存器大小，4个字节
                // Write frame: start register and register count (high byte first), a byte count
                // of 4, then Word1 and Word2 high byte first. Each byte cast keeps only the low
                // eight bits of its shifted value.
                byte[] write = new byte[9];
                write[0] = (byte)(addr / 256);
                write[1] = (byte)(addr % 256);
                write[2] = (byte)(length / 256);
                write[3] = (byte)(length % 256);
                write[4] = 4;
                write[5] = (byte)(BmsData.Func.Word1 >> 8);
                write[6] = (byte)(BmsData.Func.Word1);
                write[7] = (byte)(BmsData.Func.Word2 >> 8);
                write[8] = (byte)(BmsData.Func.Word2);
                // EnableWrite and a 100 ms pause come before the write command. EnableWrite's
                // result is not checked, so only the reply to the write decides the return value.
                EnableWrite(pack_addr);
                Thread.Sleep(100);
                Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0x90, write, 150, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets five flag bits at once from the arguments, using the same read-then-write sequence
        /// and frame as SetSingalFunc. Word1 bit 0 (the bit GetFunction maps to IsLimitCur) and
        /// every other bit not named here are written back as read. Example: charger_match true and
        /// static_sleep false turn a read Word1 of 0x0003 into 0x4001.
        /// </summary>
        public static bool SetFunction(int pack_addr,bool charger_match ,bool static_sleep,bool arc_protect,bool soc_protect,bool factory_pattern)
        {
            if (GetFunction(pack_addr) == true)
            {
                BmsData.Func.Word1 = charger_match ? (BmsData.Func.Word1 |= 1 << 14) : (BmsData.Func.Word1 &= ~(1 << 14));
                BmsData.Func.Word1 = static_sleep ? (BmsData.Func.Word1 |= 1 << 1) : (BmsData.Func.Word1 &= ~(1 << 1));
                BmsData.Func.Word2 = arc_protect ? (BmsData.Func.Word2 |= 1 << 9) : (BmsData.Func.Word2 &= ~(1 << 9));
                BmsData.Func.Word2= soc_protect ? (BmsData.Func.Word2 |= 1 << 7) : (BmsData.Func.Word2 &= ~(1 << 7));
                BmsData.Func.Word2= factory_pattern ? (BmsData.Func.Word2 |= 1 << 14) : (BmsData.Func.Word2 &= ~(1 << 14));
                
                int addr = 0x6E;// 软件功能 1
                int length = 0x02; // 2个寄存器大小，4个字节
                byte[] write = new byte[9];
                write[0] = (byte)(addr / 256);
                write[1] = (byte)(addr % 256);
                write[2] = (byte)(length / 256);
                write[3] = (byte)(length % 256);
                write[4] = 4;
                write[5] = (byte)(BmsData.Func.Word1 >> 8);
                write[6] = (byte)(BmsData.Func.Word1);
                write[7] = (byte)(BmsData.Func.Word2 >> 8);
                write[8] = (byte)(BmsData.Func.Word2);
                EnableWrite(pack_addr);
                Thread.Sleep(100);
                // False is returned both when GetFunction fails, in which case nothing is written,
                // and when the write reply is bad, so the caller cannot tell the two apart.
                Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0x90, write, 150, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends 0xCA with an empty payload and reads two 32-bit big-endian counters, charge from
        /// reply bytes 0-3 and discharge from bytes 4-7. Each is divided by 1000 into the pack
        /// entry at pack_addr. Example: 00 01 86 A0 is 100000, stored as 100.0.
        /// </summary>
        public static bool GetCapSum(int pack_addr)
        {
            byte[] read = new byte[0];
            Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0xCA, read, 150, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                // The sum is formed in int, so a first byte of 0x80 or more yields a negative
                // total before scaling.
                BmsData.Pack[pack_addr].ChgCapSum = (ret.Item3[0] << 24) + (ret.Item3[1] << 16) + (ret.Item3[2] << 8) + ret.Item3[3];
                BmsData.Pack[pack_addr].DsgCapSum = (ret.Item3[4] << 24) + (ret.Item3[5] << 16) + (ret.Item3[6] << 8) + ret.Item3[7];
                BmsData.Pack[pack_addr].ChgCapSum /= 1000.0;
                BmsData.Pack[pack_addr].DsgCapSum /= 1000.0;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reverses GetCapSum's scaling: each capacity is multiplied by 1000, truncated toward zero
        /// and sent as four big-endian bytes, charge first. Example: 12.3456 becomes 12345, sent as
        /// 00 00 30 39.
        /// </summary>
        public static bool SetCapSum(int pack_addr, double chg_cap, double dsg_cap)
        {
            int chg_count = (int)(chg_cap * 1000);
            int dsg_count = (int)(dsg_cap * 1000);
            byte[] write = new byte[8] { (byte)(chg_count >> 24), (byte)(chg_count >> 16), (byte)(chg_count >> 8), (byte)(chg_count),
                                         (byte)(dsg_count >> 24), (byte)(dsg_count >> 16), (byte)(dsg_count >> 8), (byte)(dsg_count) };
            Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0xCB, write, 150, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends 0x29 with the fixed payload AA BB and reports only whether the reply succeeded; no
        /// reply data is read.
        /// </summary>
        public static bool ResetDtu(int pack_addr)
        {
            byte[] write = new byte[2] { 0xAA, 0xBB };
            Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0x29, write, 8, 500, 3);
            return (ret.Item1 && ret.Item2 == 0);
        }

        /// <summary>
        /// Sends 0xD7 with second payload byte 0x00. GetDutDebug uses the same command with type +
        /// 1 in that byte, so for any type of 0 or more it never sends this zero.
        /// </summary>
        public static bool EnableDtuDebug(int pack_addr)
        {
            byte[] write = new byte[2] { 0xAA, 0x00 };
            Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0xD7, write, 9, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Two-step exchange: 0xD7 selects a debug type (type + 1, so type 0 sends 1), then, after
        /// a 200 ms pause, 0xD8 with payload 55 fetches the data. The first reply is overwritten
        /// unread, so only the second decides the result. Any exception, including a reply shorter
        /// than two bytes, is caught and returns false.
        /// </summary>
        public static bool GetDutDebug(int pack_addr, int type, int index)
        {
            try
            {
                byte[] write = new byte[2] { 0xAA, (byte)(type + 1) };
                Tuple<bool, byte, byte[]> ret = SyvivioCmd.SendCommand(pack_addr, 0xD7, write, 9, 300, 3);
                Thread.Sleep(200);
                ret = SyvivioCmd.SendCommand(pack_addr, 0xD8, new byte[] { 0x55 }, 148, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // Reply bytes 0-1 are a big-endian count compared with index. When the count
                    // is below index, DebugData keeps its old text, yet true is still returned.
                    // Otherwise every byte after the first two is decoded with Encoding.Default.
                    if (ret.Item3[0] * 256 + ret.Item3[1] >= index)
                        DtuData.DebugData = System.Text.Encoding.Default.GetString(ret.Item3.Skip(2).Take(ret.Item3.Length - 2).ToArray());
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }

        }




        #region //解析历史记录
        //专用解析
        private static bool DecodeRecord_01(byte[] rev)
        {
            // Decodes the first layout. Bytes 0-1 are skipped; then time is at 2-7, mode at 8,
            // current at 9-10, pack voltage at 11-12, remaining capacity at 13-14, status at
            // 15-22, temperatures at 23-30 and sixteen cell words at 31-62. A record shorter than
            // 63 bytes ends in the catch and returns false. FCC has no field of its own and is
            // rebuilt from spare bits in the first eight cell words.
            int decode_index = 2;
            try
            {
                try
                {
                    // Each time byte is printed as two hex digits, so 0x59 reads as 59, while 0x1A
                    // reads as 1A and makes Parse fail. All six bytes are consumed before Parse
                    // runs, so decode_index is 8 whether parsing succeeds or falls back.
                    History.Data.Time = DateTime.Parse("20" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + " " + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2"));
                }
                catch
                {
                    // A time that does not parse becomes a fixed constant instead of failing the
                    // whole record.
                    History.Data.Time = DateTime.Parse("2019-10-01 00:00:00");
                }

                // The mode byte selects a language text by key using its decimal value, so byte
                // 0x84 looks up HistoryMode_132.
                History.Data.Mode = csv.Language.GetLanguage("HistoryMode_" + rev[decode_index++].ToString());
                // Current is a signed 16-bit value in hundredths: the short cast turns FF 38 into
                // -200, stored as -2.00. Pack voltage and remaining capacity are unsigned
                // hundredths, so 14 B4 gives 53.00.
                History.Data.Cur = (short)((rev[decode_index++] << 8) + rev[decode_index++]);
                History.Data.Cur /= 100.0;
                History.Data.PackVolt = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                History.Data.Rcap = (rev[decode_index++] << 8) + rev[decode_index++];
                History.Data.Rcap /= 100.0;
                for (int i = 0; i < 8; i++)
                {
                    History.Data.Status[i] = rev[decode_index++];
                }
                for (int i = 0; i < 8; i++)
                {
                    // Temperatures use a split range: bytes 0-202 keep their unsigned value, and
                    // bytes 203-255 read as -53 to -1. For example, 0xC8 stays 200 while 0xF6
                    // becomes -10.
                    sbyte temp = (sbyte)rev[decode_index++];
                    if (temp < -53)
                        History.Data.Temp[i] = rev[decode_index - 1];
                    else
                        History.Data.Temp[i] = temp;

                }
                // FCC is built in base 4 from bits 7-6 of the first byte of cells 0-7, with cell 0
                // most significant, giving 16 bits. The low nibble alone forms the top of each
                // 12-bit cell value, and bits 5-4 are dropped. Example: bits 01 on cell 0 and 00
                // on the rest give 16384, so FCC is 163.84.
                History.Data.FCC = 0;
                for (int i = 0; i < 16; i++)
                {
                    if (i < 8)
                    {
                        History.Data.FCC *= 4;
                        History.Data.FCC += (rev[decode_index] & 0xC0) >> 6;
                        // C# evaluates operands left to right, so the first byte read becomes the
                        // high part of the cell value.
                        History.Data.CellVolt[i] = (rev[decode_index++] & 0x0f) * 256 + rev[decode_index++];
                    }
                    else
                    {
                        History.Data.CellVolt[i] = rev[decode_index++] * 256 + rev[decode_index++];
                    }
                }
                History.Data.FCC /= 100.0;
                // SOC is remaining capacity over the rebuilt FCC as a truncated percentage, capped
                // at 100: Rcap 50.00 with FCC 163.84 gives 30.
                History.Data.Soc = (int)(History.Data.Rcap * 100 / History.Data.FCC);
                if (History.Data.Soc > 100)
                    History.Data.Soc = 100;
                // Max and min start from cell 0 and scan up to the current pack's cell count. With
                // a count of 0 the spread is 0, and a count above 16 brings in CellVolt entries
                // this record did not write.
                History.Data.VoltMax = History.Data.CellVolt[0];
                History.Data.VoltMin = History.Data.CellVolt[0];
                for (int i = 0; i < BmsData.Pack[BmsData.PackAddr].Cell.Num; i++)
                {
                    if (History.Data.CellVolt[i] > History.Data.VoltMax)
                        History.Data.VoltMax = History.Data.CellVolt[i];
                    if (History.Data.CellVolt[i] < History.Data.VoltMin)
                        History.Data.VoltMin = History.Data.CellVolt[i];

                }
                // VoltDif stays in the raw cell units read above, with no scaling.
                History.Data.VoltDif = History.Data.VoltMax - History.Data.VoltMin;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Decodes the second layout, which is either a parameter snapshot or a full status record,
        /// chosen by the mode byte at offset 8. Modes 0x84-0x87 copy 120 bytes into
        /// History.ParamArray and turn them into parameter values. Any other mode reads status
        /// fields into History.Data. An out-of-range read or an expression error ends in the catch
        /// and returns false, leaving fields already written in place.
        /// </summary>
        private static bool DecodeRecord_02(byte[] rev)
        {
            int decode_index = 2;
            try
            {
                try
                {
                    History.Data.Time = DateTime.Parse("20" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + " " + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2"));
                }
                catch
                {
                    History.Data.Time = DateTime.Parse("2019-10-01 00:00:00");
                }

                // Unlike the first layout, the mode byte is read without advancing: the parameter
                // branch copies it as ParamArray[0], and the status branch consumes it as the
                // fault code.
                History.Data.Mode = csv.Language.GetLanguage("HistoryMode_" + rev[decode_index].ToString());
                if (rev[decode_index] == 0x84 || rev[decode_index] == 0x85 || rev[decode_index] == 0x86 || rev[decode_index] == 0x87)
                {
                    // The copy starts at the mode byte, so parameter i sits at ParamArray[1 + 2i]
                    // (high byte) and ParamArray[2 + 2i] (low byte). The record needs at least 128
                    // bytes for this copy.
                    for (int i = 0; i < 120; i++)
                    {
                        History.ParamArray[i] = rev[decode_index + i];
                    }
                    // IsParam is only ever set true here; the status branch leaves it as it was.
                    History.IsParam = true;
                    // Modes 0x84 and 0x86 fill ListParam1 with ParamIndex 0; modes 0x85 and 0x87
                    // fill ListParam2 with ParamIndex 1.
                    if (rev[decode_index] == 0x84 || rev[decode_index] == 0x86)
                    {
                        History.ParamIndex = 0;
                        for (int i = 0; i < History.ListParam1.Count; i++)
                        {
                            int value = History.ParamArray[1 + i * 2] * 256 + History.ParamArray[2 + i * 2];
                            DataTable dt = new DataTable();
                            // A non-empty Algo is an expression in which every character x is
                            // replaced by the decimal raw value, then evaluated with
                            // DataTable.Compute. For example, Algo x/10 with raw 0x0FA0 becomes
                            // 4000/10, shown as 400. An empty Algo shows the raw value as four hex
                            // digits, here 0x0FA0.
                            string algo = History.ListParam1[i].Algo;
                            if (algo != "")
                            {
                                algo = algo.Replace("x", value.ToString());
                                History.ListParam1[i].Value = dt.Compute(algo, "").ToString();
                            }
                            else
                            {
                                History.ListParam1[i].Value = "0x" + value.ToString("X4");
                            }
                        }
                    }
                    else
                    {
                        History.ParamIndex = 1;
                        for (int i = 0; i < History.ListParam2.Count; i++)
                        {
                            int value = History.ParamArray[1 + i * 2] * 256 + History.ParamArray[2 + i * 2];
                            DataTable dt = new DataTable();
                            string algo = History.ListParam2[i].Algo;
                            if (algo != "")
                            {
                                algo = algo.Replace("x", value.ToString());
                                History.ListParam2[i].Value = dt.Compute(algo, "").ToString();
                            }
                            else
                            {
                                History.ListParam2[i].Value = "0x" + value.ToString("X4");
                            }
                        }
                    }

                }
                else
                {
                    History.Data.WarningLevel = "";
                    // The fault code is the mode byte, which here also advances the index. Codes
                    // in the first list give "一级告警", codes in the second "二级告警"; any other code
                    // leaves the label empty.
                    int[] GradeOneFault = { 0x2B, 0x33, 0x34, 0x6D };
                    int[] GradeTwoFault = { 0x37, 0x1B, 0x6C, 0x17, 0x18, 0x15, 0x16, 0x19, 0x1A, 0x29, 0x6E };
                    int fault = rev[decode_index++];
                    for (int i = 0; i < GradeOneFault.Length; i++)
                    {
                        if (GradeOneFault[i] == fault)
                        {
                            History.Data.WarningLevel = "一级告警";
                        }
                    }
                    for (int i = 0; i < GradeTwoFault.Length; i++)
                    {
                        if (GradeTwoFault[i] == fault)
                        {
                            History.Data.WarningLevel = "二级告警";
                        }
                    }
                    // Offsets after the fault byte: current at 9-10, then eleven unsigned 16-bit
                    // fields through offset 32. After those come eight temperatures at 33-48,
                    // thirty cells at 49-108, cycle at 109-110, driving voltage at 111-112 and
                    // status from 113.
                    History.Data.Cur = (short)((rev[decode_index++] << 8) + rev[decode_index++]);
                    History.Data.Cur /= 100.0;
                    History.Data.PackVolt = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                    History.Data.Rcap = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Rcap /= 100.0;
                    History.Data.Dcap = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Dcap /= 100.0;
                    History.Data.FCC = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.FCC /= 100.0;
                    // In this layout SOC and FCC are taken straight from the record, so, unlike
                    // DecodeRecord_DM, nothing here depends on FCC left by an earlier decode.
                    History.Data.Soc = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Soh = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.ChgCnt = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.DsgCnt = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.ChgDepth = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.DsgDepth = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Mileage = (rev[decode_index++] << 8) + rev[decode_index++];
                    for (int i = 0; i < 8; i++)
                    {
                        // Temperatures are unsigned 16-bit raw values offset by 2731 and divided
                        // by ten: 2981 gives 25.0, and 2631 gives -10.0.
                        History.Data.Temp[i] = (rev[decode_index++] << 8) + rev[decode_index++];
                        History.Data.Temp[i] = (History.Data.Temp[i] - 2731) / 10.0;
                    }
                    for (int i = 0; i < 30; i++)
                    {
                        History.Data.CellVolt[i] = (rev[decode_index++] << 8) + rev[decode_index++];
                    }
                    History.Data.Cycle = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.DrivingVol = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                    History.Data.VoltMax = History.Data.CellVolt[0];
                    History.Data.VoltMin = History.Data.CellVolt[0];
                    // The bound is CELL_NUM_MAX, but the inner test stops at the pack's cell
                    // count, so the scan covers whichever of the two is smaller.
                    for (int i = 0; i < BmsData.CELL_NUM_MAX; i++)
                    {
                        if (i < BmsData.Pack[BmsData.PackAddr].Cell.Num)
                        {
                            if (History.Data.CellVolt[i] > History.Data.VoltMax)
                                History.Data.VoltMax = History.Data.CellVolt[i];
                            if (History.Data.CellVolt[i] < History.Data.VoltMin)
                                History.Data.VoltMin = History.Data.CellVolt[i];
                        }
                       

                    }
                    History.Data.VoltDif = History.Data.VoltMax - History.Data.VoltMin;
                    // The number of status bytes read equals History.Data.Status.Length, so the
                    // record's required length follows that array's size.
                    for (int i = 0; i < History.Data.Status.Length; i++)
                    {
                        History.Data.Status[i] = rev[decode_index++];
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same layout and parameter handling as DecodeRecord_02, except that the status branch
        /// reads exactly 11 status bytes at offsets 113-123, then an SOE field at 124-125. That
        /// branch therefore needs at least 126 bytes, and the parameter branch 128.
        /// </summary>
        private static bool DecodeRecord_05(byte[] rev)
        {
            int decode_index = 2;
            try
            {
                try
                {
                    History.Data.Time = DateTime.Parse("20" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + " " + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2"));
                }
                catch
                {
                    History.Data.Time = DateTime.Parse("2019-10-01 00:00:00");
                }

                History.Data.Mode = csv.Language.GetLanguage("HistoryMode_" + rev[decode_index].ToString());
                if (rev[decode_index] == 0x84 || rev[decode_index] == 0x85 || rev[decode_index] == 0x86 || rev[decode_index] == 0x87)
                {
                    for (int i = 0; i < 120; i++)
                    {
                        History.ParamArray[i] = rev[decode_index + i];
                    }
                    History.IsParam = true;
                    if (rev[decode_index] == 0x84 || rev[decode_index] == 0x86)
                    {
                        History.ParamIndex = 0;
                        for (int i = 0; i < History.ListParam1.Count; i++)
                        {
                            int value = History.ParamArray[1 + i * 2] * 256 + History.ParamArray[2 + i * 2];
                            DataTable dt = new DataTable();
                            string algo = History.ListParam1[i].Algo;
                            if (algo != "")
                            {
                                algo = algo.Replace("x", value.ToString());
                                History.ListParam1[i].Value = dt.Compute(algo, "").ToString();
                            }
                            else
                            {
                                History.ListParam1[i].Value = "0x" + value.ToString("X4");
                            }
                        }
                    }
                    else
                    {
                        History.ParamIndex = 1;
                        for (int i = 0; i < History.ListParam2.Count; i++)
                        {
                            int value = History.ParamArray[1 + i * 2] * 256 + History.ParamArray[2 + i * 2];
                            DataTable dt = new DataTable();
                            string algo = History.ListParam2[i].Algo;
                            if (algo != "")
                            {
                                algo = algo.Replace("x", value.ToString());
                                History.ListParam2[i].Value = dt.Compute(algo, "").ToString();
                            }
                            else
                            {
                                History.ListParam2[i].Value = "0x" + value.ToString("X4");
                            }
                        }
                    }

                }
                else
                {
                    History.Data.WarningLevel = "";
                    int[] GradeOneFault = { 0x2B, 0x33, 0x34, 0x6D };
                    int[] GradeTwoFault = { 0x37, 0x1B, 0x6C, 0x17, 0x18, 0x15, 0x16, 0x19, 0x1A, 0x29, 0x6E };
                    int fault = rev[decode_index++];
                    for (int i = 0; i < GradeOneFault.Length; i++)
                    {
                        if (GradeOneFault[i] == fault)
                        {
                            History.Data.WarningLevel = "一级告警";
                        }
                    }
                    for (int i = 0; i < GradeTwoFault.Length; i++)
                    {
                        if (GradeTwoFault[i] == fault)
                        {
                            History.Data.WarningLevel = "二级告警";
                        }
                    }
                    History.Data.Cur = (short)((rev[decode_index++] << 8) + rev[decode_index++]);
                    History.Data.Cur /= 100.0;
                    History.Data.PackVolt = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                    History.Data.Rcap = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Rcap /= 100.0;
                    History.Data.Dcap = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Dcap /= 100.0;
                    History.Data.FCC = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.FCC /= 100.0;
                    History.Data.Soc = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Soh = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.ChgCnt = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.DsgCnt = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.ChgDepth = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.DsgDepth = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.Mileage = (rev[decode_index++] << 8) + rev[decode_index++];
                    for (int i = 0; i < 8; i++)
                    {
                        History.Data.Temp[i] = (rev[decode_index++] << 8) + rev[decode_index++];
                        History.Data.Temp[i] = (History.Data.Temp[i] - 2731) / 10.0;
                    }
                    for (int i = 0; i < 30; i++)
                    {
                        History.Data.CellVolt[i] = (rev[decode_index++] << 8) + rev[decode_index++];
                    }
                    History.Data.Cycle = (rev[decode_index++] << 8) + rev[decode_index++];
                    History.Data.DrivingVol = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                    History.Data.VoltMax = History.Data.CellVolt[0];
                    History.Data.VoltMin = History.Data.CellVolt[0];
                    for (int i = 0; i < BmsData.CELL_NUM_MAX; i++)
                    {
                        if (i < BmsData.Pack[BmsData.PackAddr].Cell.Num)
                        {
                            if (History.Data.CellVolt[i] > History.Data.VoltMax)
                                History.Data.VoltMax = History.Data.CellVolt[i];
                            if (History.Data.CellVolt[i] < History.Data.VoltMin)
                                History.Data.VoltMin = History.Data.CellVolt[i];
                        }
                        
                    }
                    History.Data.VoltDif = History.Data.VoltMax - History.Data.VoltMin;
                    for (int i = 0; i < 11; i++)
                    {
                        History.Data.Status[i] = rev[decode_index++];
                    }
                    // SOE is an unsigned 16-bit value in tenths: 03 E8 gives 100.0.
                    History.Data.SOE = ((rev[decode_index++] << 8) + rev[decode_index++]) / 10.0;

                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Decodes a compact layout. Time is at 2-7, mode at 8, current, pack voltage and remaining
        /// capacity at 9-14, eight status bytes at 15-22 and seven temperatures at 23-29. A 33-byte
        /// block at 30-62 holds twenty packed cell voltages, so the record needs at least 63 bytes.
        /// </summary>
        private static bool DecodeRecord_DM(byte[] rev)
        {
            int decode_index = 2;
            try
            {
                try
                {
                    History.Data.Time = DateTime.Parse("20" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + " " + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2"));
                }
                catch
                {
                    History.Data.Time = DateTime.Parse("2019-10-01 00:00:00");
                }
                History.Data.Mode = csv.Language.GetLanguage("HistoryMode_" + rev[decode_index++].ToString());
                History.Data.Cur = (short)((rev[decode_index++] << 8) + rev[decode_index++]);
                History.Data.Cur /= 100.0;
                History.Data.PackVolt = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                History.Data.Rcap = (rev[decode_index++] << 8) + rev[decode_index++];
                History.Data.Rcap /= 100.0;
                // Soc is computed against whatever FCC the previous record or the history info
                // left behind, since this format carries no FCC. A zero FCC yields an undefined int.
                History.Data.Soc = (int)(History.Data.Rcap * 100 / History.Data.FCC);
                if (History.Data.Soc > 100)
                    History.Data.Soc = 100;
                for (int i = 0; i < 8; i++)
                {
                    History.Data.Status[i] = rev[decode_index++];
                }
                // Only seven temperatures are read, so Temp[7] keeps what an earlier record left.
                // Values use the same split signed range as DecodeRecord_01.
                for (int i = 0; i < 7; i++)
                {
                    sbyte temp = (sbyte)rev[decode_index++];
                    if (temp < -53)
                        History.Data.Temp[i] = rev[decode_index - 1];
                    else
                        History.Data.Temp[i] = temp;
                }
                // Block bytes 0-29 pack twenty 12-bit voltages, three bytes per pair of cells;
                // bytes 30-32 carry one extra bit per cell.
                int[] tempbyte = new int[33];
                for (int i = 0; i < 33; i++)
                {
                    tempbyte[i] = rev[decode_index++];
                }
                int n = 0;
                for (int i = 0; i < 20; i++)
                {
                    // Even cell: low byte tempbyte[n] plus the low nibble of tempbyte[n+1] as bits
                    // 8-11. Odd cell: the high nibble of that shared byte times 16 gives bits
                    // 8-11, plus the byte after it. Example: 34 5C 78 give cell 0 = 0xC34 = 3124
                    // and cell 1 = 0x578 = 1400, with n moving 0, 1, 3.
                    if (i % 2 == 0)
                    {
                        History.Data.CellVolt[i] = tempbyte[n] + ((tempbyte[n + 1] & 0x0f) * 256);
                        n++;
                    }
                    else
                    {
                        History.Data.CellVolt[i] = ((tempbyte[n] & 0xF0) * 16) + tempbyte[n + 1];
                        n += 2;
                    }
                }
                n = 0;
                for (int i = 0; i < 20; i++)
                {
                    // A set bit i % 8 in block byte 30 + n adds 4096 as a 13th bit. n is
                    // recomputed after each cell as (i + 1) / 8, so cells 0-7 use byte 30, cells
                    // 8-15 byte 31 and cells 16-19 byte 32. Example: bit 1 of byte 31 set lifts
                    // cell 9 by 4096.
                    if ((tempbyte[30 + n] & (1 << (i % 8))) != 0)
                        History.Data.CellVolt[i] = History.Data.CellVolt[i] + 4096;
                    n = (i + 1) / 8;
                }
                History.Data.VoltMax = History.Data.CellVolt[0];
                History.Data.VoltMin = History.Data.CellVolt[0];
                // The scan runs to the pack's cell count, which can pass the twenty cells decoded
                // here and take in values from earlier records.
                for (int i = 0; i < BmsData.Pack[BmsData.PackAddr].Cell.Num; i++)
                {
                    if (History.Data.CellVolt[i] > History.Data.VoltMax)
                        History.Data.VoltMax = History.Data.CellVolt[i];
                    if (History.Data.CellVolt[i] < History.Data.VoltMin)
                        History.Data.VoltMin = History.Data.CellVolt[i];
                }
                History.Data.VoltDif = History.Data.VoltMax - History.Data.VoltMin;
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Fallback layout with the same header, status and eight one-byte temperatures as
        /// DecodeRecord_01. As in DecodeRecord_DM, SOC uses the FCC already held in History.Data.
        /// Cell voltages follow as plain 16-bit big-endian words, one per cell of the current pack,
        /// so with 16 cells the record ends at offset 62.
        /// </summary>
        private static bool DecodeRecord_Other(byte[] rev)
        {
            int decode_index = 2;
            try
            {
                try
                {
                    History.Data.Time = DateTime.Parse("20" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + "-" + rev[decode_index++].ToString("X2") + " " + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2") + ":" + rev[decode_index++].ToString("X2"));
                }
                catch
                {
                    History.Data.Time = DateTime.Parse("2019-10-01 00:00:00");
                }
                History.Data.Mode = csv.Language.GetLanguage("HistoryMode_" + rev[decode_index++].ToString());
                History.Data.Cur = (short)((rev[decode_index++] << 8) + rev[decode_index++]);
                History.Data.Cur /= 100.0;
                History.Data.PackVolt = ((rev[decode_index++] << 8) + rev[decode_index++]) / 100.0;
                History.Data.Rcap = (rev[decode_index++] << 8) + rev[decode_index++];
                History.Data.Rcap /= 100.0;
                History.Data.Soc = (int)(History.Data.Rcap * 100 / History.Data.FCC);
                if (History.Data.Soc > 100)
                    History.Data.Soc = 100;
                for (int i = 0; i < 8; i++)
                {
                    History.Data.Status[i] = rev[decode_index++];
                }
                for (int i = 0; i < 8; i++)
                {
                    sbyte temp = (sbyte)rev[decode_index++];
                    if (temp < -53)
                        History.Data.Temp[i] = rev[decode_index - 1];
                    else
                        History.Data.Temp[i] = temp;
                }
                // Because the cell count comes from the pack selected at decode time, a record
                // with fewer cell words than that count throws and returns false through the
                // catch.
                for (int i = 0; i < BmsData.Pack[BmsData.PackAddr].Cell.Num; i++)
                {
                    History.Data.CellVolt[i] = rev[decode_index++] * 256 + rev[decode_index++];
                }
                History.Data.VoltMax = History.Data.CellVolt[0];
                History.Data.VoltMin = History.Data.CellVolt[0];
                for (int i = 0; i < BmsData.Pack[BmsData.PackAddr].Cell.Num; i++)
                {
                    if (History.Data.CellVolt[i] > History.Data.VoltMax)
                        History.Data.VoltMax = History.Data.CellVolt[i];
                    if (History.Data.CellVolt[i] < History.Data.VoltMin)
                        History.Data.VoltMin = History.Data.CellVolt[i];

                }
                History.Data.VoltDif = History.Data.VoltMax - History.Data.VoltMin;
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        #endregion
    }
}
