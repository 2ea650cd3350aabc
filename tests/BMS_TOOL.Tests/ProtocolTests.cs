using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using WindowsFormsApplication1;
using Xunit;

namespace BMS_TOOL.Tests
{
    /// <summary>
    /// Protocol and SyvivioCmd against the stand-in board over the pseudo-terminal: each value the
    /// program decodes is compared with the board's own state, and each write is looked up there.
    /// </summary>
    public class ProtocolTests
    {
        /// <summary>
        /// Pack 1 is the address Open sets as PackAddr, and the one every Protocol call in these
        /// tests addresses.
        /// </summary>
        private static BmsData.PackType P => BmsData.Pack[1];

        /// <summary>
        /// The board with the program's port open on it, but CommTool.IsOpen left false so that the
        /// screens' workers (if the main window runs in this process) stay off the line.
        /// </summary>
        internal static Board Open(string args = "")
        {
            // BmsData is static, so it is reset before each board opens and one test's decoded
            // values cannot satisfy another's asserts.
            BmsData.Init();
            BmsData.PackAddr = 1;
            Board board = Board.Open(args);
            CommTool.IsOpen = false;
            return board;
        }

        private static void Set(Board board, params object[] keysAndValues)
        {
            // Arguments alternate key and value, so the array must have even length; an odd count
            // would throw when keysAndValues[i + 1] is read.
            for (int i = 0; i < keysAndValues.Length; i += 2)
                board.Set((string)keysAndValues[i], keysAndValues[i + 1]);
        }

        private static object[] Get(Board board, params string[] keys) => keys.Select(board.Get).ToArray();
        private static int[] Ints(Board board, params string[] keys) => keys.Select(k => I(board.Get(k))).ToArray();
        private static double D(object v) => Convert.ToDouble(v);
        private static int I(object v) => Convert.ToInt32(v);
        /// <summary>
        /// Rounding both sides lets double results from scaled integers compare exactly; for
        /// example 52.34 decoded as 52.339999… still rounds to 52.34.
        /// </summary>
        private static IEnumerable<double> Round(int digits, params double[] values) => values.Select(v => Math.Round(v, digits));
        /// <summary>
        /// The board keeps times as "yyyy-MM-dd HH:mm:ss" strings; the invariant culture keeps
        /// parsing independent of the machine's locale.
        /// </summary>
        private static DateTime Time(object v) => DateTime.ParseExact((string)v, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        /// <summary>
        /// Counts non-overlapping occurrences from the length lost when all are removed: in
        /// "a、b、c", removing "、" drops 5 characters to 3, and (5 − 3) / 1 = 2. The part must be
        /// non-empty, since Replace rejects an empty old value.
        /// </summary>
        private static int Occurrences(string text, string part) => (text.Length - text.Replace(part, "").Length) / part.Length;

        /// <summary>
        /// Frames of a command (binary cmd or YD CID2) the board received since its log was cleared.
        /// </summary>
        private static int Received(Board board, string type, int cmd) =>
            ((object[])board.Call(new { op = "log" })).Cast<Dictionary<string, object>>().Count(e => (string)e["type"] == type && I(e["cmd"]) == cmd);

        /// <summary>
        /// Five cells with the maximum 3500 third and the minimum 3200 fourth; the asserts expect
        /// one-based indexes 3 and 4 and a difference of 300.
        /// </summary>
        private static readonly int[] Cells = { 3400, 3350, 3500, 3200, 3300 };

        /// <summary>
        /// Readings both analog tests give the board; temperature slots 1, 2, 4, 5 and 7 are valid.
        /// </summary>
        private static void SetReadings(Board board)
        {
            // balance 1 | 4 | 1 << 17 sets bits 0, 2 and 17. temp_valid 0x5B is binary 0101 1011,
            // so bits 0, 1, 3, 4 and 6 are set, which are slots 1, 2, 4, 5 and 7.
            Set(board, "cells", Cells, "pack_vol", 52.34, "pack_cur", -12.34, "soc", 57, "soh", 97, "rcap", 44.4, "cycle", 321,
                "balance", 1 | 4 | 1 << 17, "temps", new[] { 21.5, -3.2, 30.1, 18.0, 40.4, 22.2, 35.5, 28.8 }, "temp_valid", 0x5B, "full_cap", 150.0);
        }

        private static void AssertReadings()
        {
            // Integers such as 57 and 150 sit in a double array, so they compare against the
            // rounded double fields.
            Assert.Equal(new[] { 52.34, -12.34, 57, 97, 44.4, 150 }, Round(2, P.PackVol, P.PackCur, P.Soc, P.Soh, P.RCap, P.FullCap));
            Assert.Equal(new[] { 321, 5 }, new[] { P.Cycle, P.Cell.Num });
            // The cell voltage array holds 32 entries: the five board cells followed by 27 zeros.
            Assert.Equal(Cells.Concat(new int[27]), P.Cell.Vol);
            Assert.Equal(new[] { 3500, 3, 3200, 4, 300 }, new[] { P.Cell.MaxVol, P.Cell.MaxVolIndex, P.Cell.MinVol, P.Cell.MinVolIndex, P.Cell.DifVol });
            Assert.Equal(new[] { true, true, false, true, true, false, true }, P.Temp.Valid.Take(7));
            // Slot 3 is invalid, so its value decodes as 0 even though the board holds 30.1.
            Assert.Equal(new[] { 21.5, -3.2, 0, 18.0, 40.4 }, Round(1, P.Temp.Value.Take(5).ToArray()));
            Assert.Equal(35.5, P.Temp.Value[6], 1);
            // Balance flags land on indexes 0, 2 and 17, matching the three bits set above.
            Assert.Equal(new[] { 0, 2, 17 }, Enumerable.Range(0, 32).Where(i => P.Cell.IsBal[i]));
        }

        [Fact]
        public void AnalogData_BinaryModels_DecodeTheBoardReadings()
        {
            // Each tuple pairs the board's model argument with the mode the program expects for
            // it; HD20.01 is read with HD30_V1.
            foreach (var m in new[] { Tuple.Create("HD20.01", EnumBmsMode.HD30_V1), Tuple.Create("HD35.01", EnumBmsMode.HD35_V1), Tuple.Create("CN20.01", EnumBmsMode.CN20_V1) })
            {
                using (Board board = Open("--model " + m.Item1))
                {
                    SetReadings(board);
                    Set(board, "soe", 66.6, "dsg_limit_cur", 120.5);
                    Assert.True(Protocol.GetAnalogHandle(m.Item2, 1), m.Item1);
                    AssertReadings();
                    // In binary models the sixth slot keeps 22.2 although bit 5 of 0x5B is clear,
                    // while the maximum and minimum, 40.4 and −3.2, come from the valid slots
                    // only.
                    Assert.Equal(new[] { 22.2, 40.4, -3.2 }, Round(1, P.Temp.Value[5], P.Temp.MaxTemp, P.Temp.MinTemp));
                    // Only HD35 sends SOE, the discharge current limit and the eighth temperature.
                    bool hd35 = m.Item2 == EnumBmsMode.HD35_V1;
                    // For models other than HD35 the three fields keep the zeros BmsData.Init
                    // left.
                    Assert.Equal(hd35 ? new[] { 66.6, 120.5, 28.8 } : new double[3], Round(2, P.Soe, P.DsgLimitCur, P.Temp.Value[7]));
                }
            }
        }

        [Fact]
        public void AnalogData_Yd1363Models_DecodeTheBoardReadings()
        {
            // JZ sends all seven temperature slots, HD10 only the valid ones; JZ ranks four probes, HD10 five.
            foreach (var m in new[] { Tuple.Create("JZ", EnumBmsMode.JZ_V1, 21.5), Tuple.Create("HD10", EnumBmsMode.HD10_V1, 40.4) })
            {
                using (Board board = Open("--model " + m.Item1))
                {
                    SetReadings(board);
                    Assert.True(Protocol.GetAnalogHandle(m.Item2, 1), m.Item1);
                    AssertReadings();
                    // The sixth slot decodes as 0 here. JZ's maximum over the first four slots is
                    // 21.5, since slot 3 is invalid and 18.0 is lower; HD10 also reaches slot 5,
                    // giving 40.4.
                    Assert.Equal(new[] { 0, m.Item3, -3.2 }, Round(1, P.Temp.Value[5], P.Temp.MaxTemp, P.Temp.MinTemp));
                }
            }
        }

        [Fact]
        public void Alarms_SetCellFlagsAndStatusBytes_BinaryAndYd()
        {
            // Twelve distinct status bytes let the asserts tell where each byte landed.
            int[] status = { 0x11, 0x06, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88, 0x99, 0xAA, 0xBB };
            foreach (var m in new[] { Tuple.Create("HD35.01", EnumBmsMode.HD35_V1), Tuple.Create("HD10", EnumBmsMode.HD10_V1) })
            {
                using (Board board = Open("--model " + m.Item1))
                {
                    // Per cell alarm codes: 0xF0 error, 0xF1 undervoltage protection, 0xF2
                    // overvoltage protection, 0x01 undervoltage alarm, 0x02 overvoltage alarm, 0
                    // nothing; the expected strings below follow this order.
                    Set(board, "cells", new[] { 3300, 3300, 3300, 3300, 3300, 3300 }, "cell_alarms", new[] { 0xF0, 0xF1, 0xF2, 0x01, 0x02, 0 },
                        "status", status, "dtu_protect", new[] { 1, 2 }, "dtu_warn", new[] { 3, 4 }, "other_status", new[] { 5, 6 });
                    Assert.True(Protocol.GetAnalogHandle(m.Item2, 1));   // the cell count comes from here
                    P.Cell.IsErr[5] = true;                              // a flag left from an earlier poll
                    Assert.True(Protocol.GetAlarmHandle(m.Item2, 1), m.Item1);
                    // Per cell, the flags set: error, UVP, OVP, UVA, OVA.
                    Assert.Equal(new[] { "E", "P", "O", "p", "o", "" }, Enumerable.Range(0, 6).Select(i => (P.Cell.IsErr[i] ? "E" : "") +
                        (P.Cell.IsUVP[i] ? "P" : "") + (P.Cell.IsOVP[i] ? "O" : "") + (P.Cell.IsUVA[i] ? "p" : "") + (P.Cell.IsOVA[i] ? "o" : "")));
                    if (m.Item2 == EnumBmsMode.HD35_V1)
                    {
                        // HD35 keeps only the first nine status bytes, leaving the last three
                        // zero; its DTU protection, DTU warning and other status bytes arrive as
                        // separate fields.
                        Assert.Equal(status.Take(9).Concat(new int[3]), P.Status.Select(b => (int)b));
                        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, P.DtuProtectStatus.Concat(P.DtuWarnStatus).Concat(P.OtherStatus));
                    }
                    else
                    {
                        // The YD/T 1363 model stores all twelve status bytes as sent.
                        Assert.Equal(status, P.Status.Select(b => (int)b));
                    }
                }
            }
        }

