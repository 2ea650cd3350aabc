/*
 * Asks one battery pack for its alarm block and turns the reply into per-cell flags and status
 * text in the shared BmsData.Pack entry for that address. The reply payload is read with one
 * moving index. First come one code byte per cell, then a counted block that is skipped, then
 * twelve bitmap bytes. Each set bit in a bitmap byte appends its label to the StringStatus slot
 * for that byte. Some bits also append the same label, one per line, to WarnStatus, ProtectStatus
 * or FaultStatus. The four status strings and every StringStatus slot are emptied just before the
 * first bitmap byte is read, so each successful call rebuilds them from scratch.
 */
using System;
using WindowsFormsApplication1;

namespace BMS_TOOL{
    partial class Protocol{

        /// <summary>
        /// Returns true only when the command succeeds, its status byte is zero and every byte up
        /// to the last bitmap byte was read without an exception. pack_addr is used both as the
        /// device address for the command and as the index into BmsData.Pack, so it must be a valid
        /// index there. Callers should treat false as "Pack data may be partly updated". Any
        /// exception, including an index past the end of a short payload, is swallowed by the catch
        /// and only shows up as the false result.
        /// </summary>
        private static bool GetAlarmData_CN20_01(int pack_addr)
        {
            // Stays false unless the parse reaches the end of the twelfth bitmap byte.
            bool ret = false;
            // The try covers the command and the whole parse. A failure part way through leaves
            // whatever was already written to BmsData in place.
            try
            {
                // Sends command code 0xdc with a single 0x55 data byte. The three numbers are
                // passed to SyvivioCmd unchanged. The tuple holds a success flag, a status byte
                // and the payload bytes.
                Tuple<bool, byte, byte[]> res = SyvivioCmd.SendCommand(pack_addr, 0xdc, new byte[] { 0x55 }, 150, 300, 3);
                // Only a successful exchange with status 0x00 is parsed. Any other result leaves
                // every field untouched and returns false.
                if (res.Item1 && res.Item2 == 0x00)
                {
                    // The payload index starts at 1, so byte 0 of Item3 is never read here.
                    int i = 1;
                    // Reads exactly Cell.Num bytes, one per cell in order, so the payload layout
                    // depends on the cell count already stored for this pack. If Cell.Num is zero,
                    // no cell bytes are consumed and the count byte is at index 1.
                    for (int num = 0; num < BmsData.Pack[pack_addr].Cell.Num; num++)
                    {
                        // The index is advanced even for codes that match no case, which keeps
                        // every later field aligned.
                        switch (res.Item3[i++])
                        {
                            // Each recognised code sets exactly one flag for that cell. Flags are
                            // only ever set to true here. A cell whose code is any other value
                            // keeps whatever flags it already had before this call.
                            case 0xf0:
                                BmsData.Pack[pack_addr].Cell.IsErr[num] = true;
                                break;
                            case 0xf1:
                                BmsData.Pack[pack_addr].Cell.IsUVP[num] = true;
                                break;
                            case 0xf2:
                                BmsData.Pack[pack_addr].Cell.IsOVP[num] = true;
                                break;
                            case 0x01:
                                BmsData.Pack[pack_addr].Cell.IsUVA[num] = true;
                                break;
                            case 0x02:
                                BmsData.Pack[pack_addr].Cell.IsOVA[num] = true;
                                break;
                        }
                    }
                    // Skips a variable-length block. The byte at i gives its length, and the extra
                    // 3 covers that length byte plus two more bytes. For example, with Cell.Num =
                    // 16 the length byte is at index 17. If it holds 4, i becomes 21 and then 24,
                    // so the bitmap bytes occupy indexes 24 to 35. In general bitmap byte k sits
                    // at 4 + Num + count + k, so the payload needs at least 16 + Num + count
                    // bytes.
                    i += res.Item3[i]; i += 3;

                    // Empties every slot, whatever the array length. StringStatus must have at
                    // least twelve slots, because indexes 0 to 11 are appended to below.
                    for (int num = 0; num < BmsData.Pack[pack_addr].StringStatus.Length; num++)
                    {
                        BmsData.Pack[pack_addr].StringStatus[num] = "";
                    }
                    // These three are reset here, after the cell bytes, so a reply that fails
                    // while reading the cell bytes leaves them untouched. A failure during the
                    // bitmap bytes leaves them holding only the lines added so far.
                    BmsData.Pack[pack_addr].WarnStatus = "";
                    BmsData.Pack[pack_addr].ProtectStatus = "";
                    BmsData.Pack[pack_addr].FaultStatus = "";

                    // Bitmap byte 0. All eight bits feed StringStatus[0]. Each label is followed
                    // by a 、 separator, so a non-empty slot always ends with one. For example,
                    // value 0x0A sets bits 0x02 and 0x08, giving two labels and two separators.
                    byte value = res.Item3[i++];
                    // Labels come from csv.Language.GetLanguage keyed by the Chinese text, so the
                    // displayed wording is whatever that lookup returns.
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("单体过压保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("单体欠压告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("充电过流保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("单体过压告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("放电过流1保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("放电温度保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("充电温度保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[0] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("总电压低告警") + "、");

                    // Byte 0 split: bits 0x02, 0x08 and 0x80 go to WarnStatus, and bits 0x01,
                    // 0x04, 0x10, 0x20 and 0x40 go to ProtectStatus. Nothing from this byte
                    // reaches FaultStatus. These lists use \r\n after each label, so each active
                    // item is on its own line. With value 0x0A, WarnStatus gets two lines and
                    // ProtectStatus gets none.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("单体欠压告警") +"\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("单体过压告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("总电压低告警") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("单体过压保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("充电过流保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("放电过流1保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("放电温度保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("充电温度保护") + "\r\n");

                    // Bitmap byte 1, which fills StringStatus[1].
                    value = res.Item3[i++];
                    // Bits 0x01, 0x02 and 0x04 appear only in StringStatus[1] and are never copied
                    // to the warn, protect or fault lists.
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("限流开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("充电MOS开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("放电MOS开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("短路保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("单体欠压保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("总电压欠压保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("反接保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[1] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("容量低告警") + "、");

                    // Byte 1 split: bit 0x80 goes to WarnStatus, and bits 0x08, 0x10, 0x20 and
                    // 0x40 go to ProtectStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("容量低告警") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("短路保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("单体欠压保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("总电压欠压保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("反接保护") + "\r\n");

                    // Bitmap byte 2, which fills StringStatus[2]. Bit 0x01 of this byte is not
                    // tested anywhere, so it has no effect.
                    value = res.Item3[i++];
                    // Bits 0x08 to 0x80 appear only in StringStatus[2].
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("充电器故障") + "、");
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("模块通讯中断") + "、");
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("满充状态") + "、");
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("充电器接入") + "、");
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("加热膜开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("有效放电电流") + "、");
                    BmsData.Pack[pack_addr].StringStatus[2] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("有效充电电流") + "、");

                    // Byte 2 split: only bits 0x02 and 0x04 are copied, both to FaultStatus.
                    BmsData.Pack[pack_addr].FaultStatus += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("充电器故障") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("模块通讯中断") + "\r\n");

                    // Bitmap byte 3, which fills StringStatus[3] from all eight bits.
                    value = res.Item3[i++];
                    // Every bit of this byte is also copied to one of the three lists below.
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("高温禁充保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("充电高温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("低温禁充保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("充电低温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电池组失效") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("放电高温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("低温禁放保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[3] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("放电低温告警") + "、");

                    // Byte 3 split: bits 0x02, 0x08, 0x20 and 0x80 go to WarnStatus, and bits
                    // 0x01, 0x04 and 0x40 go to ProtectStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("充电高温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("充电低温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("放电高温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("放电低温告警") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("高温禁充保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("低温禁充保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("低温禁放保护") + "\r\n");
                    // Bit 0x10 is the only bit of byte 3 that goes to FaultStatus.
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电池组失效") + "\r\n");

                    // Bitmap byte 4, which fills StringStatus[4].
                    value = res.Item3[i++];
                    // Bit 0x80 appears only in StringStatus[4].
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("高温禁放保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("消防事件告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("短路保护锁定") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("充电过流锁定") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("放电过流锁定") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("环境低温保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("环境高温保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[4] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("满充计算使能") + "、");

                    // Byte 4 split: bit 0x02 goes to WarnStatus, and bits 0x01, 0x04, 0x08, 0x10,
                    // 0x20 and 0x40 go to ProtectStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("消防事件告警") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("高温禁放保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("短路保护锁定") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("充电过流锁定") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("放电过流锁定") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("环境低温保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("环境高温保护") + "\r\n");

                    // Bitmap byte 5, which fills StringStatus[5].
                    value = res.Item3[i++];
                    // All eight bits here are mirrored one for one into WarnStatus below.
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("总电压过压告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("MOS温度告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("环境温度低温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("环境温度高温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电芯温度低温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("电芯温度高温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("放电过流告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[5] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("充电过流告警") + "、");

                    // Byte 5 split: every bit goes to WarnStatus and none to ProtectStatus or
                    // FaultStatus. A value of 0xFF therefore adds eight lines.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("总电压过压告警") +"\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("MOS温度告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("环境温度低温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("环境温度高温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电芯温度低温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("电芯温度高温告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("放电过流告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("充电过流告警") + "\r\n");

                    // Bitmap byte 6, which fills StringStatus[6].
                    value = res.Item3[i++];
                    // Every bit of this byte is also copied to exactly one of the three lists.
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("均衡温度告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("均衡温度保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("放电MOS失效") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("充电MOS失效") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电流传感器失效") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("AFE供电异常") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("温度传感器失效") + "、");
                    BmsData.Pack[pack_addr].StringStatus[6] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("电芯损坏告警") + "、");

                    // Byte 6 split: bit 0x01 goes to WarnStatus and bit 0x02 goes to
                    // ProtectStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("均衡温度告警") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("均衡温度保护") + "\r\n");
                    // Bits 0x04 through 0x80 all go to FaultStatus, so this byte can add up to six
                    // fault lines.
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("放电MOS失效") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("充电MOS失效") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电流传感器失效") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("AFE供电异常") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("温度传感器失效") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("电芯损坏告警") + "\r\n");

                    // Bitmap byte 7, which fills StringStatus[7].
                    value = res.Item3[i++];
                    // Bit 0x02 appears only in StringStatus[7].
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("放电过流2保护") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("智能间歇充电") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("总电压过压保护") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("MOS温度保护") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("放电MOS强制断开") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("充电MOS强制断开") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("环境温度放电保护") + "\r\n");
                    BmsData.Pack[pack_addr].StringStatus[7] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("环境温度充电保护") + "\r\n");
                    
                    // Byte 7 split: bits 0x10 and 0x20 go to WarnStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("放电MOS强制断开") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("充电MOS强制断开") + "\r\n");
                    // Bits 0x01, 0x04, 0x08, 0x40 and 0x80 of byte 7 go to ProtectStatus.
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("放电过流2保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("总电压过压保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("MOS温度保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("环境温度放电保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("环境温度充电保护") + "\r\n");

                    // Bitmap byte 8, which fills StringStatus[8].
                    value = res.Item3[i++];
                    // Bits 0x01 and 0x40 appear only in StringStatus[8].
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("准备休眠") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("电池低温保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("电池高温保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("电芯压差大告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("MOS高温告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("电芯超高温保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("禁止开启放电限流") + "、");
                    BmsData.Pack[pack_addr].StringStatus[8] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("低容量保护") + "、");

                    // Byte 8 split: bits 0x08 and 0x10 go to WarnStatus, and bits 0x02, 0x04, 0x20
                    // and 0x80 go to ProtectStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("电芯压差大告警") + "\r\n");
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("MOS高温告警") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("电池低温保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("电池高温保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("电芯超高温保护") + "\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("低容量保护") + "\r\n");
                    

                    // Bitmap byte 9, which fills StringStatus[9].
                    value = res.Item3[i++];
                    // Bits 0x02, 0x04 and 0x08 appear only in StringStatus[9].
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("压差大保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("通讯防盗功能开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("陀螺仪防盗功能开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("陀螺仪防盗激活") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("陀螺仪防盗锁定") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("SOH异常告警") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("陀螺仪故障") + "、");
                    BmsData.Pack[pack_addr].StringStatus[9] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("限流异常保护") + "、");

                    // Byte 9 split: bit 0x20 goes to WarnStatus, bits 0x01 and 0x10 go to
                    // ProtectStatus, and bits 0x40 and 0x80 go to FaultStatus.
                    BmsData.Pack[pack_addr].WarnStatus    += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("SOH异常告警") +"\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("压差大保护") +"\r\n");
                    BmsData.Pack[pack_addr].ProtectStatus += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("陀螺仪防盗锁定") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("陀螺仪故障") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus   += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("限流异常保护") + "\r\n");

                    // Bitmap byte 10, which fills StringStatus[10].
                    value = res.Item3[i++];
                    // Bits 0x01, 0x02 and 0x04 appear only in StringStatus[10].
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("充电匹配状态使能") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("防打火状态使能") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("预充MOS开启") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("电池总压异常") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电源电压异常") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("放电MOS驱动异常") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("充电MOS驱动异常") + "、");
                    BmsData.Pack[pack_addr].StringStatus[10] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("电芯超低压保护") + "、");

                    // Byte 10 split: bit 0x80 goes to ProtectStatus.
                    BmsData.Pack[pack_addr].ProtectStatus    += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("电芯超低压保护") + "\r\n");

                    // Bits 0x08, 0x10, 0x20 and 0x40 of byte 10 go to FaultStatus.
                    BmsData.Pack[pack_addr].FaultStatus += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("电池总压异常") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("电源电压异常") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("放电MOS驱动异常") + "\r\n");
                    BmsData.Pack[pack_addr].FaultStatus += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("充电MOS驱动异常") + "\r\n");

                    // Bitmap byte 11, the last byte read. Its index must be inside the payload, or
                    // the exception leaves ret false even though bytes 0 to 10 were already
                    // applied.
                    value = res.Item3[i++];
                    // Bits 0x02 to 0x80 appear only in StringStatus[11].
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("温差大保护") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x02) == 0) ? "" : csv.Language.GetLanguage("继电器2闭合") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x04) == 0) ? "" : csv.Language.GetLanguage("继电器1闭合") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x08) == 0) ? "" : csv.Language.GetLanguage("脱扣器闭合") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x10) == 0) ? "" : csv.Language.GetLanguage("准备复位") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x20) == 0) ? "" : csv.Language.GetLanguage("满充请求") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x40) == 0) ? "" : csv.Language.GetLanguage("强充请求") + "、");
                    BmsData.Pack[pack_addr].StringStatus[11] += (((value & 0x80) == 0) ? "" : csv.Language.GetLanguage("DTU电源关闭") + "、");

                    // Byte 11 split: only bit 0x01 is copied, to ProtectStatus.
                    BmsData.Pack[pack_addr].ProtectStatus    += (((value & 0x01) == 0) ? "" : csv.Language.GetLanguage("温差大保护") + "\r\n");

                    // Reached only after all twelve bitmap bytes were read. Any payload bytes
                    // after the last one are ignored.
                    ret = true;
                }
            }
            catch { }
            // False covers three cases: a failed exchange, a non-zero status byte, and an
            // exception raised during the parse.
            return ret;
        }
    }
}
