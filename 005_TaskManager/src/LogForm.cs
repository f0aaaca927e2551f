/*
 * Shows a rolling text log of samples sent by TaskManagerForm. Each UpdateProcessEvent adds its
 * LogInfo to a queue capped at 100 entries. The whole text box is then rebuilt from the queue and
 * scrolled to the end.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Windows.Forms;

namespace TaskManager
{
	public partial class LogForm : Form
	{
		private TaskManagerForm _TaskManager;
		FixedSizedLogInfoQueue _Queue = new FixedSizedLogInfoQueue();

		public LogForm(TaskManagerForm taskManager)
		{
			_TaskManager = taskManager;
			InitializeComponent();

			_TaskManager.UpdateProcessEvent += _TaskManager_UpdateProcessEvent;
		}

		private void _TaskManager_UpdateProcessEvent(object sender, TaskManagerForm.ProcessEventArgs e)
		{
			_Queue.Enqueue(e.LogInfo);

			txtLog.Text = _Queue.Text;
			// Putting the caret at the end before scrolling keeps the newest line visible.
			txtLog.SelectionStart = txtLog.Text.Length;
			txtLog.ScrollToCaret();
		}

		private class FixedSizedLogInfoQueue
		{
			ConcurrentQueue<TaskManagerForm.LogInfo> q = new ConcurrentQueue<TaskManagerForm.LogInfo>();
			private object lockObject = new object();

			public int Limit { get; set; } = 100;

			public int Count
			{
				get { return q.Count; }
			}

			public string Text
			{
				get
				{
					var sb = new StringBuilder();

					foreach (var item in q)
					{
						sb.Append(item.DateTime);
						sb.Append("\t");
						sb.Append(item.CpuText);
						sb.Append("\t");
						sb.Append(item.RamText);
						sb.Append(Environment.NewLine);
					}

					return sb.ToString();
				}
			}

			/// <summary>
			/// Adds the entry, then drops the oldest under a lock until at most Limit remain; with
			/// a Limit of 100, adding the 101st entry evicts the first.
			/// </summary>
			public void Enqueue(TaskManagerForm.LogInfo obj)
			{
				q.Enqueue(obj);

				lock (lockObject)
				{
					TaskManagerForm.LogInfo overflow;
					while (q.Count > Limit && q.TryDequeue(out overflow))
					{
					}
				}
			}
		}
	}
}
