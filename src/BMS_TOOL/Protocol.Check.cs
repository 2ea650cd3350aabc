/*
 * Static check and formatting helpers on Protocol: time bytes to text, a CRC8 whose polynomial is
 * given as a digit string, CRC16-MODBUS by way of SyvivioCmd.Crc16, and a 16-bit byte sum.
 */
using System;

namespace BMS_TOOL
{
    partial class Protocol
    {
        /// <summary>
        /// 时间：年(减2000)、月、日、时、分、秒各一字节，转为"yyyy-MM-dd HH:mm:ss"；不足6字节时缺的按0
        /// </summary>
        public static string gettime(byte[] time)
        {
            // Copying into a 6-byte buffer pads short input with zeros and ignores extra bytes:
            // {24,5,1} gives "2024-05-01 00:00:00".
            byte[] t = new byte[6];
            Array.Copy(time, t, Math.Min(time.Length, 6));
            return (2000 + t[0]).ToString("#0000") + "-" + t[1].ToString("#00") + "-" + t[2].ToString("#00") + " " + t[3].ToString("#00") + ":" + t[4].ToString("#00") + ":" + t[5].ToString("#00");
        }

        /// <summary>
        /// CRC8：poly为生成多项式各项的指数，如"8540"为x8+x5+x4+1(0x31)；高位先算，初值0
        /// </summary>
        public static int ucCheckCrc8(string poly, byte[] data)
        {
            int gen = 0;
            foreach (char c in poly)
            {
                // Each character is read as one digit. Exponents of 8 and above are dropped
                // because the x8 term is the bit shifted out: "8540" gives bits 5, 4 and 0, which
                // is 0x31.
                int exp = c - '0';
                if (exp < 8)
                {
                    gen |= 1 << exp;
                }
            }
            int crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    // Masking with 0xFF keeps the register to one byte after each shift.
                    crc = (crc & 0x80) != 0 ? ((crc << 1) ^ gen) & 0xFF : (crc << 1) & 0xFF;
                }
            }
            return crc;
        }

        /// <summary>
        /// CRC16-MODBUS
        /// </summary>
        public static int crc16(byte[] data)
        {
            return WindowsFormsApplication1.SyvivioCmd.Crc16(data, 0, data.Length);
        }

        /// <summary>
        /// 16位累加和
        /// </summary>
        public static int CheckSum(byte[] data)
        {
            int sum = 0;
            foreach (byte b in data)
            {
                sum += b;
            }
            // Only the low 16 bits are kept: 300 bytes of 0xFF sum to 76500, which returns 10964.
            return sum & 0xFFFF;
        }
    }
}
