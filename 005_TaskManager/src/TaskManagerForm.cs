using CALRIVANDotNetTools;
using CALRIVANDotNetTools.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;

namespace TaskManager
{
	/// <summary>
	/// The main window: every process with its processor share and memory, refreshed each second,
	/// and the services; the tray icon shows the total processor share.
	/// </summary>
	public partial class TaskManagerForm : Form
	{
		/// <summary>
		/// Column of the process id in the process list.
		/// </summary>
		private const int PidColumn = 1;

		/// <summary>
		/// Raised after each refresh of the process list with the totals of all processes.
		/// </summary>
		public event EventHandler<ProcessEventArgs> UpdateProcessEvent;

		Stopwatch _Watch = Stopwatch.StartNew();
		double _LastStopWatchTime;
		Dictionary<int, double> _LastCpuTimes = new Dictionary<int, double>();
		Dictionary<int, ListViewItem> _ProcessItems = new Dictionary<int, ListViewItem>();

		public TaskManagerForm()
		{
			InitializeComponent();
			Icons.GenerateIcons();

			foreach (var service in ServiceController.GetServices())
			{
				var item = new ListViewItem(new[] { service.ServiceName, service.DisplayName, "" });
				item.Tag = new Services.ServiceInfo { Service = service, LVItem = item };
				lvServices.Items.Add(item);
			}

			UpdateProcesses();
			UpdateServices();
		}

		/// <summary>
		/// A copy refused at start broadcasts WM_SHOWME so that this one comes forward.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == User32.WM_SHOWME)
			{
				ShowMe();
			}
			base.WndProc(ref m);
		}

		private void ShowMe()
		{
			Show();
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Normal;
			}
			Activate();
		}

		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			UpdateProcesses();
			UpdateServices();
		}

		/// <summary>
		/// Updates each process's row, adding rows for new processes and dropping those of ended
		/// ones, then shows the totals in the tray icon and hands them on to the log.
		/// </summary>
		private void UpdateProcesses()
		{
			// Processor time used since the last refresh over wall time across all cores, as in
			// the details window.
			var stopWatchTime = _Watch.ElapsedMilliseconds;
			var diffTime = (stopWatchTime - _LastStopWatchTime) * Environment.ProcessorCount;
			_LastStopWatchTime = stopWatchTime;

			var cpuTimes = new Dictionary<int, double>();
			var totalCpu = 0.0;
			var totalRam = 0L;

			lvProcesses.BeginUpdate();
			foreach (var p in Process.GetProcesses())
			{
				using (p)
				{
					var cpu = 0.0;
					long ram;
					ListViewItem item;
					try
					{
						var cpuTime = p.TotalProcessorTime.TotalMilliseconds;
						ram = p.WorkingSet64;
						if (!_ProcessItems.TryGetValue(p.Id, out item))
						{
							item = new ListViewItem(new[] { p.ProcessName, p.Id.ToString(), "", "" });
						}
						double lastCpuTime;
						if (_LastCpuTimes.TryGetValue(p.Id, out lastCpuTime) && diffTime > 0)
						{
							cpu = (cpuTime - lastCpuTime) / diffTime * 100;
						}
						cpuTimes[p.Id] = cpuTime;
					}
					catch (Exception)
					{
						// Processes that can't be read (no access, or ended meanwhile) are left out.
						continue;
					}

					if (item.ListView == null)
					{
						_ProcessItems[p.Id] = item;
						lvProcesses.Items.Add(item);
					}
					item.SubItems[2].Text = Functions.GetCpuUsageAsString(cpu);
					item.SubItems[3].Text = Functions.GetMemoryUsageAsString(ram);

					totalCpu += cpu;
					totalRam += ram;
				}
			}
			foreach (var pid in _ProcessItems.Keys.Where(pid => !cpuTimes.ContainsKey(pid)).ToList())
			{
				_ProcessItems[pid].Remove();
				_ProcessItems.Remove(pid);
			}
			lvProcesses.EndUpdate();
			_LastCpuTimes = cpuTimes;

			var cpuText = Functions.GetCpuUsageAsString(totalCpu);
			notifyIcon.Icon = Icons.CpuIcons[(int)Math.Round(Math.Max(0, Math.Min(100, totalCpu)))];
			notifyIcon.Text = "Task Manager - CPU " + cpuText;

			UpdateProcessEvent?.Invoke(this, new ProcessEventArgs
			{
				LogInfo = new LogInfo
				{
					DateTime = Functions.GetDefaultTimeFormat(DateTime.Now),
					CpuText = cpuText,
					RamText = Functions.GetMemoryUsageAsString(totalRam)
				}
			});
		}

		/// <summary>
		/// Shows each service's state in the status column.
		/// </summary>
		private void UpdateServices()
		{
			foreach (ListViewItem item in lvServices.Items)
			{
				var service = ((Services.ServiceInfo)item.Tag).Service;
				try
				{
					service.Refresh();
					item.SubItems[2].Text = service.Status.ToString();
				}
				catch (InvalidOperationException)
				{
					// The service was removed; its row keeps the last state.
				}
			}
		}

		private Process GetSelectedProcess()
		{
			var item = lvProcesses.SelectedItems.Count > 0 ? lvProcesses.SelectedItems[0] : null;
			return ProcessUtilities.GetProcessFromListViewItem(item, PidColumn);
		}

		private void mnuDetails_Click(object sender, EventArgs e)
		{
			var p = GetSelectedProcess();
			if (p != null)
			{
				new DetailsForm(p).Show();
			}
		}

		private void mnuOpenFileLocation_Click(object sender, EventArgs e)
		{
			ProcessUtilities.OpenFileLocation(GetSelectedProcess());
		}

		private void mnuKillProcessTree_Click(object sender, EventArgs e)
		{
			var p = GetSelectedProcess();
			if (p == null) return;
			try
			{
				ProcessUtilities.KillProcessAndChildrens(p.Id);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void mnuCommandLine_Click(object sender, EventArgs e)
		{
			ShowProcessText(ProcessUtilities.GetCommandLine, "Command line: ");
		}

		private void mnuCurrentDirectory_Click(object sender, EventArgs e)
		{
			ShowProcessText(ProcessUtilities.GetCurrentDirectory, "Current folder: ");
		}

		/// <summary>
		/// Reading another process's memory needs Windows; elsewhere the error is shown.
		/// </summary>
		private void ShowProcessText(Func<Process, string> read, string caption)
		{
			var p = GetSelectedProcess();
			if (p == null) return;
			try
			{
				MessageBox.Show(read(p), caption + p.ProcessName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void mnuStartService_Click(object sender, EventArgs e)
		{
			Services.StartSelectedService(lvServices);
		}

		private void mnuStopService_Click(object sender, EventArgs e)
		{
			Services.StopSelectedService(lvServices);
		}

		private void mnuLog_Click(object sender, EventArgs e)
		{
			new LogForm(this).Show();
		}

		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			ShowMe();
		}

		public class ProcessEventArgs : EventArgs
		{
			public LogInfo LogInfo { get; set; }
		}

		/// <summary>
		/// One line of the log: the time and the totals of all processes.
		/// </summary>
		public class LogInfo
		{
			public string DateTime { get; set; }
			public string CpuText { get; set; }
			public string RamText { get; set; }
		}
	}
}