        [Fact]
        public void Alarms_CN20_BuildStatusStringsFromTheBoardBits()
        {
            // Labels come from the language pack (maybe not loaded here): count the separators instead.
            int[] status = { 0x03, 0x06, 0x06, 0, 0, 0, 0, 0x01, 0, 0, 0, 0x80 };
            using (Board board = Open("--model CN20.01"))
            {
                Set(board, "status", status, "cell_alarms", new[] { 0, 0xF2 });
                Assert.True(Protocol.GetAnalogHandle(EnumBmsMode.CN20_V1, 1));
                // StringStatus[4] is stale text while status byte 4 is zero, so the zero count
                // below holds only if the alarm read rebuilds every string.
                P.StringStatus[4] = "stale";
                Assert.True(Protocol.GetAlarmHandle(EnumBmsMode.CN20_V1, 1));
                // cell_alarms 0xF2 at index 1 sets overvoltage protection on the second cell only.
                Assert.Equal(new[] { 1 }, Enumerable.Range(0, 16).Where(i => P.Cell.IsOVP[i]));
                for (int i = 0; i < 12; i++)
                {
                    // Each set bit adds one label with its separator. For example, status byte 0
                    // is 0x03, which has two bits set, so two "、" are expected.
                    int bits = Enumerable.Range(0, 8).Count(b => (status[i] >> b & 1) != 0);
                    Assert.Equal(bits, Occurrences(P.StringStatus[i], i == 7 ? "\r\n" : "、"));
                }
                // Warnings: byte 1 bit 0x02; protections: byte 1 bit 0x01, byte 8 bit 0x01; faults: byte 3 bits 0x02, 0x04.
                Assert.Equal(new[] { 1, 2, 2 }, new[] { P.WarnStatus, P.ProtectStatus, P.FaultStatus }.Select(s => Occurrences(s, "\r\n")));
            }
        }

