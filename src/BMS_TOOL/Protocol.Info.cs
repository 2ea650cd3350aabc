/*
 * Reads and writes identity, version, clock, history, mileage and network-address data on the
 * battery pack at pack_addr, by sending command frames and unpacking fixed byte offsets from each
 * reply. Each method sends one or a few requests through SyvivioCmd or the partial class's
 * SendCommandGetByte/SendCommandGetParam helpers, and treats a reply as good only when Item1 is
 * true and Item2 is zero. Decoded fields go into shared static state: BmsData.Pack[pack_addr],
 * History, DtuData or UserRecordInfo. EnumBmsMode picks one of two command sets for product, RTC
 * and DTU address work. History reads depend on call order, because History.Version, set by
 * GetHistoryVersion and possibly overridden by GetHistoryInfo, chooses the request size and
 * decoder in GetRecord.
 */
using System;
using System.Linq;
using System.Text;
using WindowsFormsApplication1;

namespace BMS_TOOL
{
    internal partial class Protocol
    {
        /// <summary>
        /// Fills the pack's serial numbers and product, hardware, software and protocol version
        /// strings. The result reflects only the version read; a failed serial-number read still
        /// lets the method return true.
        /// </summary>
        public static bool GetOtherInfo(EnumBmsMode productVer,int pack_addr)
        {
            // The identity fields are blanked first, so any read that fails below leaves an empty
            // string instead of a value from an earlier call or another pack.
            try
            {
                //数据初始化
                BmsData.Pack[pack_addr].ProductCode = "";
                BmsData.Pack[pack_addr].BmsSN1 = "";
                BmsData.Pack[pack_addr].BmsSN2 = "";
                BmsData.Pack[pack_addr].HardVersion = "";
                BmsData.Pack[pack_addr].SoftVersion = "";
                BmsData.Pack[pack_addr].ProtocolVersion = "";

                //读取BMS唯一序列号1
                var ret = SendCommandGetByte(pack_addr, 250, 20, 150, 3);
                // Each serial-number half is read separately. A failed read leaves that half empty
                // and does not stop the method.
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // Byte 0 of the reply is skipped, and the next 20 bytes are taken as ASCII.
                    // Trailing NUL padding is stripped on the following line.
                    BmsData.Pack[pack_addr].BmsSN1 = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(1).Take(20).ToArray()); ;
                    BmsData.Pack[pack_addr].BmsSN1 = BmsData.Pack[pack_addr].BmsSN1.Replace("\0", "");
                }
                //读取BMS唯一序列号2
                ret = SendCommandGetByte(pack_addr, 468, 20, 150, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    BmsData.Pack[pack_addr].BmsSN2 = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(1).Take(20).ToArray()); ;
                    BmsData.Pack[pack_addr].BmsSN2 = BmsData.Pack[pack_addr].BmsSN2.Replace("\0", "");
                }


                // HD30_V1, HD35_V1 and CN20_V1 share the 0xD0 product-info request. Every other
                // mode uses the SendCmdYD1363 request in the else branch.
                if (productVer == EnumBmsMode.HD30_V1 ||
                    productVer == EnumBmsMode.HD35_V1||productVer == EnumBmsMode.CN20_V1)
                {
                    ret = SyvivioCmd.SendCommand(pack_addr, 0xD0, new byte[1] { 0x55 }, 150, 200, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        // Fixed layout of the 0xD0 reply: product code at bytes 2..13 and hardware
                        // version at bytes 69..88, both ASCII with NULs removed, then software
                        // version at bytes 89..91 and protocol version at bytes 92..94.
                        BmsData.Pack[pack_addr].ProductCode = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(2).Take(12).ToArray());
                        BmsData.Pack[pack_addr].ProductCode = BmsData.Pack[pack_addr].ProductCode.Replace("\0", "");

                        BmsData.Pack[pack_addr].HardVersion = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(69).Take(20).ToArray());
                        BmsData.Pack[pack_addr].HardVersion = BmsData.Pack[pack_addr].HardVersion.Replace("\0", "");

                        // The three version bytes are shown as dotted decimals, so bytes 0x01,
                        // 0x02, 0x0A become "1.2.10".
                        BmsData.Pack[pack_addr].SoftVersion = ret.Item3[89].ToString() + "." + ret.Item3[90].ToString() + "." + ret.Item3[91].ToString();
                        BmsData.Pack[pack_addr].ProtocolVersion = ret.Item3[92].ToString() + "." + ret.Item3[93].ToString() + "." + ret.Item3[94].ToString();

