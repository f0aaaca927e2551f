/*
 * Exercises the task manager end to end. Each test's constructor points SERVICES_DIR at a fresh
 * temporary folder and opens a TaskManagerForm. The test then finds controls by name, selects list
 * rows and clicks context-menu items, and waits with WaitFor until the window shows the change.
 * Row, SelectOnly and Click must run in that order, because a menu item acts on whatever is
 * selected when it is clicked. Dispose closes the open forms, stops the services reported as
 * running and deletes the folder.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TaskManager;
using Xunit;
using static Tests.Forms;

namespace Tests.TaskManager
{
    /// <summary>
    /// Drives the task manager's main window under Xvfb as a user would: rows are selected and the
    /// menu items clicked. Services are registered with the service-manager stand-in in a temporary
    /// SERVICES_DIR.
    /// </summary>
    public class TaskManagerTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder named from a GUID. The folder is created during
        /// field initialization, before the constructor points SERVICES_DIR at it.
        /// </summary>
        readonly string _services = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "taskmanager-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly TaskManagerForm _form;

        public TaskManagerTests()
        {
            // This is set before the form is constructed so the form sees this test's folder. The
            // services test recreates the form after writing its .service files.
            Environment.SetEnvironmentVariable("SERVICES_DIR", _services);
            _form = new TaskManagerForm();
            _form.Show();
        }

        public void Dispose()
        {
            // ToList takes a copy because closing a form removes it from Application.OpenForms
            // during the loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            foreach (var service in ServiceController.GetServices().Where(s => s.Status == ServiceControllerStatus.Running))
            {
                service.Stop();
                // Each service gets up to 30 s to stop before the next is stopped and the folder
                // holding the compiled exe is deleted.
                service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
            }
            Environment.SetEnvironmentVariable("SERVICES_DIR", null);
            Directory.Delete(_services, true);
        }

        /// <summary>
        /// Searches the whole control tree below parent. Single throws if the name is missing or
        /// occurs twice.
        /// </summary>
        T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        void Click(ListView list, string menuItem) => list.ContextMenuStrip.Items[menuItem].PerformClick();

        ListViewItem Row(ListView list, int column, string text)
        {
            ListViewItem row = null;
            // Polls until the self-refreshing list has a row whose sub-item at column equals text.
            // The lambda assigns row, so the matching row is the one returned.
            WaitFor(() => (row = list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[column].Text == text)) != null);
            return row;
        }

        void SelectOnly(ListView list, params ListViewItem[] rows)
        {
            // Clearing first keeps rows from earlier steps out of the action. For example,
            // SelectOnly(list, a, b) after SelectOnly(list, a) leaves exactly a and b selected.
            list.SelectedItems.Clear();
            foreach (var row in rows) row.Selected = true;
        }

        /// <summary>
        /// With UseShellExecute false the program starts directly, so Process.Id is the PID the
        /// tests look for in the list.
        /// </summary>
        static Process Start(string file, string arguments) => Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });

        /// <summary>
        /// Answers the InputBox that asks to confirm several services, once it shows.
        /// </summary>
        static void AnswerInputBox(string answer)
        {
            // A WinForms timer ticks on the UI thread, so it can reach the box while the
            // confirming click sits in its modal loop. It must be armed before that click, because
            // the click blocks until the box closes.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("Are you sure"));
                if (box == null) return;
                // The timer is disposed before answering, so one call answers exactly one box.
                timer.Dispose();
                box.Controls.OfType<TextBox>().Single().Text = answer;
                ((Button)box.AcceptButton).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void LogWindow_FillsFromTheMainWindowsUpdates()
        {
            _form.MainMenuStrip.Items["mnuLog"].PerformClick();
            var log = Find<TextBox>(Application.OpenForms.OfType<LogForm>().Single(), "txtLog");

            // Waits for two non-empty lines because the assertion reads Lines[1].
            WaitFor(() => log.Lines.Count(l => l.Length > 0) >= 2);
            // Expects the form dd.mm.yyyy hh:mm:ss, tab, CPU percent with an optional dot or comma
            // decimal, tab, memory in MB with one optional decimal. An example is "…\t12,5%\t340
            // MB".
            Assert.Matches(new Regex(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d\t\d+([.,]\d+)?%\t\d+([.,]\d)? MB$"), log.Lines[1]);
        }

        [Fact]
        public void Details_ShowsTheSelectedProcess()
        {
            using (var sleep = Start("sleep", "60"))
            {
                var list = Find<ListView>(_form, "lvProcesses");
                // Column 1 of lvProcesses holds the PID.
                SelectOnly(list, Row(list, 1, sleep.Id.ToString()));
                Click(list, "mnuDetails");

                var details = Application.OpenForms.OfType<DetailsForm>().Single();
                Assert.Equal("Details: sleep", details.Text);
                Assert.Equal(sleep.Id.ToString(), Find<Label>(details, "lblPID").Text);
                // The process was started by this test, so its owner is the current user.
                Assert.Equal(Environment.UserName, Find<Label>(details, "lblUser").Text);
                // The first tick only takes the baseline; the second adds a CPU/RAM row.
                WaitFor(() => Find<ListView>(details, "lvItems").Items.Count > 0);
                // Sub-item 2 of a details row is the memory value.
                Assert.EndsWith(" MB", Find<ListView>(details, "lvItems").Items[0].SubItems[2].Text);
                details.Close();
                sleep.Kill();
            }
        }

        [Fact]
        public void KillProcessTree_KillsTheProcessAndItsChild()
        {
            // The shell backgrounds sleep and waits, so it has exactly one child to kill with it.
            using (var shell = Start("sh", "-c \"sleep 60 & wait\""))
            {
                // Linux lists a thread's child PIDs here. The main thread's id equals the PID.
                string children = "/proc/" + shell.Id + "/task/" + shell.Id + "/children";
                // The file stays empty until sh has forked.
                WaitFor(() => File.ReadAllText(children).Trim().Length > 0);
                string child = File.ReadAllText(children).Trim();

                var list = Find<ListView>(_form, "lvProcesses");
                SelectOnly(list, Row(list, 1, shell.Id.ToString()));
                Click(list, "mnuKillProcessTree");

                // Allows 10 s for the shell itself to end.
                Assert.True(shell.WaitForExit(10000));
                // The child is gone, or left as a zombie for a parent that no longer waits.
                WaitFor(() => !File.Exists("/proc/" + child + "/stat") || File.ReadAllText("/proc/" + child + "/stat").Split(')')[1].Trim().StartsWith("Z"));
            }
        }

        [Fact]
        public void Services_StartAndStop_AskYesForSeveralRows()
        {
            // A ServiceBase exe serving two services, compiled here.
            string exe = Path.Combine(_services, "TestServices.exe");
            // The service exe is compiled into the temporary folder so Dispose removes it.
            // ServiceBase.Run hosts both services in one process.
            var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters(new[] { "System.dll", "System.ServiceProcess.dll" }, exe) { GenerateExecutable = true },
                "class S : System.ServiceProcess.ServiceBase { static void Main() { Run(new System.ServiceProcess.ServiceBase[] { new S { ServiceName = \"tm-a\" }, new S { ServiceName = \"tm-b\" } }); } }");
            // The compiler output becomes the failure message.
            Assert.False(compiled.Errors.HasErrors, string.Join("\n", compiled.Output.Cast<string>()));
            File.WriteAllText(Path.Combine(_services, "tm-a.service"), exe);
            // The first line of a .service file is the exe path. An optional second line is the
            // display name that tm-b's row shows in column 1.
            File.WriteAllText(Path.Combine(_services, "tm-b.service"), exe + "\nTest service B");
            // The first form was created before these files existed, so a new form is opened to
            // list them.
            _form.Close();
            var form = new TaskManagerForm();
            form.Show();
            var list = Find<ListView>(form, "lvServices");
            // Index 1 is the services tab.
            Find<TabControl>(form, "tabControl").SelectedIndex = 1;
            var a = Row(list, 0, "tm-a");
            var b = Row(list, 1, "Test service B");

            SelectOnly(list, a);
            Click(list, "mnuStartService");
            // Waits on the service itself, because the list's status column, column 2, updates
            // only on the form's next refresh.
            new ServiceController("tm-a").WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
            WaitFor(() => a.SubItems[2].Text == "Running");
            Click(list, "mnuStopService");
            WaitFor(() => a.SubItems[2].Text == "Stopped");

            // Several rows: anything but "yes" leaves them as they are.
            SelectOnly(list, a, b);
            // The answer is armed before the click, which blocks while the box is open.
            AnswerInputBox("no");
            Click(list, "mnuStartService");
            // This is read right after the click returns, and tm-a is still stopped after "no".
            Assert.Equal(ServiceControllerStatus.Stopped, new ServiceController("tm-a").Status);
            // Uppercase "YES" also confirms.
            AnswerInputBox("YES");
            Click(list, "mnuStartService");
            WaitFor(() => a.SubItems[2].Text == "Running" && b.SubItems[2].Text == "Running");
        }

        [Fact]
        public void GetProcessFromListViewItem_RowOfAnEndedProcess_GivesNull()
        {
            // Once the process has exited, its PID no longer names a running process.
            var done = Start("true", "");
            done.WaitForExit();
            var row = new ListViewItem(new[] { "true", done.Id.ToString() });

            Assert.Null(ProcessUtilities.GetProcessFromListViewItem(row, 1, true));
            // A PID column that is not a number also gives null.
            Assert.Null(ProcessUtilities.GetProcessFromListViewItem(new ListViewItem(new[] { "x", "pid" }), 1, true));
        }
    }
}