        [Fact]
        public void WordRegisters_WriteAndReadBack()
        {
            using (Board board = Open())
            {
                // Two words from register 32 are written: 0x4E84 = 20100 and 0x0003 = 3. The
                // reply's data echoes the start register 32 and the count 2.
                var set = Protocol.SendCommandSetParam(1, 32, new byte[] { 0x4E, 0x84, 0x00, 0x03 }, 300, 3);
                Assert.Equal(Tuple.Create(true, (byte)0), Tuple.Create(set.Item1, set.Item2));
                Assert.Equal(new byte[] { 0, 32, 0, 2 }, set.Item3);
                Assert.Equal(new[] { 20100, 3 }, Ints(board, "registers.32", "registers.33"));
                board.Set("registers.34", 0x1234);
                // A read of two words from register 33 returns a byte count of 4 followed by each
                // word high byte first: 00 03, then 12 34.
                Assert.Equal(new byte[] { 4, 0x00, 0x03, 0x12, 0x34 }, Protocol.SendCommandGetParam(1, 33, 2, 300, 3).Item3);

                // Burglar alarm (0x96): function flag is bit 5 of the low byte of 0x202, time in 0x20E.
                Set(board, "registers.0x202", 0x0020, "registers.0x20E", 300);
                Assert.True(Protocol.GetComBurglarAlarmFunc(1) && Protocol.GetComBurglarAlarmTime(1));
                Assert.Equal(Tuple.Create(true, 300), Tuple.Create(P.ComBurglarAlarmFunc, P.ComBurglarAlarmTime));
                // 0xFFDF sets every bit except bit 5, so the flag reads false; the other bits have
                // no effect on it.
                board.Set("registers.0x202", 0xFFDF);
                Assert.True(Protocol.GetComBurglarAlarmFunc(1));
                Assert.False(P.ComBurglarAlarmFunc);
            }
        }

        [Fact]
        public void FunctionWords_ReadAndSingleBitsAndAllFlagsWrittenBack()
        {
            using (Board board = Open())
            {
                Set(board, "registers.110", 0x4001, "registers.111", 0x4280);
                Assert.True(Protocol.GetFunction(1));
                var f = BmsData.Func;
                Assert.Equal(new[] { true, false, true, true, true, true }, new[] { f.IsChgMatching, f.IsStaticSleep, f.IsArcProtect, f.IsSocProtect, f.IsFactoryPattern, f.IsLimitCur });

                // Setting bit 1 of word 0 turns 0x4001 into 0x4003; clearing bit 9 of word 1 turns
                // 0x4280 into 0x4080.
                Assert.True(Protocol.SetSingalFunc(1, 0, 1, true));
                Assert.True(Protocol.SetSingalFunc(1, 1, 9, false));
                Assert.Equal(new[] { 0x4003, 0x4080 }, Ints(board, "registers.110", "registers.111"));
                // The other bits (bit 0 of word 1) keep their values.
                Assert.True(Protocol.SetFunction(1, false, false, true, false, false));
                Assert.Equal(new[] { 0x0001, 0x0200 }, Ints(board, "registers.110", "registers.111"));
            }
        }

        [Fact]
        public void ByteRegistersAndAsciiFields_WriteAndReadBack()
        {
            using (Board board = Open())
            {
                var set = Protocol.SendCommandSetByte(1, 0x300, new byte[] { 1, 2, 3, 0xFE }, 300, 3);
                Assert.True(set.Item1 && set.Item2 == 0);
                // The board stores byte writes as a hex string keyed by start and length; 0x300
                // with 4 bytes reads as "010203fe".
                Assert.Equal("010203fe", board.Get("bytes.0x300.4"));
                // Overwriting from 0x302 replaces the third and fourth bytes, so the read returns
                // count 4, then 1, 2, 0xAA, 0xBB.
                board.Set("bytes.0x302", "aabb");
                Assert.Equal(new byte[] { 4, 1, 2, 0xAA, 0xBB }, Protocol.SendCommandGetByte(1, 0x300, 4, 300, 3).Item3);

                // ShuangDeng ASCII fields (0xBE), padded to the field length on writing.
                Assert.True(Protocol.GetShuangDengASCII(1, 0, 20, out string value));
                Assert.Equal(board.Get("ascii_fields.0"), value);
                // The value is shorter than the 10-byte field; the board holds it without padding
                // and the read returns it unpadded.
                Assert.True(Protocol.SetShuangDengASCII(1, 1, 10, "SD-V2.0"));
                Assert.Equal("SD-V2.0", board.Get("ascii_fields.1"));
                Assert.True(Protocol.GetShuangDengASCII(1, 1, 10, out value));
                Assert.Equal("SD-V2.0", value);
            }
        }

        [Fact]
        public void Identity_ReadsTheBoardStringsAndVersions()
        {
            using (Board board = Open("--model HD35.01"))
            {
                Assert.True(Protocol.GetOtherInfo(EnumBmsMode.HD35_V1, 1));
                Assert.Equal(Get(board, "bms_sn1", "bms_sn2", "product_code", "hw_version"), new[] { P.BmsSN1, P.BmsSN2, P.ProductCode, P.HardVersion });
                // The board keeps versions as number arrays; the program shows them joined with
                // dots.
                Assert.Equal(new[] { "sw_version", "protocol_version" }.Select(k => string.Join(".", (object[])board.Get(k))), new[] { P.SoftVersion, P.ProtocolVersion });

                Assert.True(Protocol.GetBootInfo(1));   // fixed fields, padding kept
                Assert.Equal(Get(board, "boot_info.boot_ver", "boot_info.prot_ver", "boot_info.time", "boot_info.date", "boot_info.pcb"),
                             new[] { P.BootVer, P.ProtVer, P.BootTime, P.BootDate, P.BootPCB }.Select(s => s.TrimEnd()));

                // The version is shown as two uppercase hex digits: 0x3C gives "3C".
                board.Set("param_version", 0x3C);
                Assert.True(Protocol.GetParamVersion(1));
                Assert.Equal("3C", P.ParamVersion);

                // Changing the code after GetOtherInfo shows GetBmsProductCode reads it afresh
                // rather than reusing the earlier value.
                board.Set("product_code", "NEWCODE-1234");
                Assert.True(Protocol.GetBmsProductCode(1));
                Assert.Equal("NEWCODE-1234", P.ProductCode);
            }
            using (Board board = Open("--model HD10"))
            {
                // YD/T 1363 maker info (0x51): name 20, software version 4, vendor 64, spaces dropped.
                var info = Get(board, "yd_info.name", "yd_info.softver", "yd_info.vendor").Select(s => ((string)s).Replace(" ", "")).ToArray();
                Assert.True(Protocol.GetOtherInfo(EnumBmsMode.HD10_V1, 1));
                // For HD10 the maker name fills HardVersion and the software version fills
                // SoftVersion, while the serial number comes from bms_sn1.
                Assert.Equal(new[] { info[0], info[1], (string)board.Get("bms_sn1") }, new[] { P.HardVersion, P.SoftVersion, P.BmsSN1 });
                Assert.True(Protocol.GetHexInfo(1));
                // GetHexInfo puts the same three strings in Sensor, SoftVersion and FactoryName,
                // with spaces removed as above.
                Assert.Equal(info, new[] { P.Sensor, P.SoftVersion, P.FactoryName });
            }
        }