                        return true;
                    }
                    else
                    {
                        // Resets the fields to empty after a failed version read. The serial
                        // numbers read above are kept.
                        BmsData.Pack[pack_addr].ProductCode = "";
                        BmsData.Pack[pack_addr].HardVersion = "";
                        BmsData.Pack[pack_addr].SoftVersion = "";
                        BmsData.Pack[pack_addr].ProtocolVersion = "";
                    }
                }
                else
                {
                    // The same request is repeated in GetHistoryInfo, which reads bytes 20..21 of
                    // this reply for another purpose.
                    ret = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x51, new byte[1] { 0x00 }, 200);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        // Encoding.Default is the system's ANSI code page, unlike the ASCII used
                        // above. Spaces are stripped here, not NULs, and ProductCode and
                        // ProtocolVersion stay empty on this path.
                        BmsData.Pack[pack_addr].HardVersion = System.Text.Encoding.Default.GetString(ret.Item3.Skip(0).Take(20).ToArray());
                        BmsData.Pack[pack_addr].SoftVersion = System.Text.Encoding.Default.GetString(ret.Item3.Skip(20).Take(04).ToArray());
                        BmsData.Pack[pack_addr].HardVersion = BmsData.Pack[pack_addr].HardVersion.Replace(" ", "");
                        BmsData.Pack[pack_addr].SoftVersion = BmsData.Pack[pack_addr].SoftVersion.Replace(" ", "");

                        return true;
                    }
                    else
                    {
                        BmsData.Pack[pack_addr].ProductCode = "";
                        BmsData.Pack[pack_addr].HardVersion = "";
                        BmsData.Pack[pack_addr].SoftVersion = "";
                        BmsData.Pack[pack_addr].ProtocolVersion = "";
                    }
                }
                // Reached only when the version request of either branch failed.
                return false;
            }
            catch
            {
                // Any exception, for example from indexing a reply shorter than 95 bytes, clears
                // the version fields and returns false. BmsSN1 and BmsSN2 keep whatever was
                // already read.
                BmsData.Pack[pack_addr].ProductCode = "";
                BmsData.Pack[pack_addr].HardVersion = "";
                BmsData.Pack[pack_addr].SoftVersion = "";
                BmsData.Pack[pack_addr].ProtocolVersion = "";
                return false;
            }
        }

        /// <summary>
        /// Reads boot-loader details with command 0x70 and an empty parameter list.
        /// </summary>
        public static bool GetBootInfo(int pack_addr)
        {
            try
            {
                BmsData.Pack[pack_addr].BootVer = "";
                BmsData.Pack[pack_addr].ProtVer = "";
                BmsData.Pack[pack_addr].BootTime = "";
                BmsData.Pack[pack_addr].BootDate = "";
                BmsData.Pack[pack_addr].BootPCB = "";

                var ret = SyvivioCmd.SendCommand(pack_addr, 0x70, new byte[0], 150, 200, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // The five fields sit at fixed offsets: 0..3, 4..7, 8..15, 16..26 and 27..39.
                    // Skip/Take does not throw on a short reply; it yields shorter or empty
                    // strings, and NUL padding is not removed.
                    BmsData.Pack[pack_addr].BootVer = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(0).Take(4).ToArray());
                    BmsData.Pack[pack_addr].ProtVer = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(4).Take(4).ToArray());
                    BmsData.Pack[pack_addr].BootTime = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(8).Take(8).ToArray());
                    BmsData.Pack[pack_addr].BootDate = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(16).Take(11).ToArray());
                    BmsData.Pack[pack_addr].BootPCB = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(27).Take(13).ToArray());
                    return true;
                }
            }catch
            {
            }
            // Reached on a failed request or a swallowed exception. In both cases the fields stay
            // as blanked above.
            return false;
        }

        /// <summary>
        /// Sets the pack clock from a date string. The string is parsed before anything is sent, so
        /// an unparsable string returns false without any request.
        /// </summary>
        public static bool SetRtc(EnumBmsMode productVer, int pack_addr, string date)
        {
            DateTime dt;
            try
            {
                // DateTime.Parse follows the current culture's date format.
                dt = DateTime.Parse(date);
            }catch
            {
                return false;
            }

            if (productVer == EnumBmsMode.HD30_V1 ||
                productVer == EnumBmsMode.HD35_V1 || productVer == EnumBmsMode.CN20_V1)
            {
                // Payload is 0xAA, then the year high and low bytes, then month, day, hour, minute
                // and second. A year of 1808 is sent as 0x07 0x10.
                var tmp = new byte[8] { 0xAA, (byte)(dt.Year >> 8), (byte)(dt.Year), (byte)dt.Month, (byte)dt.Day,
                    (byte)dt.Hour, (byte)dt.Minute,  (byte)dt.Second };
                var ret = SyvivioCmd.SendCommand(pack_addr, 0x4E, tmp, 8, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    return true;
                }
            }
            else
            {
                // Same big-endian year and field order as above but without the leading 0xAA, so 7
                // bytes.
                var tmp = new byte[7] {  (byte)(dt.Year >> 8), (byte)(dt.Year), (byte)dt.Month, (byte)dt.Day,
                    (byte)dt.Hour, (byte)dt.Minute,  (byte)dt.Second };
                var ret = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x4E, tmp, 50);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the pack clock into RtcTime as dt.ToString(), formatted in the current culture.
        /// Both branches expect the year in bytes 0..1, big-endian, followed by month, day, hour,
        /// minute and second.
        /// </summary>
        public static bool GetRtc(EnumBmsMode productVer, int pack_addr)
        {
            try
            {
                if (productVer == EnumBmsMode.HD30_V1 ||
                    productVer == EnumBmsMode.HD35_V1 || productVer == EnumBmsMode.CN20_V1)
                {
                    // 0x4E is the same command SetRtc uses. The 0x55 first byte asks for a read,
                    // where 0xAA writes.
                    var ret = SyvivioCmd.SendCommand(pack_addr, 0x4E, new byte[1] { 0x55 }, 15, 300, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        // Bytes 0x07 and 0x10 give (7 << 8) + 16 = 1808.
                        int year = (ret.Item3[0] << 8) + ret.Item3[1];
                        int month = ret.Item3[2];
                        int day = ret.Item3[3];
                        int hour = ret.Item3[4];
                        int min = ret.Item3[5];
                        int sec = ret.Item3[6];

                        // The DateTime constructor throws on out-of-range values, such as a month
                        // of 0. That exception reaches the outer catch, which sets IsRtcError.
                        DateTime dt = new DateTime(year, month, day, hour, min, sec);
                        BmsData.Pack[pack_addr].RtcTime = dt.ToString();
                        return true;
                    }
                }
                else
                {
                    // This mode's read request carries no parameter bytes.
                    byte[] tmp = new byte[0];
                    var ret = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x4D, tmp, 32);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        // An invalid date here is caught locally and flagged, and the method still
                        // falls through to return false.
                        try
                        {
                            int year = (ret.Item3[0] << 8) + ret.Item3[1];
                            int month = ret.Item3[2];
                            int day = ret.Item3[3];
                            int hour = ret.Item3[4];
                            int min = ret.Item3[5];
                            int sec = ret.Item3[6];

                            DateTime dt = new DateTime(year, month, day, hour, min, sec);
                            BmsData.Pack[pack_addr].RtcTime = dt.ToString();
                            return true;
                        }catch
                        {
                            BmsData.Pack[pack_addr].IsRtcError = true;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from either branch sets IsRtcError. This method sets that flag but
                // never clears it.
                BmsData.Pack[pack_addr].IsRtcError = true;
            }
            return false;
        }
        /// <summary>
        /// Sends the caller's baud byte with command 0x04. The first reply byte, as two uppercase
        /// hex digits, becomes History.Version, which GetRecord uses to choose its decoder.
        /// </summary>
        public static bool GetHistoryVersion(int pack_addr, byte baud)
        {
            History.Version = "";
            var ret = SyvivioCmd.SendCommand(pack_addr, 0x04, new byte[1] { baud }, 9, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                // For example, 0x05 becomes "05" and 0xD0 becomes "D0". Version is blanked first,
                // so a failed read leaves it empty and GetRecord uses DecodeRecord_Other.
                History.Version = ret.Item3[0].ToString("X2");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Prepares history decoding: it may override History.Version, then reads the cell count,
        /// temperature-channel mask and FCC. It should run after GetHistoryVersion, because it only
        /// ever changes Version to "DM".
        /// </summary>
        public static bool GetHistoryInfo(int pack_addr)
        {
            var ret = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x51, new byte[1] { 0x00 }, 200);
            if (ret.Item1 && ret.Item2 == 0)
            {
                try
                {
                    // A second read of the same info block as GetOtherInfo; bytes 20..21 reading
                    // "DM" switch the history decoder to the DM format. Any other value keeps the
                    // version from GetHistoryVersion.
                    string tmp = System.Text.Encoding.Default.GetString(ret.Item3.Skip(20).Take(02).ToArray());
                    tmp = tmp.Replace(" ", "");
                    if (tmp == "DM")
                    {
                        History.Version = "DM";
                    }
                }
                catch { }
            }
            // Thread.Sleep blocks the calling thread. The pauses of 100 ms and 50 ms separate the
            // three requests.
            System.Threading.Thread.Sleep(100);
            ret = SendCommandGetParam(pack_addr, 0xB4, 0x02, 300, 3);   //读取从机串数
            if (ret.Item1 && ret.Item2 == 0)
            {
                int num = 0;
                // Bytes 1..2 form a big-endian 16-bit word, read as either a cell bitmask or a
                // plain count.
                int val = ret.Item3[1] * 256 + ret.Item3[2];
                for (int i = 0; i < 16; i++)
                {
                    if ((val & (1 << i))!=0) 
                    {
                        num++;
                    }
                }

                // With fewer than 5 set bits the word is taken as the count itself, otherwise the
                // set bits are counted. For example, 0x0010 (one bit) gives 16 cells, while 0x00FF
                // (eight bits) gives 8.
                if (num < 5)
                {
                    BmsData.Pack[pack_addr].Cell.Num = val;
                }
                else
                {
                    BmsData.Pack[pack_addr].Cell.Num = num;
                }
                // Bit i of the big-endian word at bytes 3..4 marks temperature channel i valid.
                // Addition binds tighter than &, so the whole word is masked.
                for (int i = 0; i < BmsData.Pack[pack_addr].Temp.Valid.Length; i++)
                {
                    BmsData.Pack[pack_addr].Temp.Valid[i] = ((ret.Item3[3] * 256 + ret.Item3[4] & (1 << i)) > 0) ? true : false;
                }
            }
            else
            {
                // A failed cell-count read returns before the FCC request is sent.
                return false;
            }
            System.Threading.Thread.Sleep(50);
            ret = SendCommandGetParam(pack_addr, 0x64, 0x01, 300, 3);   //电量
            if (ret.Item1 && ret.Item2 == 0)
            {
                // Bytes 1..2 are in hundredths, so 0x27 0x10 = 10000 becomes 100.0.
                History.Data.FCC = ((double)(ret.Item3[1] * 256 + ret.Item3[2]) / 100);
                return true;
            }
            else
            {
                return false;
            }
        }
        //获取履历记录数量
        public static bool GetRecordNum(int pack_addr, string str_type)
        {
            // Any str_type other than "运行履历" selects command 0xF1. The two-byte count goes to
            // RunningNum or WarnningNum on the same test.
            byte[] params_tmp = new byte[0];
            byte cmd = 0x00;
            if (str_type == "运行履历")
            {
                cmd = 0x01;
            }
            else
            {
                cmd = 0xF1;
            }
            var ret = SyvivioCmd.SendCommand(pack_addr, cmd, params_tmp, 10, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                // 记录数
                if (str_type == "运行履历")
                {
                    // Big-endian count, so bytes 0x01 0x2C give 300.
                    History.RunningNum = (ret.Item3[0] << 8) + ret.Item3[1];
                }
                else
                {
                    History.WarnningNum = (ret.Item3[0] << 8) + ret.Item3[1];
                }
                return true;
            }
            else
                return false;
        }

        //获取履历记录内容
        public static bool GetRecord(int pack_addr, int index, string str_type)
        {
            // Fetches one history record. The index is sent big-endian in two bytes, so 300
            // becomes 0x01 0x2C. The decoded result comes from a DecodeRecord_* method chosen by
            // History.Version.
            bool result = false;

            byte[] params_tmp = new byte[] { (byte)(index >> 8), (byte)(index) };
            byte cmd = 0x00;
            // Four type strings map to commands 0x03, 0xF3, 0x40 and 0x41. Any other string leaves
            // cmd at 0x00.
            if (str_type == "运行履历")
            {
                cmd = 0x03;
            }
            else if (str_type == "告警履历")
            {
                cmd = 0xF3;
            }
            else if (str_type == "拓邦运行履历")
            {
                cmd = 0x40;
            }
            else if (str_type == "拓邦告警履历")
            {
                cmd = 0x41;
            }

            // IsParam is reset before every fetch, whether or not the request succeeds.
            History.IsParam = false;

            // Versions "02" and "04" pass 136 as the size argument to SendCommand; every other
            // version passes 180.
            int ret_cnt = ((History.Version == "02") || (History.Version == "04")) ? 136 : 180;

            var ret = SyvivioCmd.SendCommand(pack_addr, cmd, params_tmp, ret_cnt, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                // Version strings compare exactly: "01", "02"/"04", "05" and "DM"/"D0" each have a
                // decoder. Anything else, including an empty string, goes to DecodeRecord_Other.
                if (History.Version == "01")
                {
                    result = DecodeRecord_01(ret.Item3);
                }
                else if ((History.Version == "02") || (History.Version == "04"))
                {
                    result = DecodeRecord_02(ret.Item3);
                }
                else if (History.Version == "05")
                {
                    result = DecodeRecord_05(ret.Item3);
                }
                else if ((History.Version == "DM") || (History.Version == "D0"))
                {
                    result = DecodeRecord_DM(ret.Item3);
                }
                else
                {
                    result = DecodeRecord_Other(ret.Item3);
                }
            }
            else
            {
                result = false;
            }


            return result;
        }

        //清除履历记录
        public static bool ClearRecord(int pack_addr, string str_type)
        {
            // Uses the same two-way split as GetRecordNum: "运行履历" clears with 0x02, and any other
            // type with 0xF2.
            byte[] params_tmp = new byte[0];
            byte cmd = 0x00;
            if (str_type == "运行履历")
            {
                cmd = 0x02;
            }
            else
            {
                cmd = 0xF2;
            }
            var ret = SyvivioCmd.SendCommand(pack_addr, cmd, params_tmp, 8, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                return true;
            }
            else
                return false;
        }

        //设置里程
        public static bool SetMileage(int pack_addr, int value)
        {
            // 0xAA, then the value in four big-endian bytes, so 1000 is sent as AA 00 00 03 E8.
            byte[] params_tmp = new byte[5] { 0xAA,(byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value};

            var ret = SyvivioCmd.SendCommand(pack_addr, 0x30, params_tmp, 10, 800, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                return true;
            }
            else
                return false;
        }

        //获取里程
        public static bool GetMileage(int pack_addr)
        {
            // Reads mileage and upload count from command 0xDD. Mileage is blanked first so a
            // failure leaves it empty. UploadNum is only written on success.
            try
            {
                DtuData.Mileage = "";
                var ret = SyvivioCmd.SendCommand(pack_addr, 0xDD, new byte[] { 0x55 }, 150, 200, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // Any reply whose bytes 2 and 3 are both 0xFF shows mileage as "-" instead of
                    // a number.
                    if (((ret.Item3[0] == 0xFF) && (ret.Item3[1] == 0xFF) && (ret.Item3[2] == 0xFF) && (ret.Item3[3] == 0xFF)) 
                        || ((ret.Item3[2] == 0xFF) && (ret.Item3[3] == 0xFF)))
                    {
                        DtuData.Mileage = "-";
                    }
                    else
                    {
                        // Bytes 0..3 form a big-endian value: 00 00 03 E8 gives "1000".
                        DtuData.Mileage = ((ret.Item3[0] << 24) + (ret.Item3[1] << 16) + (ret.Item3[2] << 8) + (ret.Item3[3])).ToString();
                    }
                    

                    // Bytes 4..7 use the same big-endian layout and have no "-" case.
                    DtuData.UploadNum = ((ret.Item3[4] << 24) + (ret.Item3[5] << 16) + (ret.Item3[6] << 8) + (ret.Item3[7])).ToString();
                    return true;
                }
            }catch
            {
            }
            return false;
        }

        //使能写操作
        public static bool EnableWrite(int pack_addr)
        {
            // Unlocks writes with a challenge and response. The first 0xFF request returns
            // challenge bytes, a check value is computed over them, and its low 16 bits are sent
            // back with 0xAA.
            var Tuple = SyvivioCmd.SendCommand(pack_addr, 0xFF, new byte[] { 0x55 }, 16, 300, 3);
            if (Tuple.Item1 && Tuple.Item2 == 0)
            {
                int i = 0;
                int temp = 0;
                // The byte sum, taken modulo 5, picks one of five check functions.
                for(i = 0; i < Tuple.Item3.Length; i++)
                {
                    temp += Tuple.Item3[i];
                }
                // For example, bytes summing to 1234 give 1234 % 5 = 4, which selects CheckSum.
                temp = temp % 5;

                int res = 0;
                switch(temp)
                {
                    case 0:
                        res = ucCheckCrc8("8540", Tuple.Item3);
                        break;
                    case 1:
                        res = ucCheckCrc8("8210", Tuple.Item3);
                        break;
                    case 2:
                        res = ucCheckCrc8("864321", Tuple.Item3);
                        break;
                    case 3:
                        res = crc16(Tuple.Item3);
                        break;
                    case 4:
                        res = CheckSum(Tuple.Item3);
                        break;
                    default:
                        res = CheckSum(Tuple.Item3);
                        break;
                }

                // Only bits 15..8 and 7..0 of res are sent, high byte first.
                Tuple = SyvivioCmd.SendCommand(pack_addr, 0xFF, new byte[]{ 0xAA,(byte)(res>>8),(byte)res }, 8, 300, 3);
                if (Tuple.Item1 && Tuple.Item2 == 0)
                {
                    return true;
                }
            }
            return false;
        }

        //终端使用记录
        public static bool GetUseRecord(int pack_addr, int index)
        {
            // Reads one page of usage records. index is cut to one byte. The reply is byte 0 for
            // the record count, then 43-byte entries.
            var ret = SyvivioCmd.SendCommand(pack_addr, 0xDE, new byte[] { 0x55, (byte)index }, 200, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                try
                {
                    int indx = 0;
                    // The list is cleared before parsing. If an exception occurs mid-parse, the
                    // entries added so far remain and the method returns false.
                    UserRecordInfo.ListUserRecord.Clear();

                    //记录数
                    UserRecordInfo.RecordNum = ret.Item3[indx++];

                    // Each entry has 1 index byte, 1 event byte, 6 time bytes, a 20-byte BMS SN
                    // and a 15-byte IMEI, 43 in all. A 130-byte reply gives (130 - 1) / 43 = 3
                    // entries, and leftover bytes are ignored.
                    for (int i = 0; i < (ret.Item3.Length - 1) / 43; i++)
                    {
                        UserRecordInfo.UserRecordType record = new UserRecordInfo.UserRecordType();

                        //序号
                        record.Index = ret.Item3[indx++];

                        // Event codes 1..5 map to fixed labels. Any other code gets the "解析错误"
                        // label.
                        switch (ret.Item3[indx++])
                        {
                            case 1: record.Event = "BMS生产记录"; break;
                            case 2: record.Event = "PACK生产记录"; break;
                            case 3: record.Event = "BMS断电记录"; break;
                            case 4: record.Event = "DTU更换记录"; break;
                            case 5: record.Event = "BMS返工记录"; break;
                            default: record.Event = "解析错误"; break;
                        }

                        // The first time byte is added to 2000 for the year. Each part is
                        // zero-padded to 4 or 2 digits.
                        record.Time = (2000 + ret.Item3[indx++]).ToString("#0000") + "-" + ret.Item3[indx++].ToString("#00") + "-" + ret.Item3[indx++].ToString("#00") + " " + ret.Item3[indx++].ToString("#00") + ":" + ret.Item3[indx++].ToString("#00") + ":" + ret.Item3[indx++].ToString("#00");
                        // SN and IMEI are decoded as raw ASCII, with NUL padding not removed.
                        record.BmsSn = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(indx).Take(20).ToArray());
                        indx += 20;
                        record.DtuImei = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(indx).Take(15).ToArray());
                        indx += 15;

                        UserRecordInfo.ListUserRecord.Add(record);
                    }
                    return true;
                }
                catch { }
            }
            return false;
        }
        /// <summary>
        /// Stores the first reply byte of command 0x80 as two uppercase hex digits. An empty
        /// payload throws inside the try and returns false.
        /// </summary>
        public static bool GetParamVersion(int pack_addr)
        {
            var ret = SyvivioCmd.SendCommand(pack_addr, 0x80, new byte[0], 9, 500, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                try
                {
                    BmsData.Pack[pack_addr].ParamVersion = ret.Item3[0].ToString("X2");
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// The same 0xD0 read and bytes 2..13 decoding as in GetOtherInfo, but used alone, for any
        /// mode, and with a different timeout argument.
        /// </summary>
        public static bool GetBmsProductCode(int pack_addr)
        {
            BmsData.Pack[pack_addr].ProductCode = "";
            var ret = SyvivioCmd.SendCommand(pack_addr, 0xD0, new byte[1] { 0x55 }, 150, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                try
                {
                    BmsData.Pack[pack_addr].ProductCode = System.Text.Encoding.ASCII.GetString(ret.Item3.Skip(2).Take(12).ToArray());
                    BmsData.Pack[pack_addr].ProductCode = BmsData.Pack[pack_addr].ProductCode.Replace("\0", "");
                    return true;
                }
                catch { return false;}
            }
            else
                return false;
        }

        //获取产品代码
        public static bool GetProductID(int pack_addr)
        {
            // The 0xD4 reply holds three 32-byte fields at 0, 32 and 64, read in the ANSI code
            // page. Only CompanyID has its spaces and NULs removed; the two product IDs keep their
            // padding.
            try
            {
                DtuData.DefaultProductID = "";
                DtuData.NewProductID = "";
                DtuData.CompanyID = "";
                byte[] data = new byte[1];
                data[0] = 0x55;
                var ret = SyvivioCmd.SendCommand(pack_addr, 0xD4, data, 105, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    DtuData.DefaultProductID = System.Text.Encoding.Default.GetString(ret.Item3.Skip(0).Take(32).ToArray());
                    DtuData.NewProductID     = System.Text.Encoding.Default.GetString(ret.Item3.Skip(32).Take(32).ToArray());
                    DtuData.CompanyID        = System.Text.Encoding.Default.GetString(ret.Item3.Skip(64).Take(32).ToArray());
                    DtuData.CompanyID = DtuData.CompanyID.Replace(" ", "");
                    DtuData.CompanyID = DtuData.CompanyID.Replace("\0", "");
                    return true;
                }
                return false;
            }catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the default product ID under command 0xD4 with the 0xCC prefix. GetProductID
        /// reads it back as the first 32-byte field.
        /// </summary>
        public static bool SetDefaultProductID(int pack_addr,string id)
        {
            byte[] data = new byte[33];
            data[0] = 0xCC;
    
            for (int i = 0; i < 32; i++)
            {
                // Padded with zeros like the other setters; each char is cut to its low byte.
                data[1 + i] = i < id.Length ? (byte)id[i] : (byte)0x00;
            }
            
            var ret = SyvivioCmd.SendCommand(pack_addr, 0xD4, data, 8, 500, 3);

            return (ret.Item1 && ret.Item2 == 0) ? true : false;
        }
        /// <summary>
        /// New-ID write: 0xAA, then 32 zero-padded ID bytes, then a trailing 0x01, 34 bytes in all.
        /// IDs longer than 32 characters are cut.
        /// </summary>
        public static bool SetNewProductID(int pack_addr, string id)
        {
            byte[] data = new byte[34];
            data[0] = 0xAA;

            for (int i = 0; i < 32; i++)
            {
                if (i < id.Length)
                {
                    data[1 + i] = (byte)id[i];
                }
                else
                {
                    data[1 + i] = 0x00;
                }
            }
            data[33] = 0x01;
            var ret = SyvivioCmd.SendCommand(pack_addr, 0xD4, data, 8, 300, 3);

            return (ret.Item1 && ret.Item2 == 0) ? true : false;
        }

        /// <summary>
        /// Company-ID write: 0xBB, then 32 zero-padded bytes. Characters past 32 are dropped, and
        /// each character keeps only its low byte.
        /// </summary>
        public static bool SetCompanyID(int pack_addr, string id)
        {
            byte[] data = new byte[33];
            data[0] = 0xBB;

            for (int i = 0; i < 32; i++)
            {
                if (i < id.Length)
                {
                    data[1 + i] = (byte)id[i];
                }
                else
                {
                    data[1 + i] = 0x00;
                }
            }

            var ret = SyvivioCmd.SendCommand(pack_addr, 0xD4, data, 8, 500, 3);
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
        /// The whole reply payload is decoded as the address, in the ANSI code page, with NULs
        /// removed. No offsets or length checks apply.
        /// </summary>
        public static bool GetTSmartIP(int pack_addr)
        {
            DtuData.TSmartIP = "";
            var ret = SyvivioCmd.SendCommand(pack_addr, 0xD5, new byte[] { 0x55 }, 136, 300, 3);
            if (ret.Item1 && ret.Item2 == 0)
            {
                try
                {
                    DtuData.TSmartIP = System.Text.Encoding.Default.GetString(ret.Item3);
                    DtuData.TSmartIP = DtuData.TSmartIP.Replace("\0", "");
                    return true;                   
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 0xAA, then the address in a 128-byte zero-padded field, sent with the same 0xD5 command
        /// that reads it with 0x55.
        /// </summary>
        public static bool SetTSmartIP(int pack_addr, string ip)
        {
            byte[] data = new byte[129];
            data[0] = 0xAA;
            for (int i = 0; i < 128; i++)
            {
                if (i < ip.Length)
                {
                    data[i + 1] = (byte)ip[i];
                }
                else
                {
                    data[i + 1] = 0x00;
                }
            }
            var ret = SyvivioCmd.SendCommand(pack_addr, 0xD5, data, 8, 500, 3);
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
        /// HD30_V1 and HD35_V1 read with 0xD3 and 0x55. Every other mode, including CN20_V1, reads
        /// with 0xC4 and 0xF0. Either way the full payload becomes WordIP with NULs removed.
        /// </summary>
        public static bool GetDtuIP(EnumBmsMode productVer, int pack_addr)
        {
            if (productVer == EnumBmsMode.HD30_V1 || productVer == EnumBmsMode.HD35_V1)
            {
                var ret = SyvivioCmd.SendCommand(pack_addr, 0xD3, new byte[] { 0x55 }, 136, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    try
                    {
                        DtuData.WordIP = System.Text.Encoding.Default.GetString(ret.Item3);
                        DtuData.WordIP = DtuData.WordIP.Replace("\0", "");
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                var ret = SyvivioCmd.SendCommand(pack_addr, 0xC4, new byte[] { 0xF0 }, 150, 700, 6);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    try
                    {
                        DtuData.WordIP = System.Text.Encoding.Default.GetString(ret.Item3);
                        DtuData.WordIP = DtuData.WordIP.Replace("\0", "");
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes the DTU address, then reads it back and returns true only if the read-back string
        /// equals ip exactly. The mode split matches GetDtuIP.
        /// </summary>
        public static bool SetDtuIP(EnumBmsMode productVer, int pack_addr, string ip)
        {
            string str = "";
            if (productVer == EnumBmsMode.HD30_V1 || productVer == EnumBmsMode.HD35_V1)
            {
                byte[] data = new byte[129];
                data[0] = 0xAA;
                for (int i = 0; i < 128; i++)
                {
                    if (i < ip.Length)
                    {
                        data[i + 1] = (byte)ip[i];
                    }
                    else
                    {
                        data[i + 1] = 0x00;
                    }
                }
                // 0xAA, then the address zero-padded to 128 bytes, as in SetTSmartIP.
                var ret = SyvivioCmd.SendCommand(pack_addr, 0xD3, data, 8, 800, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // A successful write is not enough. The read-back, with NULs removed, must
                    // match ip character for character.
                    ret = SyvivioCmd.SendCommand(pack_addr, 0xD3, new byte[] { 0x55 }, 136, 500, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        try
                        {
                            str = System.Text.Encoding.Default.GetString(ret.Item3);
                            str = str.Replace("\0", "");
                            if (str == ip)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }catch
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // This branch sends the address bytes as they are, with no prefix byte and no
                // padding, so the payload length equals ip.Length.
                byte[] data = new byte[ip.Length];
                for (int i = 0; i < ip.Length; i++)
                {
                    data[i] = (byte)ip[i];
                }
                var ret = SyvivioCmd.SendCommand(pack_addr, 0xC3, data, 8, 800, 6);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // Reads back with the same 0xC4/0xF0 request GetDtuIP uses for these modes,
                    // and compares it with ip the same way as the first branch.
                    ret = SyvivioCmd.SendCommand(pack_addr, 0xC4, new byte[] { 0xF0 }, 150, 800, 6);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        try
                        {
                            str = System.Text.Encoding.Default.GetString(ret.Item3);
                            str = str.Replace("\0", "");
                            if (str == ip)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }
    }
}
