/*
 * Test helper that starts the Python board script with a fresh temp path as its link and waits for
 * its READY line. It then exchanges one JSON request and one JSON answer per line over the
 * script's stdin and stdout. Open also opens the program's SerialHelper port on that path and sets
 * CommTool.IsOpen; Dispose undoes both and kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Web.Script.Serialization;
using Xunit;

// One serial port is shared by the whole program (SerialHelper is static), so tests run one at
// a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BMS_TOOL.Tests
{
    /// <summary>
    /// Starts the stand-in board (stubs/bms_board.py) on a pseudo-terminal and talks to its
    /// control channel. The port name to open is Port.
    /// </summary>
    public sealed class Board : IDisposable
    {
        /// <summary>
        /// Found once for the whole test run by walking up from the test binaries to the folder
        /// holding the script.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly string Port;
        private readonly Process process;
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();

        public Board(string args = "")
        {
            LanguagePack.Load();
            // Eight random hex characters give each board its own link path.
            Port = Path.Combine(Path.GetTempPath(), "bms_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "bms_board.py") + "\" --link " + Port + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // Blocks until the script prints its first line. If the script exits first, ReadLine
            // returns null and the assertion fails.
            string ready = process.StandardOutput.ReadLine();
            Assert.StartsWith("READY", ready);
        }

        /// <summary>
        /// Board, then the program's own port opened on it, as Form_CommTool does.
        /// </summary>
        public static Board Open(string args = "")
        {
            Board board = new Board(args);
            Assert.True(SerialHelper.OpenSerialPort(board.Port, 9600, StopBits.One, Parity.None, 8));
            CommTool.IsOpen = true;
            return board;
        }

        public object Call(object request)
        {
            // Each request is one line; the answer must come back as exactly one line.
            process.StandardInput.WriteLine(json.Serialize(request));
            process.StandardInput.Flush();
            var answer = (System.Collections.Generic.Dictionary<string, object>)json.DeserializeObject(process.StandardOutput.ReadLine());
            // An answer whose "ok" is false fails the test, with the whole answer as the message.
            Assert.True((bool)answer["ok"], json.Serialize(answer));
            // Requests whose answer has no "value" key return null.
            return answer.ContainsKey("value") ? answer["value"] : null;
        }

        public object Get(string key)
        {
            return Call(new { op = "get", key = key });
        }

        public void Set(string key, object value)
        {
            Call(new { op = "set", key = key, value = value });
        }

        public void Dispose()
        {
            // The port is closed before the process is killed.
            if (SerialHelper.SerialPortIsOpen())
            {
                SerialHelper.CloseSerialPort();
            }
            CommTool.IsOpen = false;
            try
            {
                // Kill throws InvalidOperationException once the process has already exited; that
                // case is ignored.
                process.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "bms_board.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }
    }
}