        [Fact]
        public void IdentityWrites_DeviceIdAndMakerInfo_ReadBack()
        {
            using (Board board = Open("--model HD35.01"))
            {
                // V1 boards keep the serial number behind 0xD2, the others in byte register 0x112.
                foreach (var m in new[] { Tuple.Create(EnumBmsMode.HD35_V1, "SN-HD35-0001"), Tuple.Create(EnumBmsMode.CN20_V1, "SN-CN20-0002") })
                {
                    Assert.True(Protocol.SetDeviceID(m.Item1, 1, m.Item2), m.Item1.ToString());
                    Assert.Equal(m.Item2, board.Get("pack_sn"));
                    // Clearing PackSN ensures the read below, not the earlier write, supplies the
                    // value.
                    P.PackSN = "";
                    Assert.True(Protocol.GetDeviceID(m.Item1, 1));
                    Assert.Equal(m.Item2, P.PackSN);
                }

                Assert.True(Protocol.SetBatFirmName(1, "Maker Co"));
                Assert.True(Protocol.SetBatFirmInfo(1, "Client", "Province", "City"));
                Assert.Equal(new object[] { "Maker Co", "Client", "Province", "City" }, (object[])board.Get("firm_info"));
                Assert.True(Protocol.GetBatFirmInfo(1));
                // The company name comes back with its space removed: "Maker Co" gives "MakerCo".
                Assert.Equal("MakerCo", BmsData.CompanyName);
            }
        }

        [Fact]
        public void Clock_ReadAndSet_BinaryAndYdModels()
        {
            foreach (var m in new[] { Tuple.Create("HD35.01", EnumBmsMode.HD35_V1), Tuple.Create("HD10", EnumBmsMode.HD10_V1) })
            {
                using (Board board = Open("--model " + m.Item1))
                {
                    board.Set("clock", "2022-03-04 05:06:07");
                    Assert.True(Protocol.GetRtc(m.Item2, 1), m.Item1);
                    // The board's clock keeps running after it is set, so up to three seconds of
                    // difference is allowed.
                    Assert.InRange((DateTime.Parse(P.RtcTime) - Time("2022-03-04 05:06:07")).TotalSeconds, 0, 3);
                    Assert.True(Protocol.SetRtc(m.Item2, 1, "2030-12-31 23:59:58"));
                    Assert.InRange((Time(board.Get("clock")) - Time("2030-12-31 23:59:58")).TotalSeconds, 0, 3);
                }
            }
        }

        [Fact]
        public void BmsMode_EachModelFamily()
        {
            var models = new Dictionary<string, EnumBmsMode>
            {
                { "CN20.01", EnumBmsMode.CN20_V1 }, { "HD20.01", EnumBmsMode.HD30_V1 }, { "HD35.01", EnumBmsMode.HD35_V1 },
                { "JZ", EnumBmsMode.JZ_V1 }, { "HD10", EnumBmsMode.HD10_V1 }, { "HD15", EnumBmsMode.HD15_V1 },
            };
            // The saved mode is restored in finally, so a failing model does not leave NONE or
            // another mode for later tests.
            EnumBmsMode before = BmsData.BmsMode;
            try
            {
                foreach (var m in models)
                {
                    using (Board board = Open("--model " + m.Key))
                    {
                        // Starting from NONE ensures the asserted mode came from this read.
                        BmsData.BmsMode = EnumBmsMode.NONE;
                        Assert.True(Protocol.GetBmsMode(1), m.Key);
                        Assert.Equal(m.Value, BmsData.BmsMode);
                        // No reply: false, and the mode stays as it was.
                        board.Call(new { op = "silent", value = true });
                        Assert.False(Protocol.GetBmsMode(1));
                        Assert.Equal(m.Value, BmsData.BmsMode);
                    }
                }
            }
            finally
            {
                BmsData.BmsMode = before;   // the mode is process-wide
            }
        }

        [Fact]
        public void History_VersionCountReadAndClear()
        {
            using (Board board = Open())
            {
                Assert.True(Protocol.GetHistoryVersion(1, 5));
                // The version is taken from the board's reply, and the second argument reaches the
                // board as its history_baud.
                Assert.Equal(Tuple.Create("02", 5), Tuple.Create(History.Version, I(board.Get("history_baud"))));

                Assert.True(Protocol.GetHistoryInfo(1));
                Assert.Equal(I(board.Get("cell_count")), P.Cell.Num);
                // The sixteen validity flags are the low sixteen bits of the board's temp_valid.
                Assert.Equal(Enumerable.Range(0, 16).Select(i => (I(board.Get("temp_valid")) >> i & 1) != 0), P.Temp.Valid);
                Assert.Equal(D(board.Get("full_cap")), History.Data.FCC, 2);

                Assert.True(Protocol.GetRecordNum(1, "运行履历") && Protocol.GetRecordNum(1, "告警履历"));
                Assert.Equal(new[] { "records.running", "records.alarm" }.Select(k => ((object[])board.Get(k)).Length), new[] { History.RunningNum, History.WarnningNum });

                // Records 0 and 1 of the running history are parameter snapshots; 2 is the first reading.
                var run = (Dictionary<string, object>)board.Get("records.running.2");
                Assert.True(Protocol.GetRecord(1, 2, "运行履历"));
                Assert.False(History.IsParam);
                Assert.Equal(Time(run["time"]), History.Data.Time);
                Assert.Equal(Round(2, D(run["cur"]), D(run["vol"])), Round(2, History.Data.Cur, History.Data.PackVolt));
                Assert.Equal(((object[])run["cells"]).Select(I), History.Data.CellVolt.Take(16));
                Assert.True(Protocol.GetRecord(1, 1, "告警履历"));
                Assert.Equal(Time(board.Get("records.alarm.1.time")), History.Data.Time);
                // Index RunningNum is one past the last record, so the read fails.
                Assert.False(Protocol.GetRecord(1, History.RunningNum, "运行履历"));   // past the end

                Assert.True(Protocol.ClearRecord(1, "运行履历"));
                // Clearing the running history leaves the alarm history untouched.
                Assert.Equal(new[] { 0, History.WarnningNum }, new[] { "records.running", "records.alarm" }.Select(k => ((object[])board.Get(k)).Length));
                Assert.True(Protocol.GetRecordNum(1, "运行履历"));
                Assert.Equal(0, History.RunningNum);
                Assert.True(Protocol.ClearRecord(1, "告警履历"));
                Assert.Empty((object[])board.Get("records.alarm"));
            }
        }

