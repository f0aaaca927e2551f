/*
 * Runs the ElreFen updater as a separate mono process against a per-test copy of the build output,
 * and checks its log and the resulting files. The constructor builds the app folder and a services
 * folder and points SERVICES_DIR at the latter. Each test then sets up the case, calls RunUpdate
 * and inspects the log and the files. Dispose stops a running DraviTo service and deletes
 * everything.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using Xunit;

namespace Tests.ElreFen
{
    /// <summary>
    /// Runs ElreFen.exe as the updater is run: from a folder holding DraviTo.exe and
    /// DraviTo_newversion.exe, with the service "DraviTo" registered with the service manager.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        static readonly string BuildDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A fresh folder per test instance keeps runs apart; Dispose deletes it whole.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "elrefen-" + Guid.NewGuid().ToString("N"));
        readonly string _app;
        readonly string _services;

        public UpdateTests()
        {
            _app = Directory.CreateDirectory(Path.Combine(_root, "app")).FullName;
            _services = Directory.CreateDirectory(Path.Combine(_root, "services")).FullName;
            // Only .exe and .dll files are copied, which is enough for RunUpdate to start
            // ElreFen.exe from _app.
            foreach (var file in Directory.GetFiles(BuildDir).Where(f => f.EndsWith(".exe") || f.EndsWith(".dll")))
                File.Copy(file, Path.Combine(_app, Path.GetFileName(file)));
            // The new version differs from the running one by a trailing byte.
            File.Copy(Path.Combine(_app, "DraviTo.exe"), Path.Combine(_app, "DraviTo_newversion.exe"));
            // The one-byte difference lets the lengths show where each file ended up. For example,
            // if DraviTo.exe is N bytes, the new version is N+1, so afterwards DraviTo.exe must be
            // N+1 and DraviTo_Old.exe N.
            File.AppendAllText(Path.Combine(_app, "DraviTo_newversion.exe"), "\n");
            // Set in this process too, so the ServiceController calls here use the same services
            // folder that RunUpdate hands to the child.
            Environment.SetEnvironmentVariable("SERVICES_DIR", _services);
        }

        public void Dispose()
        {
            try
            {
                // When no service named DraviTo exists, as in the second test, this throws
                // InvalidOperationException. The catch lets cleanup go on.
                var service = new ServiceController("DraviTo");
                if (service.Status == ServiceControllerStatus.Running)
                {
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                }
            }
            catch (InvalidOperationException) { }
            Environment.SetEnvironmentVariable("SERVICES_DIR", null);
            Directory.Delete(_root, true);
        }

        string RunUpdate()
        {
            var psi = new ProcessStartInfo("mono", "ElreFen.exe") { WorkingDirectory = _app, UseShellExecute = false };
            psi.EnvironmentVariables["SERVICES_DIR"] = _services;
            using (var process = Process.Start(psi))
            {
                Assert.True(process.WaitForExit(120000));
                Assert.Equal(0, process.ExitCode);
            }
            // Single fails the test unless exactly one log folder was created under the app
            // folder.
            string logDir = Directory.GetDirectories(_app).Single(d => d.Contains("Terminal.CALRIVAN"));
            return File.ReadAllText(Path.Combine(logDir, "ElreFen" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"));
        }

        [Fact]
        public void Update_SwapsFilesAndRestartsTheService()
        {
            // The DraviTo service becomes known under SERVICES_DIR through this file, which holds
            // the exe's path. The second test leaves it out.
            File.WriteAllText(Path.Combine(_services, "DraviTo.service"), Path.Combine(_app, "DraviTo.exe"));
            long oldSize = new FileInfo(Path.Combine(_app, "DraviTo.exe")).Length;
            long newSize = new FileInfo(Path.Combine(_app, "DraviTo_newversion.exe")).Length;
            var service = new ServiceController("DraviTo");
            service.Start();
            service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
            // The PID is recorded before the update so the last assert can demand a new one,
            // proving the service was restarted rather than left running.
            string pidBefore = File.ReadAllText(Path.Combine(_services, "DraviTo.pid"));

            string log = RunUpdate();

            Assert.Contains("Service stopped: DraviTo", log);
            Assert.Contains("Success!", log);
            Assert.False(File.Exists(Path.Combine(_app, "DraviTo_newversion.exe")));
            Assert.Equal(newSize, new FileInfo(Path.Combine(_app, "DraviTo.exe")).Length);
            Assert.Equal(oldSize, new FileInfo(Path.Combine(_app, "DraviTo_Old.exe")).Length);
            service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
            Assert.NotEqual(pidBefore, File.ReadAllText(Path.Combine(_services, "DraviTo.pid")));
        }

        [Fact]
        public void Update_StopsWhenTheNewFileIsMissingOrTheServiceUnknown()
        {
            // The file is moved aside rather than deleted so the second case can put it back.
            File.Move(Path.Combine(_app, "DraviTo_newversion.exe"), Path.Combine(_root, "DraviTo_newversion.exe"));
            Assert.Contains("File not found: DraviTo_newversion.exe", RunUpdate());
            Assert.False(File.Exists(Path.Combine(_app, "DraviTo_Old.exe")));

            // No service named DraviTo: the status query fails and the files stay as they were.
            File.Move(Path.Combine(_root, "DraviTo_newversion.exe"), Path.Combine(_app, "DraviTo_newversion.exe"));
            string log = RunUpdate();
            Assert.Contains("InvalidOperationException", log);
            // The absence of this line shows the run stopped before renaming anything.
            Assert.DoesNotContain("Trying to rename", log);
            Assert.True(File.Exists(Path.Combine(_app, "DraviTo_newversion.exe")));
            Assert.False(File.Exists(Path.Combine(_app, "DraviTo_Old.exe")));
        }
    }
}
