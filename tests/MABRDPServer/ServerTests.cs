using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Tests.MABRDPServer
{
    /// <summary>
    /// Runs MABRDPServer.exe under the tests' Xvfb with its temp folder, channel folder and queues in a
    /// temporary folder, and plays the remote-desktop client on the FIFO pair of the wtsapi32 stand-in.
    /// </summary>
    public class ServerTests : IDisposable
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MABRDPServer.exe");
        static readonly string QuitFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quit.mab");
        readonly string _root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mabrdp-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly FileStream _toClient, _toServer;
        Process _server;

        [DllImport("libc", SetLastError = true)]
        static extern int mkfifo(string path, uint mode);

        public ServerTests()
        {
            Directory.CreateDirectory(Path.Combine(_root, "tmp", "MABCMD", "FromMAB"));
            foreach (string end in new[] { "toclient", "toserver" })
                Assert.Equal(0, mkfifo(Path.Combine(_root, "MABRDP." + end), Convert.ToUInt32("600", 8)));
            // Read and write, so that opening waits for no other end.
            _toClient = new FileStream(Path.Combine(_root, "MABRDP.toclient"), FileMode.Open, FileAccess.ReadWrite);
            _toServer = new FileStream(Path.Combine(_root, "MABRDP.toserver"), FileMode.Open, FileAccess.ReadWrite);
        }

        public void Dispose()
        {
            if (_server != null && !_server.HasExited)
                _server.Kill();
            File.Delete(QuitFile);
            _toClient.Dispose();
            _toServer.Dispose();
            Directory.Delete(_root, true);
        }

        string Tmp(string path) => Path.Combine(_root, "tmp", "MABCMD", path);

        /// <summary>Starts the server and takes its UP signal.</summary>
        void Start()
        {
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\"") { UseShellExecute = false };
            psi.EnvironmentVariables["TMPDIR"] = Path.Combine(_root, "tmp");
            psi.EnvironmentVariables["WTS_CHANNEL_DIR"] = _root;
            psi.EnvironmentVariables["MSMQ_ROOT"] = Path.Combine(_root, "msmq");
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            _server = Process.Start(psi);
            Assert.Equal(Tuple.Create(-1L, "1", ""), Receive());
        }

        byte[] Read(int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count; )
                read += _toClient.Read(buffer, read, count - read);
            return buffer;
        }

        /// <summary>
        /// The next message from the server: (length, name, body) of a file, or (-1, status, name) of a
        /// status message.
        /// </summary>
        Tuple<long, string, string> Receive()
        {
            var message = Task.Run(() =>
            {
                byte[] header = Read(12);
                long length = BitConverter.ToInt64(header, 0);
                int nameLength = BitConverter.ToInt32(header, 8);
                if (length == -1)
                {
                    byte status = Read(1)[0];
                    return Tuple.Create(length, status.ToString(), status == 1 ? "" : Encoding.UTF8.GetString(Read(nameLength)));
                }
                string name = Encoding.UTF8.GetString(Read(nameLength));
                return Tuple.Create(length, name, Encoding.UTF8.GetString(Read((int)length)));
            });
            Assert.True(message.Wait(30000), "nothing from the server");
            return message.Result;
        }

        void Write(long length, byte[] name, byte[] body)
        {
            _toServer.Write(BitConverter.GetBytes(length), 0, 8);
            _toServer.Write(BitConverter.GetBytes(name.Length), 0, 4);
            _toServer.Write(name, 0, name.Length);
            _toServer.Write(body, 0, body.Length);
            _toServer.Flush();
        }

        void SendFile(string name, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            Write(bytes.Length, Encoding.UTF8.GetBytes(name), bytes);
        }

        static void WaitFor(Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(30); !condition(); Thread.Sleep(50))
                Assert.True(DateTime.Now < end, "timed out");
        }

        // The server confirms a file before it closes it.
        void WaitForFile(string path, string text) => WaitFor(() => File.Exists(Tmp(path)) && File.ReadAllText(Tmp(path)) == text);

        static Tuple<long, string, string> Confirmed(string name) => Tuple.Create(-1L, "9", name);

        [Fact]
        public void ClientFilesLandInToMABAndAreConfirmed()
        {
            Start();

            SendFile("report.txt", "hello");
            Assert.Equal(Confirmed("report.txt"), Receive());
            WaitForFile("ToMAB/report.txt", "hello");

            // A body far larger than the channel's buffer arrives whole, and the next file after it.
            var body = new byte[200000];
            new Random().NextBytes(body);
            Write(body.Length, Encoding.UTF8.GetBytes("big.bin"), body);
            Assert.Equal(Confirmed("big.bin"), Receive());
            WaitFor(() => File.Exists(Tmp("ToMAB/big.bin")) && File.ReadAllBytes(Tmp("ToMAB/big.bin")).SequenceEqual(body));

            // A smaller file under the same name replaces it whole.
            SendFile("big.bin", "small");
            Assert.Equal(Confirmed("big.bin"), Receive());
            WaitForFile("ToMAB/big.bin", "small");

            SendFile("empty.txt", "");
            Assert.Equal(Confirmed("empty.txt"), Receive());
            WaitForFile("ToMAB/empty.txt", "");

            // Text after the last '.' of 13 characters or more: the name loses its last 10.
            SendFile("scan.pdf1234567890", "pdf");
            Assert.Equal(Confirmed("scan.pdf1234567890"), Receive());
            WaitForFile("ToMAB/scan.pdf", "pdf");
        }

        [Fact]
        public void MsmqFileBecomesMessageInUsersQueue()
        {
            Start();

            SendFile("order.MSMQ", "Order 17\nline one\nline two\n");
            Assert.Equal(Confirmed("order.MSMQ"), Receive());

            string queue = Path.Combine(_root, "msmq", "private$", Regex.Replace(Environment.UserName, "[^A-Za-z0-9]", "").ToUpper() + "_MABqueue");
            WaitFor(() => !File.Exists(Tmp("ToMAB/order.MSMQ")));
            Assert.Equal("Order 17\nline one\nline two\n", File.ReadAllText(Directory.GetFiles(queue).Single()));
        }

        [Fact]
        public void FromMABFilesReachClientAndAreDeletedOnConfirmation()
        {
            File.WriteAllText(Tmp("FromMAB/waiting.txt"), "found at start");
            Start();
            Assert.Equal(Tuple.Create(14L, "waiting.txt", "found at start"), Receive());

            // The watcher starts after the scan; the start-up's log ends with a line of dashes.
            WaitFor(() => Regex.IsMatch(File.ReadAllText(Directory.GetFiles(Tmp("logs")).Single()), "Starting file watcher[\\s\\S]*-{19}"));
            // Written beside FromMAB and moved in: another process's open file is no lock to Mono's reader.
            File.WriteAllText(Tmp("new.txt"), "watched");
            File.Move(Tmp("new.txt"), Tmp("FromMAB/new.txt"));
            Assert.Equal(Tuple.Create(7L, "new.txt", "watched"), Receive());
            Assert.True(File.Exists(Tmp("FromMAB/waiting.txt")));

            // Status command: [-1][1 + name length][status 9][name].
            foreach (string name in new[] { "waiting.txt", "new.txt" })
                Write(-1, new byte[] { 9 }.Concat(Encoding.UTF8.GetBytes(name)).ToArray(), new byte[0]);
            WaitFor(() => !Directory.EnumerateFiles(Tmp("FromMAB")).Any());
        }

        [Fact]
        public void QuitFileBesideExeEndsProgram()
        {
            Start();
            File.WriteAllText(QuitFile, "");
            Assert.True(_server.WaitForExit(30000));
        }
    }
}