        [Fact]
        public void History_OtherFormats_SocFromScaledCapacityAndGradeTwoFaults()
        {
            // DM and the other format carry no FCC: Soc is the capacity against the full capacity
            // the history info read.
            foreach (string version in new[] { "DM", "03" })
            {
                using (Board board = Open("--history-version " + version))
                {
                    Assert.True(Protocol.GetHistoryVersion(1, 5) && Protocol.GetHistoryInfo(1));
                    Assert.True(Protocol.GetRecord(1, 0, "运行履历"));
                    // Soc is truncated, not rounded: (int)(rcap × 100 / full_cap).
                    Assert.Equal((int)(D(board.Get("records.running.0.rcap")) * 100 / D(board.Get("full_cap"))), History.Data.Soc);
                }
            }
            using (Board board = Open("--history-version 05"))
            {
                // The first alarm record's fault 0x17 is in the second-grade list.
                Assert.True(Protocol.GetHistoryVersion(1, 5) && Protocol.GetRecord(1, 0, "告警履历"));
                Assert.Equal("二级告警", History.Data.WarningLevel);
            }
        }

        [Fact]
        public void EnableWrite_AnswersEachOfTheFiveChallengeBranches()
        {
            using (Board board = Open())
            {
                for (int branch = 0; branch < 5; branch++)
                {
                    var challenge = (object[])board.Call(new { op = "challenge", value = branch });
                    // The board chooses its challenge bytes so their sum modulo 5 equals the
                    // branch, making the loop cover each of the five answers.
                    Assert.Equal(branch, challenge.Sum(b => I(b)) % 5);
                    Assert.True(Protocol.EnableWrite(1), "branch " + branch);
                    Assert.True((bool)board.Get("write_enabled"), "branch " + branch);
                }
            }
        }

        [Fact]
        public void MosSleepResetAndFactoryCommands_ReachTheBoard()
        {
            using (Board board = Open("--model HD35.01"))
            {
                Assert.True(Protocol.SetMos(EnumBmsMode.HD35_V1, 1, true, false));
                Assert.True(Protocol.SetMos(EnumBmsMode.HD35_V1, 1, false, false));
                // After the two SetMos calls both MOSFETs are off, and bits 0x02 and 0x04 of
                // status byte 1 are clear to match.
                Assert.Equal(new object[] { false, false, 0 }, Get(board, "chg_mos", "dsg_mos").Concat(new object[] { I(board.Get("status.1")) & 0x06 }));
                Assert.True(Protocol.SetMos(EnumBmsMode.HD10_V1, 1, false, true));   // older models: 0xF0 closes, two bytes
                Assert.Equal(new object[] { false, true }, Get(board, "chg_mos", "dsg_mos"));
                Assert.True(Protocol.SetSleep(EnumBmsMode.HD35_V1, 1) && Protocol.SetSleep(EnumBmsMode.HD10_V1, 1));
                // One sleep command from each model family reaches the board, so the counter reads
                // 2.
                Assert.Equal(2, board.Get("counters.sleep"));

                Assert.True(Protocol.EnableWrite(1));
                Assert.True(Protocol.SetReset(1));
                // EnableWrite is needed before the reset; after the reset the board's write enable
                // is off again.
                Assert.Equal(new object[] { 1, false }, Get(board, "counters.reset", "write_enabled"));
                Set(board, "cell_alarms", new[] { 0xF1, 0x02 }, "cur_alarm", 3);
                Assert.True(Protocol.ReleaseWarning(1));
                // ReleaseWarning clears the current alarm and every cell alarm on the board.
                Assert.Equal(new object[] { 1, 0 }, Get(board, "counters.release_warning", "cur_alarm"));
                Assert.All((object[])board.Get("cell_alarms"), c => Assert.Equal(0, c));

                // Restore resets the parameters only; factory setting also zeroes calibration offsets.
                Set(board, "registers.0", 3000, "registers.0xB9", 5);
                Assert.True(Protocol.RestoreFactorySetting(1));
                Assert.Equal(new[] { 3550, 5 }, Ints(board, "registers.0", "registers.0xB9"));
                board.Set("registers.0", 3000);
                Assert.True(Protocol.FactorySetting(1));
                // Register 0 returns to 3550 in both cases, but only FactorySetting zeroes
                // register 0xB9; each command's counter reads 1.
                Assert.Equal(new[] { 3550, 0, 1, 1 }, Ints(board, "registers.0", "registers.0xB9", "counters.restore_factory", "counters.factory_setting"));
            }
        }

        [Fact]
        public void DtuAndBluetoothInfo_MatchTheBoardModule()
        {
            using (Board board = Open("--model HD35.01"))
            {
                Set(board, "dtu.hemisphere", 3, "dtu.signal", 17, "dtu.acc", 2, "dtu.ble_state", 5, "dtu.imei", "860000000000042");
                // Joins a DTU version array with dots, the form the program gives its version
                // strings.
                Func<string, string> ver = k => string.Join(".", (object[])board.Get("dtu." + k));
                // The identity strings are read once and compared after both the V10 and the V30
                // reads, since each decodes them.
                object[] ids = Get(board, "dtu.firm", "dtu.type", "dtu.imei", "dtu.iccid", "dtu.imsi", "dtu.compile_time");

                Assert.True(Protocol.GetDtuInfo_V10(1));
                // Hemisphere code 3 yields a location beginning with W and containing N.
                Assert.StartsWith("W:22.5432", DtuData.LocationForGPS);
                Assert.Contains("/N:114.05", DtuData.LocationForGPS);
                Assert.Equal(17, DtuData.SignalIntensity);
                Assert.Equal(ids, new[] { DtuData.DtuFirm, DtuData.DtuType, DtuData.IMEI, DtuData.ICCID, DtuData.IMSI, DtuData.CompileTime });
                Assert.Equal(new[] { board.Get("dtu.sw_version"), "GPS功能开启", "正常服务", "LTE-FDD", "已登录", "移动", "GPS" },
                             new[] { DtuData.DtuSoftVersion, DtuData.GPS_Switch, DtuData.StateForSIM, DtuData.NetworkFormat, DtuData.PlatformConnect, DtuData.ACC_State, DtuData.GPS_Type });
                Assert.Equal(new[] { "无BMS,鉴权成功", board.Get("dtu.ble_mac"), "1.0", "1.2" }, new[] { DtuData.BluState, DtuData.BluMAC, DtuData.BluHardVersion, DtuData.BluSoftVersion });

                // Changing the signal between the two reads shows the V30 read decodes it afresh:
                // 9 instead of 17.
                board.Set("dtu.signal", 9);
                Assert.True(Protocol.GetDtuInfo_V30(1));
                Assert.StartsWith("W:22.5432", DtuData.LocationForGPS);
                Assert.Equal(9, DtuData.SignalIntensity);
                Assert.Equal(ids, new[] { DtuData.DtuFirm, DtuData.DtuType, DtuData.IMEI, DtuData.ICCID, DtuData.IMSI, DtuData.CompileTime });
                Assert.Equal(new[] { "platform_protocol_ver", "dtu_protocol_ver", "hw_ver", "sw_ver" }.Select(ver),
                             new[] { DtuData.PlatformProtocolVersion, DtuData.DtuProtocolVersion, DtuData.DtuHardVersion, DtuData.DtuSoftVersion });
                Assert.Equal(new[] { "正常服务", "LTE-FDD", "已登录", "移动", "GPS功能开启", "GPS", "登录成功" },
                             new[] { DtuData.StateForSIM, DtuData.NetworkFormat, DtuData.PlatformConnect, DtuData.ACC_State, DtuData.GPS_Switch, DtuData.GPS_Type, DtuData.T_SmartConnect });

                Assert.True(Protocol.GetBluetoothInfo_V30(1));
                Assert.Equal(new[] { "无BMS,鉴权成功", board.Get("dtu.ble_mac"), ver("ble_hw"), ver("ble_sw"), board.Get("dtu.ble_firm") },
                             new[] { DtuData.BluState, DtuData.BluMAC, DtuData.BluHardVersion, DtuData.BluSoftVersion, DtuData.BluFirm });
            }
        }

