using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace BMS_TOOL.Tests
{
    public class UpgradeTests
    {
        [Fact]
        public void HexDef_LoadsRecordsGapsPaddingAndChecksum()
        {
            // 02 sets the segment base 0x1000; data at 0x1010 and 0x1100 leave a gap, and the
            // image runs from the block of 0x1010 (0x1000) to the end of the block of 0x1107.
            byte[] first = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
            byte[] second = Enumerable.Range(0x80, 8).Select(i => (byte)i).ToArray();
            string pic = WriteFile("BMS_PIC_V1", Record(0x02, 0, new byte[] { 0x01, 0x00 }),
                Record(0x00, 0x0010, first), Record(0x00, 0x0100, second), Record(0x05, 0, new byte[4]),
                Record(0x01, 0, new byte[0]), Record(0x00, 0x0200, first));
            Hex_Def hex = new Hex_Def();
            Assert.True(hex.LoadFile(pic));
            byte[] image = Enumerable.Repeat((byte)0xFF, 3 * 128).ToArray();
            first.CopyTo(image, 0x10);
            second.CopyTo(image, 0x100);
            Assert.Equal(3, hex.BlockNum);
            Assert.Equal(image, Enumerable.Range(0, 3).SelectMany(i => hex.GetBlock(i)).ToArray());
            Assert.Equal(image.Sum(b => b) & 0xFFFF, hex.CheckSum);
            Assert.Equal("PIC", hex.McuType);
            Assert.Equal(Encoding.ASCII.GetBytes("BMS_PIC_V1"), hex.ConditionCode);

            // 04 puts the data at 0x08000000, ST's flash.
            Assert.True(hex.LoadFile(WriteFile("BMS_ST", Record(0x04, 0, new byte[] { 0x08, 0x00 }),
                Record(0x00, 0, first), Record(0x01, 0, new byte[0]))));
            Assert.Equal("ST", hex.McuType);
            Assert.Equal(1, hex.BlockNum);

            // A record whose checksum is wrong makes the file invalid.
            string bad = Record(0x00, 0, first);
            Assert.False(hex.LoadFile(WriteFile("BAD", bad.Substring(0, bad.Length - 2) + "00", Record(0x01, 0, new byte[0]))));
        }

        [Fact]
        public void UpgradeBms_SendsEveryBlockAndBoardKeepsTheImage()
        {
            BmsData.Init();
            BmsData.PackAddr = 1;
            using (Board board = Board.Open("--model CN20.01"))
            using (Form_Upgrade form = new Form_Upgrade())
            {
                form.Show();
                // PIC (block info, then data) and ST (one frame a block)
                foreach (int start in new[] { 0x1000, 0x08000000 })
                {
                    byte[] image = TestImage();
                    Run(form, form.button_UpgradeBms, WriteImage("BMS", start, image), () => PublicTask.IsBmsUpgrade);

                    Assert.Equal("BMS升级成功！", form.label_UpgradeStatus.Text);
                    Assert.Equal(4, form.progressBar_Upgrade.Value);
                    Assert.Equal(4, form.progressBar_Upgrade.Maximum);
                    Assert.Equal(start == 0x1000 ? 0 : 3, Convert.ToInt32(board.Get("boot.mcu")));
                    Assert.Equal(ToHex(Padded(image)), board.Get("boot.image"));
                    Assert.True((bool)board.Get("boot.upgrade_ok"));
                    Assert.False((bool)board.Get("boot.mode"));
                }
            }
        }

        [Fact]
        public void UpgradeDtu_SendsEveryBlockAndFinishes()
        {
            BmsData.Init();
            BmsData.PackAddr = 1;
            using (Board board = Board.Open("--model CN20.01"))
            using (Form_Upgrade form = new Form_Upgrade())
            {
                form.Show();
                byte[] image = TestImage();
                Run(form, form.button_UpgradeDtu, WriteImage("DTU", 0x0000, image), () => PublicTask.IsDtuUpgrade);

                Assert.Equal("DTU升级成功！", form.label_UpgradeStatus.Text);
                Assert.Equal(4, form.progressBar_Upgrade.Value);
                Assert.True((bool)board.Get("dtu_upgrade.finished"));
                Assert.Equal(ToHex(Padded(image)), board.Get("dtu_upgrade.image"));
                Assert.StartsWith(ToHex(Encoding.ASCII.GetBytes("DTU")) + "00", (string)board.Get("dtu_upgrade.condition"));
            }
        }

        [Fact]
        public void UpgradeBms_BadBlockFailsAndClearsFlag()
        {
            BmsData.Init();
            BmsData.PackAddr = 1;
            using (Board board = Board.Open("--model CN20.01"))
            using (Form_Upgrade form = new Form_Upgrade())
            {
                form.Show();
                // The board receives block 1 (the second) with one byte changed, so its sum does not
                // match and the board refuses it.
                board.Set("boot.corrupt_block", 1);
                Run(form, form.button_UpgradeBms, WriteImage("BMS", 0x1000, TestImage()), () => PublicTask.IsBmsUpgrade);

                Assert.Equal("第2块数据发送失败，升级失败！", form.label_UpgradeStatus.Text);
                Assert.Equal(1, form.progressBar_Upgrade.Value);
                Assert.Equal(new[] { "0" }, ((Dictionary<string, object>)board.Get("boot.blocks")).Keys.ToArray());
                Assert.Equal(1, Convert.ToInt32(board.Get("boot.errors")));
            }
        }

        /// <summary>
        /// Picks the file, presses the button (the flag is set), then gives the screen its worker
        /// turn on another thread while this thread handles the screen's Invoke calls.
        /// </summary>
        private static void Run(Form_Upgrade form, Button button, string file, Func<bool> flag)
        {
            form.textBox_UpgradeFile.Text = file;
            button.PerformClick();
            Assert.True(flag());
            Exception error = null;
            Thread worker = new Thread(() =>
            {
                try
                {
                    typeof(Form_Task).GetMethod("TaskHandle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            worker.Start();
            while (worker.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            Assert.Null(error);
            Assert.False(flag());
        }

        // 3.5 blocks: the last block is padded
        private static byte[] TestImage()
        {
            return Enumerable.Range(0, 448).Select(i => (byte)(i * 7 + 3)).ToArray();
        }

        private static byte[] Padded(byte[] image)
        {
            return image.Concat(Enumerable.Repeat((byte)0xFF, 127 - (image.Length + 127) % 128)).ToArray();
        }

        private static string WriteImage(string name, int start, byte[] image)
        {
            List<string> lines = new List<string> { Record(0x04, 0, new[] { (byte)(start >> 24), (byte)(start >> 16) }) };
            for (int i = 0; i < image.Length; i += 16)
            {
                lines.Add(Record(0x00, (start + i) & 0xFFFF, image.Skip(i).Take(16).ToArray()));
            }
            lines.Add(Record(0x01, 0, new byte[0]));
            return WriteFile(name, lines.ToArray());
        }

        private static string WriteFile(string name, params string[] lines)
        {
            string dir = Path.Combine(Path.GetTempPath(), "upgrade_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name + ".hex");
            File.WriteAllLines(path, lines);
            return path;
        }

        private static string Record(int type, int addr, byte[] data)
        {
            byte[] rec = new byte[] { (byte)data.Length, (byte)(addr >> 8), (byte)addr, (byte)type }.Concat(data).ToArray();
            return ":" + ToHex(rec).ToUpper() + ((byte)(0x100 - rec.Sum(b => b) % 0x100)).ToString("X2");
        }

        private static string ToHex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "").ToLower();
        }
    }
}
