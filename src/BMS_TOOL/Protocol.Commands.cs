/*
 * Exchanges framed commands with battery packs through SyvivioCmd.SendCommand and moves the
 * results into or out of the shared BmsData model. Every call treats a reply as good only when
 * Item1 is true and Item2 is zero; the payload in Item3 is then decoded by hand with a running
 * position. The firm-info setters first read the whole 80-byte block with 0x55, patch some fields
 * and write it back with a leading 0xAA. The lower-level setters and getters put a big-endian
 * start index and count in front of the data, and the other methods call them.
 */
using System;
using System.Linq;
using System.Text;

namespace BMS_TOOL
{
    partial class Protocol
    {
        //Return Analog Data
        //Return True : Complete
        //Return False : Error
        private static bool GetAnalogData_HD35_01(int pack_addr)
        {
            // Decodes one analog reply into BmsData.Pack[pack_addr]; the full capacity comes from
            // a second read of parameter 0x64. Both requests are sent before either is checked,
            // and decoding starts only when both succeed. A short payload throws inside the try
            // and the method returns false. Fields already written before that point keep their
            // new values.
            bool status = false;
            Tuple<bool, byte, byte[]> ret;

            ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 219, new byte[] { 0x55 }, 150, 300, 3);

            Tuple<bool, byte, byte[]> ret2 = SendCommandGetParam(pack_addr, 0x0064, 1, 200, 3);