        [Fact]
        public void DtuPowerResetAndDebug_ReachTheBoard()
        {
            using (Board board = Open())
            {
                Assert.True(Protocol.SetDtuPower(1, false));
                Assert.False((bool)board.Get("dtu_power"));
                Assert.True(Protocol.SetDtuPower(1, true));
                Assert.True((bool)board.Get("dtu_power"));
                Assert.True(Protocol.ResetDtu(1));
                Assert.Equal(1, board.Get("counters.dtu_reset"));

                Assert.True(Protocol.EnableDtuDebug(1));
                Assert.True((bool)board.Get("dtu_debug.enabled"));
                // Debug type 1 is asked from index 0; the text returned is the board's text 1.
                Assert.True(Protocol.GetDutDebug(1, 1, 0));
                Assert.Equal(new[] { 1, board.Get("dtu_debug.texts.1") }, new object[] { board.Get("dtu_debug.type"), DtuData.DebugData });
                // A count below the index asked for keeps the earlier text.
                board.Set("dtu_debug.count", 3);
                Assert.True(Protocol.GetDutDebug(1, 2, 4));
                Assert.Equal(board.Get("dtu_debug.texts.1"), DtuData.DebugData);
            }
        }

        [Fact]
        public void Peaks_ReadAndClear()
        {
            using (Board board = Open())
            {
                // Raw values 3450, 3100, 35, 3100 (/100), -5000 (/100, negated), then five 0.1 K temperatures.
                Assert.True(Protocol.GetPeak(1));
                // Ten peaks are decoded: two cell voltages and a raw 35 unscaled, 3100 / 100 =
                // 31.0, −(−5000 / 100) = 50.0, then five temperatures as (raw − 2731) / 10.
                Assert.Equal(new[] { 3450, 3100, 35, 31.0, 50.0, 42.5, -5.0, 45.0, 38.0, 55.0 }, BmsData.Peak.Select(p => Math.Round(p.Value, 2)));
                Assert.Equal(Enumerable.Range(0, 10).Select(i => board.Get("peaks." + i + ".time")), BmsData.Peak.Select(p => p.Time));

                Assert.True(Protocol.ClearPeak(1));
                Assert.All((object[])board.Get("peaks"), p => Assert.Equal(0, ((Dictionary<string, object>)p)["raw"]));
                Assert.True(Protocol.GetPeak(1));
                // With every raw value zero, the unscaled first peak is 0 and a temperature peak
                // is (0 − 2731) / 10 = −273.1.
                Assert.Equal(new[] { 0, -273.1 }, Round(1, BmsData.Peak[0].Value, BmsData.Peak[9].Value));
                Assert.Equal(board.Get("peaks.9.time"), BmsData.Peak[9].Time);
            }
        }

        [Fact]
        public void ParallelData_MatchesTheBoard()
        {
            using (Board board = Open())
            {
                Set(board, "cells", Cells, "pack_cur", 10.5, "parallel.num", 2, "parallel.version", 3);
                // The expected pack voltage is the board's reported value, not a sum of the cells.
                double packVol = D(((Dictionary<string, object>)board.Get("reported"))["pack_vol"]);
                double[] temps = ((object[])board.Get("temps")).Select(D).ToArray();
                Assert.True(Protocol.ReadParallelData(1));
                var p = BmsData.ParallelData;
                Assert.Equal(new[] { 3, 2, 3500, 3200, 12, 12 }, new[] { p.Version, p.ParallelNum, p.CellVolMax, p.CellVolMin, p.CycleMax, p.CycleAvg });
                // Index strings read pack "--" cell: the 3500 maximum is the third cell of pack 1
                // and the 3200 minimum the fourth.
                Assert.Equal(new[] { "1--3", "1--4", "1--2" }, new[] { p.CellVolMaxIndex, p.CellVolMinIndex, p.CellTempMaxIndex });
                // Two packs: current and full capacity are the pack's doubled.
                Assert.Equal(Round(2, packVol, 21.0, D(board.Get("full_cap")) * 2), Round(2, p.PackVol, p.PackCur, p.FullCap));
                Assert.Equal(Get(board, "soc", "soh", "parallel.chg_cur_limit", "parallel.chg_vol_limit", "parallel.dsg_cur_limit", "parallel.dsg_vol_limit").Select(D),
                             Round(2, p.Soc, p.Soh, p.ChgCurLimit, p.ChgVolLimit, p.DsgCurLimit, p.DsgVolLimit));
                // The cell temperature maximum is taken over the first four temperatures; the
                // environment and MOSFET maxima are the sixth and seventh.
                Assert.Equal(new[] { temps.Take(4).Max(), temps[5], temps[6] }, Round(1, p.CellTempMax, p.EnvTempMax, p.MosTempMax));
            }
        }

