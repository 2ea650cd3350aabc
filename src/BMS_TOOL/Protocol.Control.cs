/*
 * Reads from and commands one battery pack, picked by pack_addr, and stores what it reads in that
 * pack's entry in the shared BmsData.Pack array. GetBmsMode picks an EnumBmsMode from the pack's
 * replies and writes it to BmsData.BmsMode. The analog, alarm, MOS and sleep methods branch on
 * such a mode, because each model family sends a different reply layout and expects different
 * payloads. GetAnalogHandle sets Cell.Num and the temperature Valid mask, and GetAlarmHandle and
 * GetCalibOffset use them to know how many entries to parse, so the analog read has to come first.
 * A reply counts as success only when its Item1 is true and its Item2 is zero, and most multi-byte
 * values are read big-endian.
 */
using System;
using System.Linq;
using System.Text;
using WindowsFormsApplication1;

namespace BMS_TOOL
{
    partial class Protocol
    {
        #region 获取模拟量数据
        /// <summary>
        /// 获取模拟量数据
        /// </summary>
        public static bool GetAnalogHandle(EnumBmsMode productVer, int pack_addr)
        {
            // Stays false unless a model branch reaches the end of its parsing. The HD35 and CN20
            // branches take their result straight from their own helpers.
            bool isok = false;
            //读取电池信息
            Tuple<bool, byte, byte[]> result = SendCommandGetParam(pack_addr, 0xB5, 0x01, 300, 3);
            // Parameter 0xB5 is read first because its bitmask decides which temperature slots
            // exist. If this read fails, the method returns false before any pack field is
            // touched.
            if (result.Item1 && result.Item2 == 0)
            {
                for (int i = 0; i < BmsData.Pack[pack_addr].Temp.Valid.Length; i++)
                {
                    // Bit i of the big-endian word in reply bytes 1 and 2 marks slot i as valid.
                    // For example, 0x001F marks slots 0 to 4 valid and every other slot invalid.
                    // Byte 0 of the reply is not used.
                    BmsData.Pack[pack_addr].Temp.Valid[i] = (((((result.Item3[1] << 8) + result.Item3[2]) & (1 << i)) > 0) ? true : false);
                }
                // Soe is reset after every successful mask read, whichever model branch follows.
                BmsData.Pack[pack_addr].Soe = 0.0;
                // These four models share one frame layout. They differ only in whether invalid
                // temperature slots take up bytes, and in how many slots count toward the
                // temperature extremes.
                if (productVer == EnumBmsMode.JZ_V1 ||
                   productVer == EnumBmsMode.CN_V1 || 
                   productVer == EnumBmsMode.HD10_V1 || 
                   productVer == EnumBmsMode.HD15_V1)

                {
                    // The request carries the pack address as its only data byte. Parsing starts
                    // at reply index 1, so byte 0 is skipped.
                    result = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x42, new byte[1] { (byte)pack_addr }, 300);
                    if (result.Item1 && result.Item2 == 0)
                    {
                        try
                        {
                            int analog_start = 1;
                            // The cell count decides how many big-endian voltage words follow.
                            // Slots in Cell.Vol beyond it are zeroed, so stale readings from a
                            // pack with more cells do not linger.
                            BmsData.Pack[pack_addr].Cell.Num = result.Item3[analog_start++];
                            int i = 0;
                            int count = 0;
                            for (i = 0; i < BmsData.Pack[pack_addr].Cell.Vol.Length; i++)
                            {
                                if (i < BmsData.Pack[pack_addr].Cell.Num)
                                {
                                    BmsData.Pack[pack_addr].Cell.Vol[i] = result.Item3[analog_start] * 256 + result.Item3[analog_start + 1];
                                    analog_start += 2;
                                }
                                else
                                {
                                    BmsData.Pack[pack_addr].Cell.Vol[i] = 0;
                                }
                            }
                            // count is the number of temperature words the pack reports.
                            // analog_start jumps past all of them now, so the fields after the
                            // temperatures are located by this count, whatever the slot loops
                            // below consume.
                            count = result.Item3[analog_start++];
                            int temp_start = analog_start;
                            analog_start += count * 2;
                            // JZ_V1 and CN_V1 send a word for all 7 slots, so an invalid slot
                            // still uses up two bytes.
                            if (productVer == EnumBmsMode.JZ_V1 ||
                                 productVer == EnumBmsMode.CN_V1)
                            {
                                for (i = 0; i < 7; i++)
                                {
                                    if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                    {
                                        // Raw values are tenths of a kelvin: raw 2981 gives (2981
                                        // - 2731) / 10 = 25.0 degrees.
                                        BmsData.Pack[pack_addr].Temp.Value[i] = (double)(result.Item3[temp_start] * 256 + result.Item3[temp_start + 1] - 2731) / 10;
                                        temp_start += 2;
                                    }
                                    else
                                    {
                                        BmsData.Pack[pack_addr].Temp.Value[i] = 0;
                                        temp_start += 2;
                                    }
                                }
                            }
                            else
                            {
                                for (i = 0; i < 7; i++)
                                {
                                    // For HD10_V1 and HD15_V1, only valid slots have a word in the
                                    // frame. An invalid slot is zeroed without moving temp_start,
                                    // so the next valid slot reads the following word.
                                    if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                    {
                                        BmsData.Pack[pack_addr].Temp.Value[i] = (double)(result.Item3[temp_start] * 256 + result.Item3[temp_start + 1] - 2731) / 10;
                                        temp_start += 2;
                                    }
                                    else
                                    {
                                        BmsData.Pack[pack_addr].Temp.Value[i] = 0;
                                    }
                                }
                            }
                            // Only the first 4 or 5 slots feed MaxTemp and MinTemp. The remaining
                            // slots are stored but left out of the extremes.
                            int temperature_num = productVer == EnumBmsMode.JZ_V1 || productVer == EnumBmsMode.CN_V1 ? 4 : 5;
                            // The first valid slot seeds both extremes. If no slot in range is
                            // valid, MaxTemp and MinTemp keep their previous values.
                            for (i = 0; i < temperature_num; i++)
                            {
                                if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                {
                                    BmsData.Pack[pack_addr].Temp.MaxTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    BmsData.Pack[pack_addr].Temp.MinTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    break;
                                }
                            }
                            for (i = 0; i < temperature_num; i++)
                            {
                                if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                {
                                    if (BmsData.Pack[pack_addr].Temp.MaxTemp < BmsData.Pack[pack_addr].Temp.Value[i])
                                    {
                                        BmsData.Pack[pack_addr].Temp.MaxTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    }
                                    if (BmsData.Pack[pack_addr].Temp.MinTemp > BmsData.Pack[pack_addr].Temp.Value[i])
                                    {
                                        BmsData.Pack[pack_addr].Temp.MinTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    }
                                }
                            }
                            // Current is cast to Int16 so negative values come through: raw 0xFF9C
                            // becomes -100 and then -1.00. Voltage and the two capacities are
                            // unsigned hundredths.
                            BmsData.Pack[pack_addr].PackCur = (double)(Int16)(result.Item3[analog_start] * 256 + result.Item3[analog_start + 1]) / 100;
                            analog_start += 2;
                            BmsData.Pack[pack_addr].PackVol = (double)(result.Item3[analog_start] * 256 + result.Item3[analog_start + 1]) / 100;
                            analog_start += 2;
                            BmsData.Pack[pack_addr].RCap = (double)(result.Item3[analog_start] * 256 + result.Item3[analog_start + 1]) / 100;
                            analog_start += 2;
                            // The byte between RCap and FullCap only decides whether the balancing
                            // bitmap is 4 bytes wide (when it is above 4) or 2 bytes wide.
                            int bal_type = result.Item3[analog_start++];
                            BmsData.Pack[pack_addr].FullCap = (double)(result.Item3[analog_start] * 256 + result.Item3[analog_start + 1]) / 100;
                            analog_start += 2;
                            BmsData.Pack[pack_addr].Cycle = result.Item3[analog_start] * 256 + result.Item3[analog_start + 1];
                            analog_start += 2;
                            // In this layout Soc and Soh are single raw bytes, not the two-byte
                            // tenths the HD30 branch reads.
                            BmsData.Pack[pack_addr].Soc = result.Item3[analog_start++];
                            BmsData.Pack[pack_addr].Soh = result.Item3[analog_start++];
                            if (bal_type > 4)
                            {
                                // This is a big-endian 32-bit bitmap. Cells 1 to 16 come from the
                                // low word and cells 17 to 32 from the high word, each scanned
                                // from its top bit down.
                                UInt32 bal_status = ((UInt32)result.Item3[analog_start] << 24) + ((UInt32)result.Item3[analog_start + 1] << 16) + ((UInt32)result.Item3[analog_start + 2] << 8) + result.Item3[analog_start + 3];
                                for (i = 0; i < 16; i++)
                                {
                                    // 0x8000 >> i tests bit 15 first, so the top bit of the low
                                    // word is cell 1, stored in IsBal[0].
                                    UInt32 sta = bal_status & ((UInt32)0x8000 >> i);
                                    BmsData.Pack[pack_addr].Cell.IsBal[i] = sta == 0 ? false : true;
                                }
                                for (i = 0; i < 16; i++)
                                {
                                    UInt32 sta = bal_status & ((UInt32)0x80000000 >> i);
                                    BmsData.Pack[pack_addr].Cell.IsBal[i + 16] = sta == 0 ? false : true;
                                }
                            }
                            else
                            {
                                // With a 2-byte bitmap only IsBal[0] to IsBal[15] are written.
                                // Entries from 16 up keep their previous values.
                                UInt32 bal_status = ((UInt32)result.Item3[analog_start] << 8) + result.Item3[analog_start + 1];
                                for (i = 0; i < 16; i++)
                                {
                                    UInt32 sta = bal_status & ((UInt32)0x8000 >> i);
                                    BmsData.Pack[pack_addr].Cell.IsBal[i] = sta == 0 ? false : true;
                                }
                            }
                            // The extremes are seeded from Vol[0], and the indices are 1-based.
                            // With Num 0 the loop does not run and both extremes are Vol[0], which
                            // was zeroed above, so DifVol is 0.
                            int tmp_max_vol = BmsData.Pack[pack_addr].Cell.Vol[0];
                            int tmp_min_vol = BmsData.Pack[pack_addr].Cell.Vol[0];
                            int tmp_max_vol_index = 1;
                            int tmp_min_vol_index = 1;
                            for (i = 0; i < BmsData.Pack[pack_addr].Cell.Num; i++)
                            {
                                // Strict comparisons keep the first cell on a tie: voltages 3300,
                                // 3350, 3350 give MaxVolIndex 2.
                                if (tmp_max_vol < BmsData.Pack[pack_addr].Cell.Vol[i])
                                {
                                    tmp_max_vol = BmsData.Pack[pack_addr].Cell.Vol[i];
                                    tmp_max_vol_index = i + 1;
                                }
                                if (tmp_min_vol > BmsData.Pack[pack_addr].Cell.Vol[i])
                                {
                                    tmp_min_vol = BmsData.Pack[pack_addr].Cell.Vol[i];
                                    tmp_min_vol_index = i + 1;
                                }
                            }
                            BmsData.Pack[pack_addr].Cell.MaxVol = tmp_max_vol;
                            BmsData.Pack[pack_addr].Cell.MaxVolIndex = tmp_max_vol_index;
                            BmsData.Pack[pack_addr].Cell.MinVol = tmp_min_vol;
                            BmsData.Pack[pack_addr].Cell.MinVolIndex = tmp_min_vol_index;
                            BmsData.Pack[pack_addr].Cell.DifVol = tmp_max_vol - tmp_min_vol;
                            // This line is reached only if every index stayed in range. A short
                            // reply throws inside the try and the empty catch swallows it. Fields
                            // written before the throw keep their new values, but the method
                            // returns false.
                            isok = true;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (productVer == EnumBmsMode.HD30_V1)
                {
                    // HD30_V1 needs two replies: the 0xDB block for live values and parameter 0x64
                    // for full capacity. Both must succeed, or no field is written.
                    result = SyvivioCmd.SendCommand(pack_addr, 0xDB, new byte[1] { 0x55 }, 150, 300, 3);
                    Tuple<bool, byte, byte[]> result_tmp = SendCommandGetParam(pack_addr, 0x64, 0x01, 200, 3);
                    if (result.Item1 && result.Item2 == 0 && result_tmp.Item1 && result_tmp.Item2 == 0)
                    {
                        try
                        {
                            // This frame starts at index 0. C# evaluates operands left to right,
                            // so in each pair the first analog_start++ reads the high byte.
                            int analog_start = 0;
                            BmsData.Pack[pack_addr].PackVol = (double)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 100;
                            BmsData.Pack[pack_addr].PackCur = (double)(Int16)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 100;
                            // Here Soc is a word in tenths: raw 955 gives 95.5.
                            BmsData.Pack[pack_addr].Soc = (double)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 10;
                            BmsData.Pack[pack_addr].RCap = (double)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 100;
                            BmsData.Pack[pack_addr].Cell.Num = result.Item3[analog_start++];
                            for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Vol.Length; i++)
                            {
                                BmsData.Pack[pack_addr].Cell.Vol[i] = i < BmsData.Pack[pack_addr].Cell.Num ? result.Item3[analog_start++] * 256 + result.Item3[analog_start++] : 0;
                            }
                            // temp_num caps how many valid slots are read. Slots are scanned in
                            // order, and invalid ones are zeroed without using any bytes. Once
                            // temp_num values have been read the loop stops, and later slots keep
                            // their previous values; with temp_num 0, no slot is written.
                            int temp_num = result.Item3[analog_start++];
                            int temp_current = 0;
                            for (int i = 0; i < 5; i++)
                            {
                                if (temp_current >= temp_num)
                                {
                                    break;
                                }
                                if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                {
                                    temp_current++;
                                    // Temperatures in this frame are signed tenths of a degree,
                                    // with no kelvin offset: raw 0xFF38 gives -20.0.
                                    BmsData.Pack[pack_addr].Temp.Value[i] = (double)(short)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 10;
                                }
                                else
                                {
                                    BmsData.Pack[pack_addr].Temp.Value[i] = 0;
                                }
                            }
                            for (int i = 0; i < 5; i++)
                            {
                                if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                {
                                    BmsData.Pack[pack_addr].Temp.MaxTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    BmsData.Pack[pack_addr].Temp.MinTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    break;
                                }
                            }
                            for (int i = 0; i < 5; i++)
                            {
                                if (BmsData.Pack[pack_addr].Temp.Valid[i])
                                {
                                    if (BmsData.Pack[pack_addr].Temp.MaxTemp < BmsData.Pack[pack_addr].Temp.Value[i])
                                    {
                                        BmsData.Pack[pack_addr].Temp.MaxTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    }
                                    if (BmsData.Pack[pack_addr].Temp.MinTemp > BmsData.Pack[pack_addr].Temp.Value[i])
                                    {
                                        BmsData.Pack[pack_addr].Temp.MinTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                                    }
                                }
                            }
                            // The two words after the cell temperatures fill slot 6 first and then
                            // slot 5, whatever the Valid mask says. They are read after the
                            // extremes are found, so they never affect MaxTemp or MinTemp.
                            BmsData.Pack[pack_addr].Temp.Value[6] = (double)(short)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 10;
                            BmsData.Pack[pack_addr].Temp.Value[5] = (double)(short)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 10;
                            BmsData.Pack[pack_addr].Cycle = result.Item3[analog_start++] * 256 + result.Item3[analog_start++];
                            // Six bytes between the cycle count and the balancing bitmap are
                            // skipped.
                            analog_start += 6;
                            // The bitmap's two words arrive swapped: the first two bytes become
                            // bits 15 to 0, and the next two become bits 31 to 16. So bytes 0x80
                            // 0x00 0x00 0x01 mark IsBal[0] and IsBal[31].
                            UInt32 bal_status = (UInt32)((result.Item3[analog_start++] << 8) + result.Item3[analog_start++] + (result.Item3[analog_start++] << 24) + (result.Item3[analog_start++] << 16));
                            for (int i = 0; i < 16; i++)
                            {
                                UInt32 sta = bal_status & ((UInt32)0x8000 >> i);
                                BmsData.Pack[pack_addr].Cell.IsBal[i] = sta == 0 ? false : true;
                            }
                            for (int i = 0; i < 16; i++)
                            {
                                UInt32 sta = bal_status & ((UInt32)0x80000000 >> i);
                                BmsData.Pack[pack_addr].Cell.IsBal[i + 16] = sta == 0 ? false : true;
                            }
                            // Soh is a word in tenths, read after the bitmap.
                            BmsData.Pack[pack_addr].Soh = (double)(result.Item3[analog_start++] * 256 + result.Item3[analog_start++]) / 10;
                            int tmp_max_vol = BmsData.Pack[pack_addr].Cell.Vol[0];
                            int tmp_min_vol = BmsData.Pack[pack_addr].Cell.Vol[0];
                            int tmp_max_vol_index = 1;
                            int tmp_min_vol_index = 1;
                            for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Num; i++)
                            {
                                if (tmp_max_vol < BmsData.Pack[pack_addr].Cell.Vol[i])
                                {
                                    tmp_max_vol = BmsData.Pack[pack_addr].Cell.Vol[i];
                                    tmp_max_vol_index = i + 1;
                                }
                                if (tmp_min_vol > BmsData.Pack[pack_addr].Cell.Vol[i])
                                {
                                    tmp_min_vol = BmsData.Pack[pack_addr].Cell.Vol[i];
                                    tmp_min_vol_index = i + 1;
                                }
                            }
                            BmsData.Pack[pack_addr].Cell.MaxVol = tmp_max_vol;
                            BmsData.Pack[pack_addr].Cell.MaxVolIndex = tmp_max_vol_index;
                            BmsData.Pack[pack_addr].Cell.MinVol = tmp_min_vol;
                            BmsData.Pack[pack_addr].Cell.MinVolIndex = tmp_min_vol_index;
                            BmsData.Pack[pack_addr].Cell.DifVol = tmp_max_vol - tmp_min_vol;
                            // FullCap comes from the second reply, bytes 1 and 2, in hundredths.
                            BmsData.Pack[pack_addr].FullCap = (double)(result_tmp.Item3[1] * 256 + result_tmp.Item3[2]) / 100;
                            isok = true;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (productVer == EnumBmsMode.HD35_V1)
                {
                    // HD35_V1 and CN20_V1 are parsed by their own helpers, which return the
                    // success flag directly.
                    isok = GetAnalogData_HD35_01(pack_addr);
                }
                else if (productVer == EnumBmsMode.CN20_V1)
                {
                    isok = GetAnalogData_CN20_01(pack_addr);
                }
                // A mode with no branch here returns false, even though the mask and Soe were
                // already written.
                return isok;
            }
            else
            {
                return isok;
            }
        }
        #endregion
        #region 获取告警状态
        /// <summary>
        /// 获取告警状态
        /// </summary>
        public static bool GetAlarmHandle(EnumBmsMode productVer, int pack_addr)
        {
            // Cell flags, Status and OtherStatus are cleared before any request, so a failed read
            // shows no alarms rather than stale ones. DtuProtectStatus and DtuWarnStatus are not
            // cleared.
            bool isok = false;
            for(int i = 0; i <BmsData.Pack[pack_addr].OtherStatus.Length;i++)
            {
                BmsData.Pack[pack_addr].OtherStatus[i] = 0;
            }
            // Flags are cleared across the whole Vol length, but the parse below sets them only
            // for the first Cell.Num cells. So the count from the last analog read decides how
            // many codes are read.
            for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Vol.Length; i++)
            {
                BmsData.Pack[pack_addr].Cell.IsErr[i] = false;
                BmsData.Pack[pack_addr].Cell.IsUVP[i] = false;
                BmsData.Pack[pack_addr].Cell.IsOVP[i] = false;
                BmsData.Pack[pack_addr].Cell.IsUVA[i] = false;
                BmsData.Pack[pack_addr].Cell.IsOVA[i] = false;
            }
            for (int i = 0; i < BmsData.Pack[pack_addr].Status.Length; i++)
            {
                BmsData.Pack[pack_addr].Status[i] = 0;
            }
            if (productVer == EnumBmsMode.JZ_V1 ||
                productVer == EnumBmsMode.CN_V1 ||
                productVer == EnumBmsMode.HD10_V1 ||
                productVer == EnumBmsMode.HD15_V1)
            {
                // This uses the same frame as the analog read, with 0x44 selecting the alarm
                // block.
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x44, new byte[1] { (byte)pack_addr }, 200);
                if (result.Item1 && result.Item2 == 0)
                {
                    try
                    {
                        int alarm_start = 1;
                        // The first cell code sits at index 2, so bytes 0 and 1 are skipped.
                        alarm_start++;
                        for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Num; i++)
                        {
                            // Each cell has one code byte, so a cell gets at most one flag. Only
                            // the five codes listed set a flag; any other code, such as 0x00,
                            // leaves all five flags false.
                            switch (result.Item3[alarm_start++])
                            {
                                case 0xF0:
                                    BmsData.Pack[pack_addr].Cell.IsErr[i] = true;
                                    break;
                                case 0xF1:
                                    BmsData.Pack[pack_addr].Cell.IsUVP[i] = true;
                                    break;
                                case 0xF2:
                                    BmsData.Pack[pack_addr].Cell.IsOVP[i] = true;
                                    break;
                                case 0x01:
                                    BmsData.Pack[pack_addr].Cell.IsUVA[i] = true;
                                    break;
                                case 0x02:
                                    BmsData.Pack[pack_addr].Cell.IsOVA[i] = true;
                                    break;
                            }
                        }
                        // status_pos skips the temperature alarm bytes and then two more bytes to
                        // reach the length of the status block.
                        int status_pos = result.Item3[alarm_start++];
                        // Worked example: with 16 cells the count byte sits at index 18. If it
                        // holds 4, status_pos becomes 4 + 19 = 23, the two steps below make it 25,
                        // and the status data starts at 26.
                        status_pos += alarm_start;
                        for (int i = 0; i < 7; i++)
                        {
                            if (BmsData.Pack[pack_addr].Temp.Valid[i])
                            {
                                alarm_start++;
                            }
                        }
                        status_pos++;
                        status_pos++;
                        int status_len = result.Item3[status_pos++];
                        // status_len is clamped first to the Status array and then to the bytes
                        // left in the reply, so a large length byte cannot index past either one.
                        // Status slots beyond status_len keep the zero written at the start.
                        status_len = status_len > BmsData.Pack[pack_addr].Status.Length ? BmsData.Pack[pack_addr].Status.Length : status_len;
                        if (status_len > result.Item3.Length - status_pos)
                        {
                            status_len = result.Item3.Length - status_pos;
                        }
                        for (int i = 0; i < BmsData.Pack[pack_addr].Status.Length; i++)
                        {
                            if (i < status_len)
                            {
                                BmsData.Pack[pack_addr].Status[i] = result.Item3[status_pos++];
                            }
                        }
                        isok = true;
                    }
                    catch
                    {
                    }
                }
            }
            else if (productVer == EnumBmsMode.HD30_V1 ||
                productVer == EnumBmsMode.HD35_V1)
            {
                try
                {
                    // Here the send itself is inside the try, so an exception from SendCommand is
                    // also swallowed and the method returns false.
                    Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xDC, new byte[1] { 0x55 }, 150, 300, 3);
                    if (result.Item1 && result.Item2 == 0)
                    {
                        int alarm_start = 0;
                        // Cell codes start at index 1 and use the same code table as the branch
                        // above.
                        alarm_start++;
                        for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Num; i++)
                        {
                            switch (result.Item3[alarm_start++])
                            {
                                case 0xF0:
                                    BmsData.Pack[pack_addr].Cell.IsErr[i] = true;
                                    break;
                                case 0xF1:
                                    BmsData.Pack[pack_addr].Cell.IsUVP[i] = true;
                                    break;
                                case 0xF2:
                                    BmsData.Pack[pack_addr].Cell.IsOVP[i] = true;
                                    break;
                                case 0x01:
                                    BmsData.Pack[pack_addr].Cell.IsUVA[i] = true;
                                    break;
                                case 0x02:
                                    BmsData.Pack[pack_addr].Cell.IsOVA[i] = true;
                                    break;
                            }
                        }
                        // The byte after the cell codes is a temperature count. Adding it and then
                        // 3 steps over the count byte, the temperature bytes and two more bytes.
                        // For example, at index 17 with a count of 5, status reading starts at 25.
                        alarm_start += result.Item3[alarm_start];
                        alarm_start += 3;
                        // At most 9 status bytes are copied, and fewer if Status is shorter. The
                        // rest of Status stays zero.
                        for (int i = 0; i < BmsData.Pack[pack_addr].Status.Length; i++)
                        {
                            if (i < 9)
                            {
                                BmsData.Pack[pack_addr].Status[i] = result.Item3[alarm_start++];
                            }
                        }
                        // The protection and warning words take two bytes each. Two bytes are then
                        // skipped before the two OtherStatus bytes.
                        BmsData.Pack[pack_addr].DtuProtectStatus[0] = result.Item3[alarm_start++];
                        BmsData.Pack[pack_addr].DtuProtectStatus[1] = result.Item3[alarm_start++];
                        BmsData.Pack[pack_addr].DtuWarnStatus[0] = result.Item3[alarm_start++];
                        BmsData.Pack[pack_addr].DtuWarnStatus[1] = result.Item3[alarm_start++];
                        alarm_start += 2;
                        BmsData.Pack[pack_addr].OtherStatus[0] = result.Item3[alarm_start++]; //放电触发保护，失效原因
                        BmsData.Pack[pack_addr].OtherStatus[1] = result.Item3[alarm_start++];// 充电触发保护，失效原因
                        isok = true;
                    }
                }
                catch
                {

                }

            }
            else if (productVer == EnumBmsMode.CN20_V1)
            {
                isok = GetAlarmData_CN20_01(pack_addr);
            }
            // Any mode without a branch returns false, with the alarm fields already cleared.
            return isok;
        }
        #endregion
        #region 获取校准信息
        /// <summary>
        /// Returns two flags: Item1 for the main calibration block and Item2 for the offsets of
        /// cells beyond 16. Item2 is true with no request when Cell.Num, set by an earlier analog
        /// read, is 16 or less. No try wraps the parsing here, so a short reply throws to the
        /// caller.
        /// </summary>
        public static Tuple<bool, bool> GetCalibOffset(int pack_addr)
        {
            bool isok = false;
            bool isok_offset = false;
            int ext_analog_num = 0;
            // Asks for 28 words from parameter 0xB6. The parse below reads 24 of them starting at
            // index 7: 16 cell offsets, the pack offset and 7 temperature offsets.
            Tuple<bool, byte, byte[]> result = SendCommandGetParam(pack_addr, 0xb6, 28, 300, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                int offset = 1;
                ext_analog_num = (short)(result.Item3[offset++] * 256 + result.Item3[offset++]);
                // Index 7 skips byte 0 and the first three words. Cell offsets are signed raw
                // counts with no scaling.
                offset = 7;
                for (int i = 0; i < 16; i++)
                {
                    BmsData.Pack[pack_addr].Cell.Offset[i] = (short)(result.Item3[offset++] * 256 + result.Item3[offset++]);
                }
                // The pack offset is signed hundredths and the temperature offsets are signed
                // tenths: raw 0xFFF6 gives -0.10 as a pack offset and -1.0 as a temperature
                // offset.
                BmsData.Pack[pack_addr].PackOffset = (double)(short)(result.Item3[offset++] * 256 + result.Item3[offset++]) / 100;
                for (int i = 0; i < 7; i++)
                {
                    BmsData.Pack[pack_addr].Temp.Offset[i] = ((double)(short)(result.Item3[offset++] * 256 + result.Item3[offset++])) / 10;
                }
                isok = true;
            }
            // Cells beyond the 16 in the main block are read from parameter 0x100. With Num 20,
            // get_cell_num is 4 and Offset[16] to Offset[19] are filled.
            int get_cell_num = BmsData.Pack[pack_addr].Cell.Num - 16 > 0 ? BmsData.Pack[pack_addr].Cell.Num - 16 : 0;
            if (get_cell_num > 0)
            {
                result = SendCommandGetParam(pack_addr, 0x100, get_cell_num, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    int offset = 1;
                    // One offset for each extra cell, as asked for.
                    for (int i = 0; i < get_cell_num; i++)
                    {
                        BmsData.Pack[pack_addr].Cell.Offset[16 + i] = (short)(result.Item3[offset++] * 256 + result.Item3[offset++]);
                    }
                    isok_offset = true;
                }
            }
            else
            {
                isok_offset = true;
            }
            return new Tuple<bool, bool>(isok, isok_offset);
        }
        #endregion
       
        #region 设置充放电MOS
        /// <summary>
        ///  设置充放电MOS
        /// </summary>
        /// <param name="Open"></param>
        public static bool SetMos(EnumBmsMode productVer, int pack_addr, bool isCMos, bool Open)
        {
            // The newer models take a three-byte payload that starts with 0xAA, with 0x55 to open
            // and 0xAA to close. The MOS not chosen gets 0x00, so turning the charge MOS off sends
            // 0xAA 0xAA 0x00.
            if (productVer == EnumBmsMode.HD30_V1 ||
                productVer == EnumBmsMode.HD35_V1 ||
                productVer == EnumBmsMode.CN20_V1)
            {
                // When isCMos is true the action goes in the byte after 0xAA; otherwise it goes in
                // the last byte.
                byte[] data = new byte[3] { 0xAA, (byte)(isCMos ? (Open ? 0x55 : 0xAA) : 0x00), (byte)(isCMos ? 0x00 : (Open ? 0x55 : 0xAA)) };
                // Both branches send command 0xA0 and return true only when Item1 is true and
                // Item2 is zero.
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xA0, data, 8, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // The other models use two bytes, 0xF0 to open and 0x0F to close, again with 0x00
                // for the MOS not chosen. Opening the discharge MOS sends 0x00 0xF0.
                byte[] data = new byte[2] { (byte)(isCMos ? (Open ? 0xF0 : 0x0F) : 0x00), (byte)(isCMos ? 0x00 : (Open ? 0xF0 : 0x0F)) };
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xA0, data, 8, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region 设置休眠
        /// <summary>
        /// 设置休眠
        /// </summary>
        public static bool SetSleep(EnumBmsMode productVer, int pack_addr)
        {
            if (productVer == EnumBmsMode.HD30_V1 ||
                productVer == EnumBmsMode.HD35_V1 ||
                productVer == EnumBmsMode.CN20_V1)
            {
                // Command 0xA1 takes six bytes (0xAA, 0xAA and four zeros) on the newer models,
                // and the single byte 0xF0 on the others.
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xa1, new byte[6] { 0xAA, 0xAA, 0, 0, 0, 0 }, 8, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0xa1, new byte[1] { 0xF0 }, 8, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region 设置复位
        /// <summary>
        /// 设置复位
        /// </summary>
        public static bool SetReset(int pack_addr)
        {
            // Command 0x29 with 0xAA 0xAA. SetDtuPower sends the same command code, so only the
            // second byte tells the two actions apart.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x29, new byte[2] { 0xAA, 0xAA }, 8, 300, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 解除告警
        /// <summary>
        /// 解除告警
        /// </summary>
        public static bool ReleaseWarning(int pack_addr)
        {
            // Command 0x05 with 0xF0 is sent the same way for every model.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x05, new byte[1] { 0xF0 }, 8, 300, 3);
            if (result.Item1 && result.Item2 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }
        #endregion
        #region 读取BMS类型

        /// <summary>
        /// 读取BMS类型
        /// </summary>

        public static bool GetBmsMode(int pack_addr)
        {
            // For this project the mode is fixed to CN_V1 and nothing is sent. The detection below
            // never picks CN_V1.
            if (ProjectInfo.Name == EnumProjectName.GARMELIN_PROJECT)
            {
                BmsData.BmsMode = EnumBmsMode.CN_V1;
                return true;
            }
            bool isok = true;

            // Command 251 asks for a model string. A transport failure returns false and leaves
            // BmsMode unchanged. A reply with a nonzero Item2 moves detection to the older-model
            // path.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 251, new byte[0], 18, 200, 2);
            if (result.Item1)
            {
                if (result.Item2 == 0)
                {
                    // The reply is decoded as text in the system default encoding, with NUL
                    // padding removed. HD20.01 maps to HD30_V1, and any unrecognized string also
                    // falls back to HD30_V1.
                    switch (Encoding.Default.GetString(result.Item3).Replace("\0", ""))
                    {
                        case "HD20.01":
                            BmsData.BmsMode = EnumBmsMode.HD30_V1;
                            break;
                        case "HD35.01":
                            BmsData.BmsMode = EnumBmsMode.HD35_V1;
                            break;
                        case "CN20.01":
                            BmsData.BmsMode = EnumBmsMode.CN20_V1;
                            break;
                        default:
                            BmsData.BmsMode = EnumBmsMode.HD30_V1;
                            break;
                    }
                }
                else
                {
                    // Command 194 splits the older models: a nonzero Item2 means JZ_V1. Success
                    // leads to command 4, where a first byte of 2 means HD15_V1; any other value,
                    // or a failed command 4, means HD10_V1.
                    result = SyvivioCmd.SendCommand(pack_addr, 194, new byte[0], 12, 100, 2);
                    if (result.Item1)
                    {
                        if (result.Item2 == 0)
                        {
                            result = SyvivioCmd.SendCommand(pack_addr, 4, new byte[0], 12, 100, 2);
                            if (result.Item1 && result.Item2 == 0)
                            {
                                if (result.Item3[0] == 2)
                                {
                                    BmsData.BmsMode = EnumBmsMode.HD15_V1;
                                }
                                else
                                {
                                    BmsData.BmsMode = EnumBmsMode.HD10_V1;
                                }
                            }
                            else
                            {
                                BmsData.BmsMode = EnumBmsMode.HD10_V1;
                            }
                        }
                        else
                        {
                            BmsData.BmsMode = EnumBmsMode.JZ_V1;
                        }
                    }
                    else
                    {
                        // Only a transport failure of command 194 makes detection fail on this
                        // path, and BmsMode is left unchanged.
                        isok = false;
                    }
                }
            }
            else
            {
                isok = false;
            }
            return isok;
        }
        #endregion
        #region DTU开关机
        public static bool SetDtuPower(int pack_addr, bool enable)
        {
            // Both states use command 0x29: second byte 0xDD switches on and 0xCC switches off. A
            // failed send in either case falls through to return false.
            if (enable)
            {
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x29, new byte[2] { 0xAA, 0xDD }, 8, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
            }
            else
            {
                Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCommand(pack_addr, 0x29, new byte[2] { 0xAA, 0xCC }, 8, 300, 3);
                if (result.Item1 && result.Item2 == 0)
                {
                    return true;
                }
            }
            return false;

        }
        #endregion
        #region DTU读取硬件信息
        public static bool GetHexInfo(int pack_addr)
        {
            // The text fields are cleared first, so a failed read leaves them empty rather than
            // stale.
            BmsData.Pack[pack_addr].Sensor = "";
            BmsData.Pack[pack_addr].SoftVersion = "";
            BmsData.Pack[pack_addr].FactoryName = "";
            // The request uses the same framed command as the analog read, with 0x51 and a single
            // zero data byte.
            Tuple<bool, byte, byte[]> result = SyvivioCmd.SendCmdYD1363(pack_addr, 0x21, 0x46, 0x51, new byte[1] { 0 }, 200);
            if (result.Item1 && result.Item2 == 0)
            {
                try
                {
                    // The reply is cut into fixed slices: bytes 0 to 19 for Sensor, 20 to 23 for
                    // SoftVersion and 24 to 87 for FactoryName. Skip and Take return shorter or
                    // empty arrays on a short reply, so a brief reply gives short strings rather
                    // than an exception.
                    BmsData.Pack[pack_addr].Sensor = Encoding.Default.GetString(result.Item3.Skip(0).Take(20).ToArray());
                    BmsData.Pack[pack_addr].SoftVersion = Encoding.Default.GetString(result.Item3.Skip(20).Take(4).ToArray());
                    BmsData.Pack[pack_addr].FactoryName = Encoding.Default.GetString(result.Item3.Skip(24).Take(64).ToArray());
                    // Only spaces are removed, so any NUL padding stays in the strings.
                    BmsData.Pack[pack_addr].Sensor = BmsData.Pack[pack_addr].Sensor.Replace(" ", "");
                    BmsData.Pack[pack_addr].SoftVersion = BmsData.Pack[pack_addr].SoftVersion.Replace(" ", "");
                    BmsData.Pack[pack_addr].FactoryName = BmsData.Pack[pack_addr].FactoryName.Replace(" ", "");
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }
        #endregion
    }
}
