/*
 * Decodes one pack's analog telemetry into the shared BmsData.Pack entry for the given address.
 * GetAnalogData_CN20_01 issues command 219 and a parameter read for 100, and continues only if
 * both replies succeed with a zero status. It then walks the first reply with a single running
 * index in a fixed field order: pack values, cell voltages, temperatures, cycle count, balance
 * bits and SOH. Finally it derives the cell extremes and takes full capacity from the second
 * reply.
 */
using System;
using System.IO.Ports;
using WindowsFormsApplication1;

namespace BMS_TOOL
{
    partial class Protocol 
    {


        private static bool GetAnalogData_CN20_01(int pack_addr)
        {
            bool RetOK = false;

            var Rep = SyvivioCmd.SendCommand(pack_addr, 219, new byte[] {0x55 }, 150, 300);//获取模拟量信息
            var Rep1 = SendCommandGetParam(pack_addr, 100, 1,200, 3);
            // If either reply fails or reports a nonzero status, the pack entry is left untouched
            // and false is returned.
            if (Rep.Item1 && Rep.Item2 == 0 && Rep1.Item1 && Rep1.Item2 == 0)
            {
                // A reply shorter than this layout throws when indexed; the empty catch swallows
                // it, so fields written before that point keep their new values and false is
                // returned.
                try
                {
                    var index = 0;
                    // Each field is a big-endian 16-bit word, since the left index++ runs first
                    // and reads the high byte; 0x14, 0xB4 gives 5300, which becomes 53.00.
                    BmsData.Pack[pack_addr].PackVol = (Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 100.0;
                    // The cast to short makes current signed; 0xFF, 0x38 gives -200, which becomes
                    // -2.00.
                    BmsData.Pack[pack_addr].PackCur = (short)(Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 100.0;
                    BmsData.Pack[pack_addr].Soc = (Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 10.0;
                    BmsData.Pack[pack_addr].RCap = (Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 100.0;
                    BmsData.Pack[pack_addr].Cell.Num = Rep.Item3[index++];

                    for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Vol.Length; i++)
                    {
                        // Only the first Num slots take two bytes each and the rest are zeroed, so
                        // the reply carries exactly Num voltages.
                        BmsData.Pack[pack_addr].Cell.Vol[i] = (i < BmsData.Pack[pack_addr].Cell.Num) ? Rep.Item3[index++] * 256 + Rep.Item3[index++] : 0;
                    }

                    var TempNum = Rep.Item3[index++];
                    int OkTemps = 0;


                    // Only slots flagged Valid consume bytes, and reading stops once TempNum
                    // values are taken; skipped slots are set to 0.
                    for (int i = 0; i < 5; i++)
                    {
                        if (OkTemps >= TempNum)
                            break;

                        if (BmsData.Pack[pack_addr].Temp.Valid[i])
                        {
                            OkTemps++;
                            BmsData.Pack[pack_addr].Temp.Value[i] = (short)(Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 10.0;
                        }
                        else
                        {
                            BmsData.Pack[pack_addr].Temp.Value[i] = 0;
                        }
                    }

                    // Max and min are seeded from the first valid slot; with no valid slot they
                    // keep their earlier values.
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
                    // These two readings land in reverse slot order, 6 first and then 5.
                    BmsData.Pack[pack_addr].Temp.Value[6] = (short)(Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 10.0;
                    BmsData.Pack[pack_addr].Temp.Value[5] = (short)(Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 10.0;




                    BmsData.Pack[pack_addr].Cycle = Rep.Item3[index++] * 256 + Rep.Item3[index++];
                    // Six bytes after the cycle count are skipped unread.
                    index += 6;

                    // The first byte pair forms bits 15..8 and 7..0, and the second pair forms
                    // bits 31..24 and 23..16.
                    uint BalanceState = (uint)(Rep.Item3[index++] << 8) + Rep.Item3[index++] + ((uint)Rep.Item3[index++] << 24) + ((uint)Rep.Item3[index++] << 16);
                    // Cell i uses bit 15 - i, so bit 15 flags cell 1 and bit 0 flags cell 16.
                    for (int i = 0; i < 16; i++)
                        BmsData.Pack[pack_addr].Cell.IsBal[i] = (BalanceState & (0x8000 >> i)) != 0;

                    // Cells 17 to 32 use bits 31 down to 16 in the same way.
                    for (int i = 0; i < 16; i++)
                        BmsData.Pack[pack_addr].Cell.IsBal[16 + i] = ((BalanceState) & (0x80000000 >> i)) != 0;
                    
                    BmsData.Pack[pack_addr].Soh = (Rep.Item3[index++] * 256 + Rep.Item3[index++]) / 10.0;

                    // Indexes are 1-based; with Num at 0 the loop is skipped and both extremes
                    // stay at Vol[0], which is 0.
                    var MaxCellVol = BmsData.Pack[pack_addr].Cell.Vol[0];
                    var MinCellVol = BmsData.Pack[pack_addr].Cell.Vol[0];
                    var MaxIndex = 1;
                    var MinIndex = 1;

                    for (int i = 0; i < BmsData.Pack[pack_addr].Cell.Num; i++)
                    {
                        if (MaxCellVol < BmsData.Pack[pack_addr].Cell.Vol[i])
                        {
                            MaxCellVol = BmsData.Pack[pack_addr].Cell.Vol[i];
                            MaxIndex = i + 1;
                        }

                        if (MinCellVol > BmsData.Pack[pack_addr].Cell.Vol[i])
                        {
                            MinCellVol = BmsData.Pack[pack_addr].Cell.Vol[i];
                            MinIndex = i + 1;
                        }
                    }
                    BmsData.Pack[pack_addr].Cell.MaxVol = MaxCellVol;
                    BmsData.Pack[pack_addr].Cell.MaxVolIndex = MaxIndex;
                    BmsData.Pack[pack_addr].Cell.MinVol = MinCellVol;
                    BmsData.Pack[pack_addr].Cell.MinVolIndex = MinIndex;
                    BmsData.Pack[pack_addr].Cell.DifVol = MaxCellVol - MinCellVol;


                    // Full capacity is read from bytes 1 and 2 of the parameter reply, and byte 0
                    // is not used.
                    BmsData.Pack[pack_addr].FullCap = (Rep1.Item3[1] * 256 + Rep1.Item3[2]) / 100.0;

                    RetOK = true;


                }
                catch (Exception ex)
                {

                }

            }
            return RetOK;
        }
        

    }
}
