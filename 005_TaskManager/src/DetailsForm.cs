/*
 * Shows a live view of one process. The constructor stores the process and starts a stopwatch. The
 * load handler fills the static labels and closes the form when the process can't be queried. Each
 * timer tick then samples CPU and working-set memory. Samples go into FixedSizedQueue, which keeps
 * a bounded history and removes the matching list row when it drops an old sample, so the list and
 * the averages cover the same samples. The newest row is inserted at the top of the list.
 */
using CALRIVANDotNetTools;
using CALRIVANDotNetTools.Win32;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace TaskManager
{
	public partial class DetailsForm : Form
	{
		Stopwatch _Watch = new Stopwatch();
		Stopwatch _UpdateWatch = new Stopwatch();
		/// <summary>
		/// Holds the samples behind both the averages and the visible rows.
		/// </summary>
		FixedSizedQueue _Queue = new FixedSizedQueue();

		Process _Process;

		/// <summary>
		/// Processor time and stopwatch time at the previous tick; each tick measures CPU use as
		/// the difference from these.
		/// </summary>
		double _LastCpuTime;
		double _LastStopWatchTime;

		/// <summary>
		/// False until the first tick has seeded the previous values; that tick produces no sample.
		/// </summary>
		bool _Initialized;

		public DetailsForm(Process p)
		{
			_Process = p;
			InitializeComponent();
			// With the designer's 1000 ms timer interval, 7200 samples cover two hours.
			_Queue.Limit = 3600 * 2; /* 2 Std */

			_Watch.Start();
		}

		private void tmrRefresh_Tick(object sender, EventArgs e)
		{
			_UpdateWatch.Restart();

			// A missing process or id 0 stops sampling for good.
			if (_Process is null || _Process.Id == 0)
			{
				tmrRefresh.Stop();
				return;
			}

			//Check if process has exited
			if (_Process.HasExited)
			{
				tmrRefresh.Stop();
				MessageBox.Show("Process has exited!");

				return;
			}

			try
			{
				//Update Process
				_Process.Refresh();

				var cpu = 0.0;
				var ram = _Process.WorkingSet64;
				var dateTime = Functions.GetDefaultTimeFormat(DateTime.Now);

				var stopWatchTime = _Watch.ElapsedMilliseconds;

				// CPU share is the processor time used since the last tick divided by the wall
				// time multiplied by the core count. For example, 500 ms of processor time over
				// 1000 ms on 4 cores gives 500 / 4000 = 0.125, shown as 12.5%.
				var curCpuTime = _Process.TotalProcessorTime.TotalMilliseconds;
				var diffTime = stopWatchTime - _LastStopWatchTime;

				cpu = (curCpuTime - _LastCpuTime) / (diffTime * Convert.ToDouble(Environment.ProcessorCount));
				cpu *= 100;

				_LastCpuTime = curCpuTime;
				_LastStopWatchTime = stopWatchTime;

				//Skip first time initialization
				if (!_Initialized)
				{
					_Initialized = true;
					return;
				}

				var newItem = new ListViewItem(dateTime);

				var queueItem = new FixedSizedQueue.Info();
				queueItem.Cpu = cpu;
				queueItem.Ram = ram;

				newItem.SubItems.Add(Functions.GetCpuUsageAsString(cpu));
				newItem.SubItems.Add(Functions.GetMemoryUsageAsString(ram));

				// The queue keeps the row so it can remove it when this sample is evicted.
				queueItem.LvItem = newItem;

				// Enqueue comes before the averages are read, so they include this sample and
				// exclude any evicted ones.
				_Queue.Enqueue(queueItem);

				lblAvgCpu.Text = Functions.GetCpuUsageAsString(_Queue.CpuAverage);
				lblAvgRam.Text = Functions.GetMemoryUsageAsString(_Queue.RamAverage);

				lvItems.Items.Insert(0, newItem);
			}
			catch (Exception ex)
			{
				// Any failure stops the timer and both stopwatches.
				MessageBox.Show(ex.ToString());
				tmrRefresh.Stop();
				_UpdateWatch.Stop();
				_Watch.Stop();

				return;
			}

			// Reached only after a sample has been added.
			lblCount.Text = _Queue.Count.ToString();
			lblRefresh.Text = _UpdateWatch.ElapsedMilliseconds.ToString() + " ms";
		}

		private void DetailsForm_Load(object sender, EventArgs e)
		{
			if (_Process is null)
			{
				return;
			}

			// check access
			var noAccess = false;
			try
			{
				// Reading HasExited throws Win32Exception when the process can't be opened, so it
				// serves as an access check.
				_ = _Process.HasExited;
			}
			catch (Win32Exception ex)
			{
				noAccess = true;

				tmrRefresh.Stop();
				MessageBox.Show(ex.Message);
			}

			if (noAccess)
			{
				Close();
			}

			var pid = "";
			var dateTime = Functions.GetDefaultTimeFormat(DateTime.Now);
			var processName = "";
			var description = "";
			var username = "";

			// Each field stays an empty string when its read fails; the description and user name
			// are read separately, so one failing does not stop the other.
			if (_Process != null)
			{
				try
				{
					pid = _Process.Id.ToString();
					processName = _Process.ProcessName;

					try
					{
						description = _Process.MainModule.FileVersionInfo.FileDescription;
					}
					catch (Exception)
					{

					}

					try
					{
						username = Wtsapi32.GetUsernameForProcess(_Process);
					}
					catch (Exception)
					{

					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}

			//Set values
			lblUser.Text = username;
			lblPID.Text = pid;
			lblStartTime.Text = dateTime;
			lblProcessName.Text = processName;
			lblDescription.Text = description;
			this.Text = "Details: " + processName;
		}

		private void lvItems_KeyDown(object sender, KeyEventArgs e)
		{
			//CopyPaste
			if (e.Control && e.KeyCode == Keys.C)
			{
				var sb = new StringBuilder();

				foreach (ListViewItem lvItem in lvItems.SelectedItems)
				{
					// Copies each selected row as one tab-separated line of date, CPU and RAM.
					sb.AppendLine(lvItem.SubItems[0].Text + "\t"
						+ lvItem.SubItems[1].Text + "\t"
						+ lvItem.SubItems[2].Text);
				}

				Clipboard.SetDataObject(sb.ToString());
			}

			//Select all
			if (e.Control && e.KeyCode == Keys.A)
			{
				foreach (ListViewItem item in lvItems.Items)
				{
					item.Selected = true;
				}
			}
		}
	}

	public class FixedSizedQueue
	{
		ConcurrentQueue<Info> q = new ConcurrentQueue<Info>();
		private object lockObject = new object();

		public int Limit { get; set; } = 3600 * 2; /* 2 Std */

		public int Count
		{
			get { return q.Count; }
		}

		public double CpuAverage
		{
			get
			{
				// Average throws on an empty sequence; the form reads it only after an Enqueue.
				return q.Average(x => x.Cpu);
			}
		}

		public long RamAverage
		{
			get
			{
				return (long)q.Average(x => x.Ram);
			}
		}

		public void Enqueue(Info obj)
		{
			q.Enqueue(obj);

			// Eviction runs under a lock so concurrent callers trim together, and each evicted
			// sample's list row is removed with it.
			lock (lockObject)
			{
				Info overflow;
				while (q.Count > Limit && q.TryDequeue(out overflow))
				{
					overflow.LvItem.Remove();
				}
			}
		}

		public class Info
		{
			public double Cpu { get; set; }
			public long Ram { get; set; }
			public ListViewItem LvItem { get; set; }
		}
	}
}
