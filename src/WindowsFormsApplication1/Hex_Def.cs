/*
 * Turns an Intel HEX file into a flat image cut into fixed-size blocks. LoadFile checks each
 * record and gathers data bytes into an address-keyed dictionary, then builds the padded image and
 * the derived fields. GetBlock hands out one block at a time from that image. The fields are only
 * replaced after the whole file has parsed, so a failed load leaves the previous file's values in
 * place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// 升级文件（Intel HEX）
    /// 记录：00 数据，01 文件结束，02 扩展段地址（×16），04 扩展线性地址（×65536），03/05 起始地址不用；每条记录校验和错误则文件无效
    /// 镜像：从最低地址所在的128字节块开始，到最高地址所在的块结束；中间的空隙和最后一块不足的部分填0xFF（Flash擦除值）
    /// BlockNum：镜像的块数（每块128字节），GetBlock(i)返回第i块，固定128字节
    /// CheckSum：全部块（含填充）字节的16位累加和，握手时发送
    /// McuType：起始地址在0x08000000（ST单片机Flash起始地址）及以上为"ST"，否则为"PIC"
    /// ConditionCode：文件名（不含扩展名）的ASCII码，最多128字节
    /// </summary>
    class Hex_Def
    {
        public const int BLOCK_SIZE = 128;
        const byte PAD = 0xFF;

        private byte[] Image = new byte[0];
        public int BlockNum = 0;
        public int CheckSum = 0;
        public string McuType = "PIC";
        public byte[] ConditionCode = new byte[0];

        /// <summary>
        /// 读取升级文件，文件不存在或格式错误返回false
        /// </summary>
        public bool LoadFile(string file_name)
        {
            try
            {
                Dictionary<long, byte> data = new Dictionary<long, byte>();
                long base_addr = 0;
                foreach (string text in File.ReadAllLines(file_name))
                {
                    string line = text.Trim();
                    if (line == "")
                    {
                        continue;
                    }
                    // A record is ':' followed by whole bytes written as two hex digits each, so a
                    // valid line always has an odd length.
                    if (line[0] != ':' || line.Length % 2 == 0)
                    {
                        return false;
                    }
                    byte[] rec = new byte[(line.Length - 1) / 2];
                    for (int i = 0; i < rec.Length; i++)
                    {
                        // A non-hex digit makes Convert.ToByte throw, which the catch below turns
                        // into false.
                        rec[i] = Convert.ToByte(line.Substring(1 + i * 2, 2), 16);
                    }
                    //长度 地址H 地址L 类型 数据 校验
                    if (rec.Length < 5 || rec.Length != rec[0] + 5 || rec.Sum(b => b) % 256 != 0)
                    {
                        return false;
                    }
                    // Records reaching here have a length byte equal to the record size minus 5,
                    // and all their bytes, checksum included, sum to 0 modulo 256.
                    int type = rec[3];
                    if (type == 0x00)
                    {
                        // Absolute address is the current base plus the 16-bit offset: base
                        // 0x08000000 with offset 0x1000 gives 0x08001000.
                        long addr = base_addr + (rec[1] << 8) + rec[2];
                        for (int i = 0; i < rec[0]; i++)
                        {
                            // A byte given twice keeps the value from the later record.
                            data[addr + i] = rec[4 + i];
                        }
                    }
                    else if (type == 0x01)
                    {
                        // Records after the end-of-file record are not read. Types not handled
                        // here fall through and are skipped.
                        break;
                    }
                    else if (type == 0x02)
                    {
                        // Segment base is the value times 16: 0x1000 gives 0x10000.
                        base_addr = ((rec[4] << 8) + rec[5]) << 4;
                    }
                    else if (type == 0x04)
                    {
                        base_addr = (long)((rec[4] << 8) + rec[5]) << 16;
                    }
                }
                // A file with no data records is rejected, as there would be no image to build.
                if (data.Count == 0)
                {
                    return false;
                }

                // Start is rounded down to a block boundary. For lowest 0x08000010 and highest
                // 0x080001FF, start is 0x08000000 and 511/128+1 gives 4 blocks of 512 bytes.
                long start = data.Keys.Min() / BLOCK_SIZE * BLOCK_SIZE;
                int block_num = (int)((data.Keys.Max() - start) / BLOCK_SIZE + 1);
                byte[] image = Enumerable.Repeat(PAD, block_num * BLOCK_SIZE).ToArray();
                foreach (var item in data)
                {
                    image[item.Key - start] = item.Value;
                }

                // UInt16 addition wraps, so the sum is kept modulo 65536.
                UInt16 sum = 0;
                for (int i = 0; i < image.Length; i++)
                {
                    sum += image[i];
                }
                Image = image;
                BlockNum = block_num;
                CheckSum = sum;
                McuType = start >= 0x08000000 ? "ST" : "PIC";
                // ConditionCode is cut to at most one block of 128 bytes.
                ConditionCode = Encoding.ASCII.GetBytes(Path.GetFileNameWithoutExtension(file_name)).Take(BLOCK_SIZE).ToArray();
                return true;
            }
            catch
            {
                // Any exception, such as a missing file or a bad hex digit, reports the file as
                // invalid.
                return false;
            }
        }

        /// <summary>
        /// 第block_index块（从0开始），128字节
        /// </summary>
        public byte[] GetBlock(int block_index)
        {
            // Valid indexes are 0 to BlockNum-1; an index beyond the image makes Array.Copy throw.
            byte[] block = new byte[BLOCK_SIZE];
            Array.Copy(Image, block_index * BLOCK_SIZE, block, 0, BLOCK_SIZE);
            return block;
        }
    }
}
