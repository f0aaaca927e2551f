/*
 * Runs mabasync.exe under mono in a temporary working folder. RAPI_DEVICE names the folder that
 * the program treats as the terminal. Each test writes the two CSV inputs, optionally places files
 * on the device, runs the program and reads the status lines it leaves in mabasync.dne. A
 * successful sync is checked in the SQLite database built on the device and by which files moved
 * between device and working folder. Dispose deletes the whole temporary tree.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.mabasync
{
    /// <summary>
    /// Runs mabasync.exe as the desktop program does: in a working folder holding the CSV files,
    /// with the terminal (the RAPI stand-in's device folder) docked or not.
    /// </summary>
    public class SyncTests : IDisposable
    {
        /// <summary>
        /// The exe is expected beside the test assembly.
        /// </summary>
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mabasync.exe");
        /// <summary>
        /// Both the work and device folders live under this one root, so one delete removes both.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "mabasync-" + Guid.NewGuid().ToString("N"));
        readonly string _work, _device;

        public SyncTests()
        {
            _work = Directory.CreateDirectory(Path.Combine(_root, "work")).FullName;
            _device = Path.Combine(_root, "device");
            // The failure test instead points RAPI_DEVICE at a path that is never created.
            Directory.CreateDirectory(Path.Combine(_device, "Backup"));
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// ht_indi.csv always gets the same two rows, which become the two Apparater rows counted
        /// later.
        /// </summary>
        void WriteCsv(params string[] lagerLines)
        {
            File.WriteAllLines(Path.Combine(_work, "ht_lager.csv"), lagerLines);
            File.WriteAllLines(Path.Combine(_work, "ht_indi.csv"), new[] { "1\tSN001\tIND00001", "2\tSN002\tIND00002" });
        }

        /// <summary>
        /// Line1 has 13 tab-separated fields and Line2 has 12. Field 4 (1.50) is stored as Innpris
        /// 1.5. The twelfth field, 1 or 0, becomes Kjedevare "*" or empty. The optional thirteenth
        /// becomes Reservert, which is 0 when it is missing, as in Line2.
        /// </summary>
        const string Line1 = "A100\tSkrue 5mm\tM5\t1.50\t200\tH1-02\t3.90\t12\tV\t7040000000011\tBosch\t1\t4";
        const string Line2 = "B200\tMutter\tM5\t0.5\t100\tH1-03\t1.5\t12\tV\t7040000000028\tBosch\t0";

        string Device(string path)
        {
            return Path.Combine(_device, path);
        }

        void PutOnDevice(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Device(path)));
            File.WriteAllText(Device(path), text);
        }

        string[] Run(string device)
        {
            // The work folder is the current directory because the program reads its inputs and
            // writes its outputs there.
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\"") { WorkingDirectory = _work, UseShellExecute = false };
            psi.EnvironmentVariables["RAPI_DEVICE"] = device;
            using (var process = Process.Start(psi))
                Assert.True(process.WaitForExit(120000));
            return File.ReadAllLines(Path.Combine(_work, "mabasync.dne"));
        }

        [Fact]
        public void WholeSyncBuildsDatabaseOnTerminalAndFetchesLists()
        {
            WriteCsv(Line1, Line2);
            PutOnDevice("Backup/Data/Mottak.txt", "mottak");
            PutOnDevice("Backup/Data/Bestilling.txt", "bestilling");
            PutOnDevice("Backup/Data/mabterm.ver", "1.2");
            // Characters 12 to 22 of a Frakt.txt line name a signature file.
            PutOnDevice("Backup/Data/Frakt.txt", "000000000001SIG0001.JPG a\n000000000002SIG0001.JPG b\n");
            PutOnDevice("Backup/Data/SIG0001.JPG", "signature");

            // A clean run gives OK followed by two empty lines.
            Assert.Equal(new[] { "OK", "", "" }, Run(_device));

            Assert.Equal("OK", File.ReadAllText(Device("Backup/Data/lager.dne")));
            var factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
            using (var db = factory.CreateConnection())
            {
                db.ConnectionString = "Data Source=" + Device("Backup/Data/lager.dat") + ";Read Only=True";
                db.Open();
                var cmd = db.CreateCommand();
                // Joins four columns with '|' so each row compares as one string. A NULL column
                // would make the whole result NULL, so "B200|0.5||0" shows Kjedevare is stored as
                // an empty string.
                cmd.CommandText = "SELECT Varenr || '|' || Innpris || '|' || Kjedevare || '|' || Reservert FROM lager ORDER BY Varenr";
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read()); Assert.Equal("A100|1.5|*|4", r.GetString(0));
                    Assert.True(r.Read()); Assert.Equal("B200|0.5||0", r.GetString(0));
                    Assert.False(r.Read());
                }
                cmd.CommandText = "SELECT (SELECT count(*) FROM Apparater) || '/' || (SELECT count(*) FROM sqlite_master WHERE type = 'index')";
                // Expects two Apparater rows from ht_indi.csv and six indexes in the database.
                Assert.Equal("2/6", cmd.ExecuteScalar());
            }

            // Bestilling.txt arrives in the work folder as Bestill.txt.
            Assert.Equal("bestilling", File.ReadAllText(Path.Combine(_work, "Bestill.txt")));
            foreach (string list in new[] { "Mottak.txt", "Frakt.txt", "SIG0001.JPG", "mabterm.ver" })
                Assert.True(File.Exists(Path.Combine(_work, list)), list);
            // The ordinal sort fixes the order. Only the database and its marker remain, so every
            // fetched file was removed from the device.
            Assert.Equal(new[] { "lager.dat", "lager.dne" }, Directory.GetFiles(Device("Backup/Data")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            // After success the CSV inputs and the intermediate lager.sdf are removed.
            foreach (string gone in new[] { "ht_lager.csv", "ht_indi.csv", "lager.sdf" })
                Assert.False(File.Exists(Path.Combine(_work, gone)), gone);
        }

        [Fact]
        public void NoTerminalFails()
        {
            WriteCsv(Line1);

            string[] status = Run(Path.Combine(_root, "no-device"));

            Assert.Equal("FAIL", status[0]);
            Assert.Equal("Klarte ikke å koble til terminalen.", status[1]);
            // On failure the CSV input is kept and no lager.sdf is built.
            Assert.True(File.Exists(Path.Combine(_work, "ht_lager.csv")));
            Assert.False(File.Exists(Path.Combine(_work, "lager.sdf")));
        }

        [Fact]
        public void RejectedCsvLineFailsNamingTheItem()
        {
            // Fewer than 11 fields.
            WriteCsv(Line1, "C300\tHylse\tM6\t1.0\t5");

            string[] status = Run(_device);

            Assert.Equal("FAIL", status[0]);
            // The message names the item number of the rejected line.
            Assert.Equal("Det oppstod en feil inder importering av data. Kontroller varenr 'C300'.", status[1]);
            // A failed import writes nothing to the device.
            Assert.False(Directory.Exists(Device("Backup/Data")));
        }

        [Fact]
        public void MemoryCardHoldsTheData()
        {
            // When a Storage Card folder exists, the data goes there instead of to Backup.
            Directory.CreateDirectory(Device("Storage Card"));
            WriteCsv(Line1);
            PutOnDevice("Storage Card/Data/Mottak.txt", "mottak");

            Assert.Equal("OK", Run(_device)[0]);

            Assert.True(File.Exists(Device("Storage Card/Data/lager.dat")));
            Assert.False(File.Exists(Device("Storage Card/Data/Mottak.txt")));
            Assert.Equal("mottak", File.ReadAllText(Path.Combine(_work, "Mottak.txt")));
            Assert.False(Directory.Exists(Device("Backup/Data")));
        }
    }
}
