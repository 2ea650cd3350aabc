/*
 * Builds firmware-upgrade frames from the image held in HexHandle and sends them through
 * SyvivioCmd, with Protocol used only to find the pack address and set the baud rate. The DTU flow
 * runs handshake, then numbered checksummed blocks, then a finish call. The pack flow runs
 * JumpToBoot, Handshake, SendBlockInfo/SendBlockData and then JumpToAPP or SendUpgradeOK. Only
 * JumpToBoot sets the shared mcu_type, so later pack calls before it send 0 and take the PIC path.
 * A send counts as successful when the reply tuple's first item is true and its second is zero.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BMS_TOOL;


namespace WindowsFormsApplication1
{
    class BootProtocol_Def
    {
        public string Pre_SoftVersion = "";

        /// <summary>
        /// Set only by MatchAddr; stays 0 until a probe succeeds.
        /// </summary>
        public int Address
        {
            get;
            private set;
        }

        /// <summary>
        /// Supplies the condition code, checksum, MCU type string and fixed-size blocks that every
        /// frame below is built from.
        /// </summary>
        public Hex_Def HexHandle = new Hex_Def();

        #region __________________DTU__________________

        /// <summary>
        /// Frame is 0xAA followed by the condition code in a 129-byte buffer, so the code must be
        /// at most 128 bytes; unused tail bytes stay zero.
        /// </summary>
        public bool DtuHandshake(int pack_addr, int try_cnt)
        {
            byte[] condition_code = HexHandle.ConditionCode;
            byte[] data = new byte[1 + 128];
            data[0] = 0xAA;
            for (int i = 0; i < condition_code.Length; i++)
            {
                data[1 + i] = condition_code[i];
            }
            var tup = SyvivioCmd.SendCommand(pack_addr, 0x26, data, 10, 2000, try_cnt);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Layout is 0xAA, a big-endian block number, BLOCK_SIZE data bytes and a big-endian
        /// checksum; the number is block_index + 1, so index 0 goes out as 0x0001.
        /// </summary>
        public bool DtuSendBlockData(int pack_addr, int block_index, int try_cnt)
        {
            byte[] data = new byte[1 + 2 + Hex_Def.BLOCK_SIZE + 2];
            int idx = 0;
            data[idx++] = 0xAA;
            data[idx++] = (byte)((block_index + 1) >> 8);
            data[idx++] = (byte)(block_index + 1);
            var this_block = HexHandle.GetBlock(block_index);
            for (int i = 0; i < Hex_Def.BLOCK_SIZE; i++)
            {
                data[idx++] = this_block[i];
            }
            // The UInt16 sum wraps modulo 65536; negating it makes data plus checksum total zero,
            // e.g. a byte sum of 0x0123 gives 0xFEDD.
            UInt16 sum = 0;
            for (int i = 0; i < Hex_Def.BLOCK_SIZE; i++)
            {
                sum += this_block[i];
            }
            sum = (UInt16)(~sum + 1);
            data[idx++] = (byte)(sum >> 8);
            data[idx++] = (byte)(sum);
            var tup = SyvivioCmd.SendCommand(pack_addr, 0x27, data, 9, 100, try_cnt);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                return true;
            }
            return false;
        }

        public bool DtuSendFinish(int pack_addr, int try_cnt)
        {
            var tup = SyvivioCmd.SendCommand(pack_addr, 0x28, new byte[] { 0x55 }, 9, 300, try_cnt);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                // Beyond transport success, the first payload byte must be 1 for the finish to
                // count as accepted.
                if (tup.Item3[0] == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            return false;
        }




        #endregion



        #region __________________电池包__________________



        /// <summary>
        /// Probes addresses 0 through 16 inclusive (17 tries) with command 0xB4 and keeps the first
        /// that answers with status zero; on failure Address is left unchanged.
        /// </summary>
        public bool MatchAddr()
        {
            for (int i = 0; i <= 0x10; i++)
            {
                var _tup = Protocol.SendCommandGetParam(i, 0xB4, 2, 120, 2);
                if (_tup.Item1 && (_tup.Item2 == 0))
                {
                    Address = i;
                    return true;
                }
                Thread.Sleep(30);
            }
            return false;
        }

        /// <summary>
        /// Only 9600 and 19200 map to codes; any other rate writes two zero bytes to 0x13E.
        /// </summary>
        public bool SetBaudRate(int pack_addr, int rate)
        {
            byte[] data = new byte[2];
            if (rate == 9600)
            {
                data[0] = 0x04;
                data[1] = 0x04;
            }
            else if (rate == 19200)
            {
                data[0] = 0x05;
                data[1] = 0x05;
            }
            var tup = Protocol.SendCommandSetByte(pack_addr, 0x13E, data, 800, 3);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                return true;
            }
            return false;
        }

        byte mcu_type = 0;

        public void JumpToBoot(int pack_addr)
        {
            // "PIC" gives 0; any other string, null included, gives 3 (ST per Handshake's
            // comment).
            mcu_type = HexHandle.McuType == "PIC" ? (byte)0 : (byte)3;
            byte[] data = new byte[] { 0x00, 0xAA, 0x55, 0xA5, 0x5A, 0xF0, 0x0F };
            data[0] = HexHandle.McuType == "PIC" ? (byte)0 : (byte)3;
            // Sent three times with one try each and replies ignored, so the method cannot report
            // failure.
            SyvivioCmd.SendCommand(pack_addr, 0x09, data, 8, 300, 1);
            SyvivioCmd.SendCommand(pack_addr, 0x09, data, 8, 300, 1);
            SyvivioCmd.SendCommand(pack_addr, 0x09, data, 8, 300, 1);
        }

        public bool Handshake(int pack_addr)
        {
            // Only the low 16 bits of the checksum are sent, big-endian, after the MCU type byte.
            int val = HexHandle.CheckSum;
            byte[] data = new byte[3];
            data[0] = mcu_type; //0 PIC, 3 ST
            data[1] = (byte)(val >> 8);
            data[2] = (byte)val;
            var tup = SyvivioCmd.SendCommand(pack_addr, 0x11, data, 8, 500, 3);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the block number offset by 32 and the block checksum, e.g. index 5 becomes 37,
        /// bytes 0x00 0x25. The sum covers the whole returned block, and the first byte is 0
        /// whatever mcu_type is.
        /// </summary>
        public bool SendBlockInfo(int pack_addr, int block_index)
        {
            var inf = HexHandle.GetBlock(block_index);
            UInt16 sum = 0;
            for (int i = 0; i < inf.Length; i++)
            {
                sum += inf[i];
            }
            sum = (UInt16)(~sum + 1);
            byte[] data = new byte[5];
            data[0] = 0;
            data[1] = (byte)((block_index + 32) / 256);
            data[2] = (byte)((block_index + 32) % 256);
            data[3] = (byte)(sum / 256);
            data[4] = (byte)(sum % 256);
            var tup = SyvivioCmd.SendCommand(pack_addr, 0x12, data, 8, 200, 3);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                return true;
            }
            return false;
        }

        public bool SendBlockData(int pack_addr, int block_index)
        {
            // PIC path: a zero parameter byte and the raw block under command 0x13, with no block
            // number or checksum.
            if (mcu_type == 0)
            {
                byte[] data = new byte[1 + Hex_Def.BLOCK_SIZE];
                int idx = 0;
                data[idx++] = 0; //param
                var this_block = HexHandle.GetBlock(block_index);
                for (int i = 0; i < Hex_Def.BLOCK_SIZE; i++)
                {
                    data[idx++] = this_block[i];
                }
                var tup = SyvivioCmd.SendCommand(pack_addr, 0x13, data, 8, 300, 3);
                if (tup.Item1 && (tup.Item2 == 0))
                {
                    return true;
                }
            }
            else
            {
                // ST path: 0x03, the unoffset block index, the data and a negated 16-bit sum, sent
                // under command 0x12, the same command SendBlockInfo uses.
                byte[] data = new byte[1 + 2 + Hex_Def.BLOCK_SIZE + 2];
                int idx = 0;
                data[idx++] = 0x03;
                data[idx++] = (byte)(block_index >> 8);
                data[idx++] = (byte)(block_index);
                var this_block = HexHandle.GetBlock(block_index);
                for (int i = 0; i < Hex_Def.BLOCK_SIZE; i++)
                {
                    data[idx++] = this_block[i];
                }
                UInt16 sum = 0;
                for (int i = 0; i < Hex_Def.BLOCK_SIZE; i++)
                {
                    sum += this_block[i];
                }
                sum = (UInt16)(~sum + 1);
                data[idx++] = (byte)(sum >> 8);
                data[idx++] = (byte)(sum);
                var tup = SyvivioCmd.SendCommand(pack_addr, 0x12, data, 8, 300, 3);
                if (tup.Item1 && (tup.Item2 == 0))
                {
                    return true;
                }
            }
            return false;
        }

        public void JumpToAPP(int pack_addr)
        {
            // Uses a different byte sequence from JumpToBoot; the first byte is replaced by
            // mcu_type.
            byte[] data = new byte[] { 0x00, 0x55, 0xAA, 0x5A, 0xA5, 0x0F, 0xF0 };
            data[0] = mcu_type;
            // Three unchecked sends with one try each, as in JumpToBoot.
            SyvivioCmd.SendCommand(pack_addr, 0x10, data, 100, 300, 1);
            SyvivioCmd.SendCommand(pack_addr, 0x10, data, 100, 300, 1);
            SyvivioCmd.SendCommand(pack_addr, 0x10, data, 100, 300, 1);
        }
        /// <summary>
        /// Reuses JumpToBoot's byte sequence but under command 0x13, again three unchecked sends.
        /// </summary>
        public void SendUpgradeOK(int pack_addr)
        {
            byte[] data = new byte[] { 0x00, 0xAA, 0x55, 0xA5, 0x5A, 0xF0, 0x0F };
            data[0] = mcu_type;
            SyvivioCmd.SendCommand(pack_addr, 0x13, data, 100, 300, 1);
            SyvivioCmd.SendCommand(pack_addr, 0x13, data, 100, 300, 1);
            SyvivioCmd.SendCommand(pack_addr, 0x13, data, 100, 300, 1);
        }


        /// <summary>
        /// Sends command 0x81 with an empty payload and reports only the status of the reply.
        /// </summary>
        public bool ST_UpgradeParam(int pack_addr)
        {
            var tup = SyvivioCmd.SendCommand(pack_addr, 0x81, new byte[] { }, 8, 500, 3);
            if (tup.Item1 && (tup.Item2 == 0))
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