            if (ret.Item1 && ret.Item2 == 0 && ret2.Item1 && ret2.Item2 == 0)
            {
                try
                {
                    int pos = 0;
                    // Each value is two bytes, high byte first, because C# evaluates the two pos++
                    // reads left to right. For example, 0x14 0x50 gives 5200, which is a PackVol
                    // of 52.00.
                    BmsData.Pack[pack_addr].PackVol = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 100.0;
                    // The Int16 cast makes current signed. For example, 0xFF 0x38 is 65336, which
                    // becomes -200 and so -2.00.
                    BmsData.Pack[pack_addr].PackCur = (Int16)((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 100.0;
                    BmsData.Pack[pack_addr].Soc = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;
                    BmsData.Pack[pack_addr].RCap = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 100.0;

                    BmsData.Pack[pack_addr].Cell.Num = ret.Item3[pos++];
                    // Walks the whole Vol array but reads bytes only for the first Num cells, so
                    // cells beyond Num are zeroed and consume no payload.
                    for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Vol.Length; i++)
                    {
                        BmsData.Pack[pack_addr].Cell.Vol[i] = i < BmsData.Pack[pack_addr].Cell.Num ? ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) : 0;
                    }

                    int temp_cnt = ret.Item3[pos++];
                    // Readings fill only the slots among the first five that are flagged Valid,
                    // and j counts how many were consumed. Once temp_cnt readings are placed the
                    // loop stops, and any later slots keep their previous values.
                    for (int i = 0, j = 0; i < 5; i++)
                    {
                        if (j >= temp_cnt)
                            break;

                        if (BmsData.Pack[pack_addr].Temp.Valid[i])
                        {
                            j++;
                            BmsData.Pack[pack_addr].Temp.Value[i] = (Int16)((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;
                        }
                        else
                        {
                            BmsData.Pack[pack_addr].Temp.Value[i] = 0;
                        }
                    }


                    // Seeds max and min from the first valid slot. If no slot is valid, MaxTemp
                    // and MinTemp keep their old values.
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
                                BmsData.Pack[pack_addr].Temp.MaxTemp = BmsData.Pack[pack_addr].Temp.Value[i];

                            if (BmsData.Pack[pack_addr].Temp.MinTemp > BmsData.Pack[pack_addr].Temp.Value[i])
                                BmsData.Pack[pack_addr].Temp.MinTemp = BmsData.Pack[pack_addr].Temp.Value[i];
                        }
                    }
                    // The next two readings go to slot 6 and then slot 5, in that order.
                    BmsData.Pack[pack_addr].Temp.Value[6] = (Int16)((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;
                    BmsData.Pack[pack_addr].Temp.Value[5] = (Int16)((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;
                    BmsData.Pack[pack_addr].Cycle = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]);

                    // Skips six payload bytes that are not decoded.
                    pos = pos + 6;

                    // The four bytes form two big-endian 16-bit words, with the first word in the
                    // low half. For example, 0x80 0x00 0x00 0x01 gives 0x00018000.
                    uint bal_status = (uint)(ret.Item3[pos++] << 8) + ret.Item3[pos++] + (uint)(ret.Item3[pos++] << 24) + ((uint)ret.Item3[pos++] << 16);
                    // IsBal[0..15] take bits 15 down to 0, so IsBal[0] is the top bit of the first
                    // word. With 0x00018000, IsBal[0] is set.
                    for (int i = 0; i < 16; i++)
                    {
                        UInt32 val = (UInt32)(bal_status & (0x8000 >> i));
                        BmsData.Pack[pack_addr].Cell.IsBal[i] = (val == 0) ? false : true;
                    }

                    // IsBal[16..31] take bits 31 down to 16. With 0x00018000, bit 16 sets
                    // IsBal[31].
                    for (int i = 0; i < 16; i++)
                    {
                        UInt32 val = bal_status & (0x80000000 >> i);
                        BmsData.Pack[pack_addr].Cell.IsBal[16 + i] = (val == 0) ? false : true;
                    }

                    BmsData.Pack[pack_addr].Soh = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;

                    BmsData.Pack[pack_addr].Soe = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;
                    BmsData.Pack[pack_addr].DsgLimitCur = ((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 100.0;

                    BmsData.Pack[pack_addr].Temp.Value[7] = (Int16)((ret.Item3[pos++] * 256) + ret.Item3[pos++]) / 10.0;

                    // Both extremes start from cell 0 and the indices are 1-based. Strict
                    // comparisons keep the earliest cell on ties. With Num at 0 the loop is
                    // skipped, so both extremes are Vol[0], both indices are 1 and DifVol is 0.
                    Int32 maxVol = BmsData.Pack[pack_addr].Cell.Vol[0];
                    Int32 minVol = BmsData.Pack[pack_addr].Cell.Vol[0];
                    Int32 maxVolIndex = 1, minVolIndex = 1;
                    for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Num; i++)
                    {
                        if (maxVol < BmsData.Pack[pack_addr].Cell.Vol[i])
                        {
                            maxVol = BmsData.Pack[pack_addr].Cell.Vol[i];
                            maxVolIndex = i + 1;
                        }
                        if (minVol > BmsData.Pack[pack_addr].Cell.Vol[i])
                        {
                            minVol = BmsData.Pack[pack_addr].Cell.Vol[i];
                            minVolIndex = i + 1;
                        }
                    }
                    BmsData.Pack[pack_addr].Cell.MaxVol = maxVol;
                    BmsData.Pack[pack_addr].Cell.MaxVolIndex = maxVolIndex;
                    BmsData.Pack[pack_addr].Cell.MinVol = minVol;
                    BmsData.Pack[pack_addr].Cell.MinVolIndex = minVolIndex;
                    BmsData.Pack[pack_addr].Cell.DifVol = maxVol - minVol;


                    // Uses bytes 1 and 2 of the parameter reply, big-endian, divided by 100, and
                    // skips byte 0.
                    BmsData.Pack[pack_addr].FullCap = ((ret2.Item3[1] * 256) + ret2.Item3[2]) / 100.0;

                    status = true;
                }
                catch (Exception)
                {

                }
            }
            return status;
        }

        public static bool GetBatFirmInfo(int pack_addr)
        {
            try
            {
                // Cleared first, so any failure leaves CompanyName empty.
                BmsData.CompanyName = "";
                int pos = 0;
                byte[] cmd_data = new byte[1];
                cmd_data[pos++] = 0x55;
                // Sends 0x55 under command 0xD6, the same read that the firm setters use before
                // they write.
                Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD6, cmd_data, 88, 200, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // The company name is the first 20 payload bytes as UTF-8. Spaces, NULs and
                    // CRLF pairs are then stripped, so a zero-padded field ends up as plain text.
                    BmsData.CompanyName = System.Text.Encoding.UTF8.GetString(ret.Item3.Skip(0).Take(20).ToArray());
                    BmsData.CompanyName = BmsData.CompanyName.Replace(" ","");
                    BmsData.CompanyName = BmsData.CompanyName.Replace("\0","");
                    BmsData.CompanyName = BmsData.CompanyName.Replace("\r\n", "");
                    return true;
                }
            } catch {
            }
            return false;
        }
        /// <summary>
        /// Replaces only the company-name field, bytes 0 to 19 of the 0xD6 block. The method reads
        /// the current block, patches it and writes it back so the other fields are kept.
        /// </summary>
        public static bool SetBatFirmName(int pack_addr, String BatFirm)
        {
            try
            {
                int pos = 0;
                byte[] cmd_data = new byte[1];
                cmd_data[pos++] = 0x55;
                Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD6, cmd_data, 88, 200, 3);
                // Pauses 200 ms between the read and the write-back.
                System.Threading.Thread.Sleep(200);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    // The write frame is 0xAA followed by the first 80 bytes that were read. Block
                    // offset k therefore sits at arr[1+k].
                    byte[] arr = new byte[81];
                    pos = 0;
                    arr[pos++] = 0xaa;
                    for (int i = 0; i < 80; i++) arr[pos++] = ret.Item3[i];
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(BatFirm);
                    // The name is cut to 20 UTF-8 bytes or padded with zeros. For example, "ABC"
                    // fills arr[1..3] and zeroes arr[4..20].
                    for (int i = 0; i< 20; i++)
                    {
                        if (i < bytes.Length)
                            arr[1+i] = bytes[i];
                        else
                            arr[1 + i] = 0;
                    }
                    ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD6, arr, 8, 500, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                        return true;
                    else
                        return false;
                }
                return false;
            } catch
            {
                return false;

            }
        }
        /// <summary>
        /// Patches three 20-byte fields of the 0xD6 block and leaves the company name as it was
        /// read. A null argument is treated as empty, which zero-fills its field.
        /// </summary>
        public static bool SetBatFirmInfo(int pack_addr, String TerminalClient, String Province, String City)
        {
            int pos =0;
            if (TerminalClient == null) TerminalClient = "";
            if (Province == null) Province = "";
            if (City == null) City = "";
            byte[] bytes_TerminalClient = System.Text.Encoding.UTF8.GetBytes(TerminalClient);
            byte[] bytes_Province = System.Text.Encoding.UTF8.GetBytes(Province);
            byte[] bytes_City = System.Text.Encoding.UTF8.GetBytes(City);
            try
            {
                byte[] cmd_data = new byte[1];
                cmd_data[pos++] = 0x55;
                Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD6, cmd_data, 88, 200, 3);
                System.Threading.Thread.Sleep(200);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    byte[] arr = new byte[81];
                    pos = 0;
                    arr[pos++] = 0xaa;
                    for (int i = 0; i < 80; i++) arr[pos++] = ret.Item3[i];
                    // Position 21 is block offset 20, directly after the company name. The fields
                    // fill arr[21..40], arr[41..60] and arr[61..80], so the last one ends at the
                    // final byte of the 81-byte frame.
                    pos = 21;
                    for(int i=0;i<20;i++)
                    {
                        if (i < bytes_TerminalClient.Length)
                            arr[pos++] = bytes_TerminalClient[i];
                        else
                            arr[pos++] = 0;
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        if (i < bytes_Province.Length)
                            arr[pos++] = bytes_Province[i];
                        else
                            arr[pos++] = 0;
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        if (i < bytes_City.Length)
                            arr[pos++] = bytes_City[i];
                        else
                            arr[pos++] = 0;
                    }
                    ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD6, arr, 8, 500, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch
            {
                return false;

            }

        }
        /// <summary>
        /// Sends 0xF0 under command 0xA4 with a 2500 ms delay, the longest used in this class.
        /// Returns true only for a good reply.
        /// </summary>
        public static bool FactorySetting(int pack_addr)
        {
            Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xA4, new byte[] { 0xF0 }, 8, 2500, 3);
            if (ret.Item1 && ret.Item2 == 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Two layouts exist. HD30_V1 and HD35_V1 read the whole serial through command 0xD2. Every
        /// other mode reads 0x20 bytes starting at 0x112 through 0xBD, the same command
        /// SendCommandGetByte uses. PackSN is cleared first, so a failure leaves it empty.
        /// </summary>
        public static bool GetDeviceID(EnumBmsMode productVer, int pack_addr)
        {
            try
            {
                BmsData.Pack[pack_addr].PackSN = "";
                if (productVer == EnumBmsMode.HD30_V1 || productVer == EnumBmsMode.HD35_V1)
                {
                    byte[] cmd_data = { 0x55 };
                    Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD2, cmd_data, 40, 200, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        // Decodes the whole payload with Encoding.Default, whose code page depends
                        // on the runtime, and then removes NUL padding.
                        BmsData.Pack[pack_addr].PackSN = System.Text.Encoding.Default.GetString(ret.Item3);
                        BmsData.Pack[pack_addr].PackSN = BmsData.Pack[pack_addr].PackSN.Replace("\0", "");
                        return true;
                    }
                    return false;
                }
                else
                {
                    int regAddr = 0x112;
                    int regNum = 0x20;
                    byte[] send_data = { (byte)(regAddr >> 8), (byte)(regAddr), (byte)(regNum >> 8), (byte)(regNum) };
                    Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xBD, send_data, 150, 300, 3);
                    if (ret.Item1 && ret.Item2 == 0)
                    {
                        // Skips payload byte 0 and takes the next 32 bytes as the serial.
                        BmsData.Pack[pack_addr].PackSN = System.Text.Encoding.Default.GetString(ret.Item3.Skip(1).Take(32).ToArray());
                        BmsData.Pack[pack_addr].PackSN = BmsData.Pack[pack_addr].PackSN.Replace("\0", "");
                        return true;
                    }
                    return false;
                }
            }
            catch
            {

                return false;
            }
        }
        /// <summary>
        /// Writes a fixed 32-byte ID field. Each char is narrowed to its low byte, longer IDs are
        /// cut at 32 and shorter ones are zero-padded.
        /// </summary>
        public static bool SetDeviceID(EnumBmsMode productVer, int pack_addr, string id)
        {

            if (productVer == EnumBmsMode.HD30_V1 || productVer == EnumBmsMode.HD35_V1)
            {
                byte[] cmd_data = new byte[33];
                cmd_data[0] = 0xaa;
                for (int i = 0; i < 32; i++)
                {
                    if (i < id.Length)
                        cmd_data[1 + i] = (byte)id[i];
                    else
                        cmd_data[1 + i] = 0x00;
                }
                Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xD2, cmd_data, 8, 200, 3);
                if (ret.Item1 && ret.Item2 == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                int regAddr = 0x112;
                int regNum = 0x20;
                int pos = 0;
                // The frame is a 5-byte header plus 32 data bytes, 37 in all. The header carries
                // the address 0x01 0x12, the count 0x00 0x20 and a byte count of 0x20, the same
                // layout SendCommandSetByte builds for 0xBC.
                byte[] send_data = new byte[regNum + 5];
                send_data[pos++] = (byte)(regAddr / 256);
                send_data[pos++] = (byte)(regAddr % 256);
                send_data[pos++] = (byte)(regNum / 256);
                send_data[pos++] = (byte)(regNum % 256);
                send_data[pos++] = (byte)(regNum);
                for (int i = 0; i < 32; i++)
                {
                    if (i < id.Length)
                        send_data[pos++] = (byte)id[i];
                    else
                        send_data[pos++] = 0x00;
                }
                Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0xBC, send_data, 150, 300, 3);
                if (ret.Item1 && ret.Item2 == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Writes parameters through command 0x90. The header holds the start index, the register
        /// count and the byte count, with registers two bytes wide. For example, a 4-byte arr gives
        /// a register count of 00 02 and a byte count of 04. An odd length rounds the register
        /// count down.
        /// </summary>
        public static Tuple<bool, byte, byte[]> SendCommandSetParam(int addr, int index, byte[] arr, int delay, int try_cnt)
        {
            byte[] ret_arr = new byte[0];
            Tuple<bool, byte, byte[]> ret = new Tuple<bool, byte, byte[]>(false, 0, ret_arr);

            byte[] cmd_arr = new byte[arr.Length + 5];
            int pos = 0;
            cmd_arr[pos++] = (byte)((index >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(index & 0xff);
            cmd_arr[pos++] = (byte)(((arr.Length/2) >> 8) & 0xff);
            cmd_arr[pos++] = (byte)((arr.Length/2) & 0xff);
            // Only the low 8 bits of the length fit in this byte.
            cmd_arr[pos++] = (byte)(arr.Length & 0xff);
            for (int i = 0; i < arr.Length; i++)
            {
                cmd_arr[pos++] = arr[i];
            }

            // The placeholder tuple built above is replaced by the actual reply.
            ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(addr, 0x90, cmd_arr, 12, delay, try_cnt);

            return ret;
        }

        /// <summary>
        /// Reads num parameters through command 0x83 with a 4-byte request of index and count. The
        /// fourth SendCommand argument grows by two per parameter. For example, num = 1 gives 11.
        /// </summary>
        public static Tuple<bool, byte, byte[]> SendCommandGetParam(int addr, int index, int num, int delay, int try_cnt)
        {

            byte[] ret_arr = new byte[0];
            Tuple<bool, byte, byte[]> ret = new Tuple<bool, byte, byte[]>(false, 0, ret_arr);

            byte[] cmd_arr = new byte[0x04];
            int pos = 0;
            cmd_arr[pos++] = (byte)((index >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(index & 0xff);
            cmd_arr[pos++] = (byte)((num >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(num & 0xff);

            ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(addr, 0x83, cmd_arr, ((num * 2) + 9), delay, try_cnt);

            return ret;
        }
        /// <summary>
        /// Same framing as SendCommandSetParam but under 0xBC. Here both the count and the
        /// byte-count field carry arr.Length, because the items are single bytes.
        /// </summary>
        public static Tuple<bool, byte, byte[]> SendCommandSetByte(int addr, int index, byte[] arr, int delay, int try_cnt)
        {
            byte[] ret_arr = new byte[0];
            Tuple<bool, byte, byte[]> ret = new Tuple<bool, byte, byte[]>(false, 0, ret_arr);

            byte[] cmd_arr = new byte[arr.Length + 5];
            int pos = 0;
            cmd_arr[pos++] = (byte)((index >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(index & 0xff);
            cmd_arr[pos++] = (byte)((arr.Length >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(arr.Length & 0xff);
            cmd_arr[pos++] = (byte)(arr.Length & 0xff);
            for (int i = 0; i < arr.Length; i++)
            {
                cmd_arr[pos++] = arr[i];
            }

            ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(addr, 0xBC, cmd_arr, 12, delay, try_cnt);

            return ret;
        }
        /// <summary>
        /// Byte-wide counterpart of SendCommandGetParam, using 0xBD. The fourth argument is num +
        /// 9, so 32 bytes give 41.
        /// </summary>
        public static Tuple<bool, byte, byte[]> SendCommandGetByte(int addr, int index, int num, int delay, int try_cnt)
        {
            byte[] ret_arr = new byte[0];
            Tuple<bool, byte, byte[]> ret = new Tuple<bool, byte, byte[]>(false, 0, ret_arr);
            byte[] cmd_arr = new byte[0x04];
            int pos = 0;
            cmd_arr[pos++] = (byte)((index >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(index & 0xff);
            cmd_arr[pos++] = (byte)((num >> 8) & 0xff);
            cmd_arr[pos++] = (byte)(num & 0xff);

            ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(addr, 0xBD, cmd_arr, (num + 9), delay, try_cnt);
            return ret;
        }
        /// <summary>
        /// Writes calibration registers through command 0x92. EnableWrite is called first and
        /// followed by a 100 ms pause before the frame is sent. Any exception returns false.
        /// </summary>
        public static bool SendCommandCalib(int pack_addr, int index, int[] regBuf)
        {
            try
            {
                EnableWrite(pack_addr);
                System.Threading.Thread.Sleep(100);
                // Each register takes two bytes, plus the 5-byte header of index, register count
                // and byte count.
                byte[] arr = new byte[regBuf.Length * 2 + 5];
                int pos = 0;
                arr[pos++] = (byte)(index / 256);
                arr[pos++] = (byte)(index % 256);
                arr[pos++] = (byte)(regBuf.Length / 256);
                arr[pos++] = (byte)(regBuf.Length % 256);
                arr[pos++] = (byte)(regBuf.Length * 2);
                // Splits each value into a high and a low byte. For example, 1000 becomes 3 and
                // 232.
                for (int i=0;i< regBuf.Length;i++)
                {
                    arr[pos++] = (byte)(regBuf[i] / 256);
                    arr[pos++] = (byte)(regBuf[i] % 256);
                }
                // The 800 ms delay here is longer than the one used by the plain parameter write.
                Tuple<bool, byte, byte[]> ret = WindowsFormsApplication1.SyvivioCmd.SendCommand(pack_addr, 0x92, arr, 12, 800, 3);
                if (ret.Item1 && ret.Item2 == 0)
                {
                    return true;

                }
            }
            catch { }
            return false;
        }

    }
}