        [Fact]
        public void CapacitySums_WriteAndReadBack()
        {
            using (Board board = Open())
            {
                Set(board, "chg_cap_sum", 2345.678, "dsg_cap_sum", 1.5);
                Assert.True(Protocol.GetCapSum(1));
                // Both sums round-trip without loss: 2345.678 and 1.5 are compared exactly.
                Assert.Equal(new[] { 2345.678, 1.5 }, new[] { P.ChgCapSum, P.DsgCapSum });
                Assert.True(Protocol.SetCapSum(1, 10.25, 20.125));
                Assert.Equal(new[] { 10.25, 20.125 }, Get(board, "chg_cap_sum", "dsg_cap_sum").Select(D));
            }
        }

        [Fact]
        public void Mileage_WriteAndReadBack()
        {
            using (Board board = Open())
            {
                Assert.True(Protocol.SetMileage(1, 100000));
                Assert.Equal(100000, board.Get("mileage"));
                Assert.True(Protocol.GetMileage(1));
                // The mileage and upload count come back as decimal strings.
                Assert.Equal(new[] { "100000", board.Get("upload_count").ToString() }, new[] { DtuData.Mileage, DtuData.UploadNum });
                board.Set("mileage", 0xFFFF);   // 0xFFFF in the low half: no reading
                Assert.True(Protocol.GetMileage(1));
                Assert.Equal("-", DtuData.Mileage);
            }
        }

        [Fact]
        public void ProductIdsAndIps_WriteAndReadBack()
        {
            using (Board board = Open("--model HD35.01"))
            {
                // A 32-character ID fills its field, leaving no padding to strip.
                string full = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
                Assert.True(Protocol.SetDefaultProductID(1, full) && Protocol.SetNewProductID(1, "NEW-42") && Protocol.SetCompanyID(1, "ACME 7"));
                Assert.Equal(new object[] { full, "NEW-42", "ACME 7" }, (object[])board.Get("product_ids"));
                // Writing the IDs leaves the board's product ID flag at 1.
                Assert.Equal(1, board.Get("product_id_flag"));
                Assert.True(Protocol.GetProductID(1));
                // Only the company ID has its NUL padding (and its spaces) removed.
                Assert.Equal(new[] { full, "NEW-42", "ACME7" }, new[] { DtuData.DefaultProductID, DtuData.NewProductID.TrimEnd('\0'), DtuData.CompanyID });
                // A shorter default ID is padded like the others.
                Assert.True(Protocol.SetDefaultProductID(1, "DEF-9"));
                Assert.Equal("DEF-9", ((object[])board.Get("product_ids"))[0]);

                // The address and port travel as one "host:port" string and are stored as given.
                Assert.True(Protocol.SetTSmartIP(1, "10.0.0.1:1234"));
                Assert.Equal("10.0.0.1:1234", board.Get("tsmart_ip"));
                board.Set("tsmart_ip", "t.example.org:80");
                Assert.True(Protocol.GetTSmartIP(1));
                Assert.Equal("t.example.org:80", DtuData.TSmartIP);

                // HD30/HD35 use 0xD3 (128-byte field), the others 0xC3/0xC4 (raw string); both read back.
                foreach (var m in new[] { Tuple.Create(EnumBmsMode.HD35_V1, "1.2.3.4:5"), Tuple.Create(EnumBmsMode.CN20_V1, "5.6.7.8:9000") })
                {
                    Assert.True(Protocol.SetDtuIP(m.Item1, 1, m.Item2), m.Item1.ToString());
                    Assert.Equal(m.Item2, board.Get("dtu_ip"));
                    // Clearing WordIP between modes ensures each read supplies its own value.
                    DtuData.WordIP = "";
                    Assert.True(Protocol.GetDtuIP(m.Item1, 1));
                    Assert.Equal(m.Item2, DtuData.WordIP);
                }
            }
        }

        [Fact]
        public void UseRecords_ReadFromTheIndexAsked()
        {
            using (Board board = Open())
            {
                // The board's use records are read first; their time, serial and IMEI become the
                // expected values.
                var recs = ((object[])board.Get("use_records")).Cast<Dictionary<string, object>>().ToArray();
                Assert.True(Protocol.GetUseRecord(1, 0));
                var list = UserRecordInfo.ListUserRecord;
                Assert.Equal(recs.Length, UserRecordInfo.RecordNum);
                // Record indexes are one-based: the board's three records appear as 1, 2 and 3.
                Assert.Equal(new[] { 1, 2, 3 }, list.Select(r => r.Index));
                Assert.Equal(new[] { "BMS生产记录", "PACK生产记录", "DTU更换记录" }, list.Select(r => r.Event));
                Assert.Equal(recs.Select(r => r["time"] + "|" + r["sn"] + "|" + r["imei"]), list.Select(r => r.Time + "|" + r.BmsSn + "|" + r.DtuImei));

                Assert.True(Protocol.GetUseRecord(1, 2));
                // Reading from index 2 returns only the third record, replacing the earlier list.
                Assert.Equal(3, UserRecordInfo.ListUserRecord.Single().Index);
            }
        }

        [Fact]
        public void PortClosed_FailsQuicklyWithoutException()
        {
            // The port is closed with no board opened, so every call below fails without reaching
            // a line.
            BmsData.Init();
            SerialHelper.CloseSerialPort();
            Stopwatch sw = Stopwatch.StartNew();
            // Both the binary command and the YD/T 1363 command fail, and the binary reply's data
            // array is empty rather than null.
            var r = SyvivioCmd.SendCommand(1, 0x80, new byte[0], 9, 500, 3);
            var yd = SyvivioCmd.SendCmdYD1363(1, 0x21, 0x46, 0x4D, new byte[0], 32);
            Assert.False(Protocol.GetParamVersion(1));
            // 200 ms is less than one 500 ms reply timeout, so a closed port must fail without
            // waiting for a reply.
            Assert.InRange(sw.ElapsedMilliseconds, 0, 200);
            Assert.Equal(Tuple.Create(false, 0, false), Tuple.Create(r.Item1, r.Item3.Length, yd.Item1));
        }

        [Fact]
        public void SilentBoard_RetriesThenFails()
        {
            using (Board board = Open("--model HD10"))
            {
                board.Call(new { op = "silent", value = true });
                board.Call(new { op = "clear_log" });
                // Two tries give two frames at the board.
                Assert.False(SyvivioCmd.SendCommand(1, 0x80, new byte[0], 9, 200, 2).Item1);
                Assert.Equal(2, Received(board, "bin", 0x80));
                Assert.False(Protocol.GetParamVersion(1));   // try_cnt 3
                // The count is cumulative since the clear: the 2 above plus GetParamVersion's 3
                // gives 5.
                Assert.Equal(5, Received(board, "bin", 0x80));
                Assert.False(Protocol.GetRtc(EnumBmsMode.HD10_V1, 1));   // YD/T 1363: three tries
                Assert.Equal(3, Received(board, "yd", 0x4D));
            }
        }

