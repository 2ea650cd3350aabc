/*
 * Sends BMS commands over SerialHelper in two framings: binary A5/5A frames checked with
 * CRC16-MODBUS, and ASCII YD/T 1363 frames checked with LCHKSUM and CHKSUM. Each sender builds its
 * frame once, then resends it up to a set number of tries. Each reply buffer is scanned for the
 * first frame whose address, command and checks match. Failing every try gives (false, 0xFF,
 * empty). Crc16 is also what Protocol.crc16 calls.
 */
using System;
using System.Linq;
using System.Text;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// BMS通讯命令：组帧、通过SerialHelper发送、查找并校验回复帧。
    /// 返回值：Item1 收到有效回复（状态非0也算），Item2 状态字节（0为成功），Item3 回复的数据内容。
    ///
    /// 二进制帧（回复比数据内容多8字节）：
    ///   发送：A5 | 地址 | 命令 | 长度H 长度L | 数据 | CRC_L CRC_H      CRC16-MODBUS，从地址到数据
    ///   回复：5A | 地址 | 命令 | 状态 | 长度H 长度L | 数据 | CRC_L CRC_H  CRC16-MODBUS，从地址到数据
    /// YD/T 1363帧（ASCII）：
    ///   ~ | VER | ADR | CID1 | CID2(回复为RTN) | LENGTH | INFO | CHKSUM | CR
    /// </summary>
    public class SyvivioCmd
    {
        const byte SEND_SOI = 0xA5;
        const byte REV_SOI = 0x5A;
        const byte YD_SOI = 0x7E;   //'~'
        const byte YD_EOI = 0x0D;   //CR

        /// <summary>
        /// rev_len and delay go unchanged to SerialHelper on every try. A try_cnt of 0 returns
        /// failure without sending anything.
        /// </summary>
        public static Tuple<bool, byte, byte[]> SendCommand(int addr, int cmd, byte[] data, int rev_len, int delay, int try_cnt = 3)
        {
            // The 7 extra bytes are SOI, address, command, two length bytes and two CRC bytes.
            byte[] send = new byte[data.Length + 7];
            send[0] = SEND_SOI;
            send[1] = (byte)addr;
            send[2] = (byte)cmd;
            // Length is sent high byte first, while the CRC is written low byte first.
            send[3] = (byte)(data.Length >> 8);
            send[4] = (byte)data.Length;
            Array.Copy(data, 0, send, 5, data.Length);
            // CRC covers address through data: with 3 data bytes the frame is 10 bytes and the CRC
            // runs over bytes 1 to 7.
            int crc = Crc16(send, 1, data.Length + 4);
            send[data.Length + 5] = (byte)crc;
            send[data.Length + 6] = (byte)(crc >> 8);

            for (int i = 0; i < try_cnt; i++)
            {
                byte[] rev = SerialHelper.SendMessageNow("CMD_" + cmd.ToString("X2"), send, rev_len, delay);
                Tuple<bool, byte, byte[]> result = FindReply(rev, addr, cmd);
                if (result.Item1)
                {
                    return result;
                }
            }
            return new Tuple<bool, byte, byte[]>(false, 0xFF, new byte[0]);
        }

        /// <summary>
        /// 在收到的字节中查找地址、命令、长度与CRC都正确的回复帧，忽略前面的杂散数据
        /// </summary>
        private static Tuple<bool, byte, byte[]> FindReply(byte[] rev, int addr, int cmd)
        {
            // 8 bytes is the smallest reply, one with empty data, so the scan stops once fewer
            // remain.
            for (int i = 0; i + 8 <= rev.Length; i++)
            {
                if (rev[i] != REV_SOI || rev[i + 1] != (byte)addr || rev[i + 2] != (byte)cmd)
                {
                    continue;
                }
                int len = (rev[i + 4] << 8) + rev[i + 5];
                // A frame whose stated length runs past the buffer is skipped, and scanning goes
                // on in case a later SOI starts a whole frame.
                if (i + 8 + len > rev.Length)
                {
                    continue;
                }
                // CRC spans address, command, status, both length bytes and the data, which is
                // len+5 bytes.
                int crc = Crc16(rev, i + 1, len + 5);
                if (rev[i + 6 + len] == (byte)crc && rev[i + 7 + len] == (byte)(crc >> 8))
                {
                    // A frame that passes its checks is returned as valid even when its status
                    // byte is not 0.
                    return new Tuple<bool, byte, byte[]>(true, rev[i + 3], rev.Skip(i + 6).Take(len).ToArray());
                }
            }
            return new Tuple<bool, byte, byte[]>(false, 0xFF, new byte[0]);
        }

        /// <summary>
        /// CRC-16/MODBUS：初值0xFFFF，多项式0xA001（反序）
        /// </summary>
        public static int Crc16(byte[] data, int offset, int count)
        {
            // The algorithm is reflected and shifts right each bit, so 0xA001 is the bit-reversed
            // form of the polynomial.
            int crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }

        /// <summary>
        /// YD/T 1363协议命令，n为回复的最大字符数
        /// </summary>
        public static Tuple<bool, byte, byte[]> SendCmdYD1363(int addr, int ver, int cid1, int cid2, byte[] info, int n)
        {
            // Every header field is two hex characters. LENID counts hex characters of INFO, so 3
            // info bytes give LENID 6.
            string body = ver.ToString("X2") + addr.ToString("X2") + cid1.ToString("X2") + cid2.ToString("X2")
                + LengthField(info.Length * 2) + string.Concat(info.Select(b => b.ToString("X2")));
            byte[] send = Encoding.ASCII.GetBytes("~" + body + CheckSumField(body) + "\r");
            // Enough time for n characters on the wire at the current baud rate (10 bits a
            // character), plus the board's own answer time.
            int delay = 300 + n * 10000 / Math.Max(SerialHelper.GetBaudRate(), 1);

            for (int i = 0; i < 3; i++)
            {
                // The reply is read up to n characters, with the delay worked out above.
                byte[] rev = SerialHelper.SendMessageNow("YD_" + cid2.ToString("X2"), send, n, delay);
                Tuple<bool, byte, byte[]> result = FindReplyYD1363(rev, ver, addr, cid1);
                if (result.Item1)
                {
                    return result;
                }
            }
            return new Tuple<bool, byte, byte[]>(false, 0xFF, new byte[0]);
        }

        private static Tuple<bool, byte, byte[]> FindReplyYD1363(byte[] rev, int ver, int addr, int cid1)
        {
            // Replies are handled as ASCII text because the whole YD/T frame is hex characters.
            string text = Encoding.ASCII.GetString(rev);
            string head = "~" + ver.ToString("X2") + addr.ToString("X2") + cid1.ToString("X2");
            // Each occurrence of the expected header is tried in turn, so stray bytes or a bad
            // frame ahead do not hide a good one.
            for (int i = text.IndexOf(head); i >= 0; i = text.IndexOf(head, i + 1))
            {
                try
                {
                    // Offsets from '~': RTN at 7, LENGTH at 9 to 12, INFO from 13, CHKSUM at
                    // 13+info_len, CR at 17+info_len.
                    int len = Convert.ToInt32(text.Substring(i + 9, 4), 16);
                    int info_len = len & 0x0FFF;
                    string body = text.Substring(i + 1, 12 + info_len);
                    // The LENGTH field is rebuilt from its low 12 bits, so a wrong LCHKSUM nibble
                    // fails the match.
                    if (LengthField(info_len) != text.Substring(i + 9, 4) ||
                        CheckSumField(body) != text.Substring(i + 13 + info_len, 4) ||
                        text[i + 17 + info_len] != (char)YD_EOI)
                    {
                        continue;
                    }
                    byte rtn = Convert.ToByte(text.Substring(i + 7, 2), 16);
                    byte[] data = new byte[info_len / 2];
                    for (int j = 0; j < data.Length; j++)
                    {
                        data[j] = Convert.ToByte(text.Substring(i + 13 + j * 2, 2), 16);
                    }
                    return new Tuple<bool, byte, byte[]>(true, rtn, data);
                }
                catch
                {
                    // A cut-off or malformed frame: look for the next one.
                }
            }
            return new Tuple<bool, byte, byte[]>(false, 0xFF, new byte[0]);
        }

        /// <summary>
        /// LENGTH：LCHKSUM(4位) + LENID(12位)
        /// </summary>
        private static string LengthField(int lenid)
        {
            // LCHKSUM makes the sum of the three LENID nibbles plus itself 0 modulo 16. For LENID
            // 6 the sum is 6, so LCHKSUM is 0xA and the field is "A006".
            int sum = (lenid & 0x0F) + ((lenid >> 4) & 0x0F) + ((lenid >> 8) & 0x0F);
            int lchksum = (~sum + 1) & 0x0F;
            return ((lchksum << 12) | (lenid & 0x0FFF)).ToString("X4");
        }

        /// <summary>
        /// CHKSUM：除SOI、EOI外所有字符的ASCII码之和取反加一
        /// </summary>
        private static string CheckSumField(string body)
        {
            int sum = 0;
            foreach (char c in body)
            {
                sum += c;
            }
            // Two's complement of the character sum, kept to 16 bits: a body of "A" sums to 65 and
            // gives "FFBF".
            return ((~sum + 1) & 0xFFFF).ToString("X4");
        }
    }
}