        [Fact]
        public void BadChecksum_IsNoReply()
        {
            using (Board board = Open("--model HD10"))
            {
                board.Call(new { op = "bad_crc", value = true });
                board.Call(new { op = "clear_log" });
                // A reply with a bad checksum is treated as no reply, so the single try fails and
                // GetRtc's three YD tries all reach the board.
                Assert.False(SyvivioCmd.SendCommand(1, 0x80, new byte[0], 9, 200, 1).Item1);
                Assert.False(Protocol.GetRtc(EnumBmsMode.HD10_V1, 1));
                // The board did answer each request; only the checksum was wrong.
                Assert.Equal(new[] { 1, 3 }, new[] { Received(board, "bin", 0x80), Received(board, "yd", 0x4D) });
            }
        }

        [Fact]
        public void RejectedStatus_IsAValidReplyThatTheProtocolRefuses()
        {
            using (Board board = Open("--model HD10"))
            {
                board.Call(new { op = "reject", value = new[] { 0x80 } });
                board.Call(new { op = "reject_yd", value = new[] { 0x4D } });
                board.Call(new { op = "clear_log" });
                var r = SyvivioCmd.SendCommand(1, 0x80, new byte[0], 9, 300, 3);
                // The board answered with status 1 and no data: Item1 is true because the frame
                // was valid, and Item2 carries the status.
                Assert.Equal(Tuple.Create(true, (byte)1, 0), Tuple.Create(r.Item1, r.Item2, r.Item3.Length));
                Assert.Equal(1, Received(board, "bin", 0x80));   // a valid reply is not retried
                Assert.False(Protocol.GetParamVersion(1));

                var yd = SyvivioCmd.SendCmdYD1363(1, 0x21, 0x46, 0x4D, new byte[0], 32);
                // The YD/T 1363 reply is also valid but carries status 4.
                Assert.Equal(Tuple.Create(true, (byte)4), Tuple.Create(yd.Item1, yd.Item2));
                Assert.False(Protocol.GetRtc(EnumBmsMode.HD10_V1, 1));
                // One frame from SendCmdYD1363 and one from GetRtc: a rejected YD reply is not
                // retried either.
                Assert.Equal(2, Received(board, "yd", 0x4D));
            }
        }
    }

    /// <summary>
    /// SerialHelper's queue, slave read and settings calls on the stand-in board's port.
    /// </summary>
    public class SerialHelperTests
    {
        /// <summary>
        /// A binary frame as SyvivioCmd builds it: SOI, body, CRC-16/MODBUS of the body (low byte first).
        /// </summary>
        private static byte[] Frame(byte soi, params byte[] body)
        {
            // The CRC covers the body only, not the SOI byte; its low byte is appended first.
            int crc = SyvivioCmd.Crc16(body, 0, body.Length);
            return new[] { soi }.Concat(body).Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        /// <summary>
        /// A request frame with SOI 0xA5, address 1 and command 0x80.
        /// </summary>
        private static readonly byte[] Request = Frame(0xA5, 1, 0x80, 0, 0);

        /// <summary>
        /// The board answers with SOI 0x5A and the same header, and its param_version is the final
        /// data byte; building it from the board state keeps the expectation in step with the
        /// board.
        /// </summary>
        private static byte[] Reply(Board board) => Frame(0x5A, 1, 0x80, 0, 0, 1, (byte)Convert.ToInt32(board.Get("param_version")));

        [Fact]
        public void SendQueue_SendsAFrameAndQueuesTheReply()
        {
            using (Board board = ProtocolTests.Open())
            {
                SerialHelper helper = new SerialHelper();
                helper.EnQueue("CMD_80", 300, Request);
                Assert.Equal(0, helper.GetQueueCount());   // counts replies, not pending sends
                // SendMessageHandle sends the queued frame and waits for the reply, which it adds
                // to the reply queue.
                helper.SendMessageHandle();
                Assert.Equal(1, helper.GetQueueCount());
                // DeQueue returns the command name, the frame sent and the reply together, and
                // removes them from the queue.
                helper.DeQueue(out string command, out byte[] sent, out byte[] reply);
                Assert.Equal("CMD_80", command);
                Assert.Equal(Request, sent);
                Assert.Equal(Reply(board), reply);
                Assert.Equal(0, helper.GetQueueCount());
            }
        }

        [Fact]
        public void SlaveReceiveMessage_ReadsWhatArrivedUnasked()
        {
            using (Board board = ProtocolTests.Open())
            {
                SerialHelper helper = new SerialHelper();
                // Nothing has been sent yet, so the 100 ms read returns an empty result.
                Assert.Empty(helper.SlaveReceiveMessage(100));
                // Another writer on the same line asks the board; its reply reaches the program's port unasked.
                using (FileStream line = new FileStream(board.Port, FileMode.Open, FileAccess.Write))
                {
                    line.Write(Request, 0, Request.Length);
                }
                // The pause gives the board time to answer before the program's port is read.
                Thread.Sleep(300);
                Assert.Equal(Reply(board), helper.SlaveReceiveMessage(200));
                // The first read consumed the reply, so nothing remains.
                Assert.Empty(helper.SlaveReceiveMessage(100));
            }
        }

        [Fact]
        public void OpenSerialPort_WhileOpen_SwitchesToTheOtherPort()
        {
            using (Board first = ProtocolTests.Open())
            using (Board second = new Board())
            {
                second.Set("product_code", "SECOND-0002");
                // Opening while a port is open switches the program to the second board, whose
                // product code the read below returns.
                Assert.True(SerialHelper.OpenSerialPort(second.Port, 9600, StopBits.One, Parity.None, 8));
                Assert.True(Protocol.GetBmsProductCode(1));
                Assert.Equal("SECOND-0002", BmsData.Pack[1].ProductCode);
            }
        }

        [Fact]
        public void ChangeSetting_ExchangeStillWorks()
        {
            using (Board board = ProtocolTests.Open())
            {
                // 19200, and 4800 (below 9600 the reply wait is doubled).
                foreach (int baud in new[] { 19200, 4800 })
                {
                    // The settings change on the open port; the exchange below must still succeed
                    // at each rate.
                    SerialHelper.ChangeSetting(baud, StopBits.One, Parity.None, 7);
                    Assert.Equal(baud, SerialHelper.GetBaudRate());
                    Assert.True(Protocol.GetParamVersion(1), baud.ToString());
                    // The version is compared as the program formats it, two uppercase hex digits.
                    Assert.Equal(Convert.ToInt32(board.Get("param_version")).ToString("X2"), BmsData.Pack[1].ParamVersion);
                }
            }
        }
    }
}
