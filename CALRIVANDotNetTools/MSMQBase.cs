using System;
using System.Messaging;
using System.Text.RegularExpressions;

namespace CALRIVANDotNetTools
{
	/// <summary>
	/// The programs' message-queue wrapper, written once: a part's own MSMQ class derives from it
	/// (class MSMQ : MSMQBase&lt;MSMQ&gt;) and holds its payload classes. Payloads go to the user's
	/// private queue, .\private$\&lt;USERNAME in letters and digits, upper-case&gt;_MABqueue, which is
	/// created when missing; the label tells the reader what the body holds.
	/// </summary>
	public abstract class MSMQBase<T> where T : MSMQBase<T>, new()
	{
		private static readonly object _lock = new object();
		private static T _instance;
		private MessageQueue _queue;

		public static string QueueName
		{
			get { return @".\private$\" + Regex.Replace(Environment.UserName, @"[^A-Za-z0-9]", "").ToUpper() + "_MABqueue"; }
		}

		public static T GetInstance()
		{
			lock (_lock)
			{
				if (_instance == null)
					_instance = new T();
				return _instance;
			}
		}

		/// <summary>
		/// Sends the payload with the label; result tells what happened, on success and on failure.
		/// </summary>
		public bool Send(object payload, string label, ref string result)
		{
			try
			{
				lock (_lock)
				{
					if (_queue == null)
						_queue = MessageQueue.Exists(QueueName) ? new MessageQueue(QueueName) : MessageQueue.Create(QueueName);
					_queue.Send(payload, label);
				}
				result = "MSMQ.Send\tSent \"" + label + "\" to " + QueueName;
				return true;
			}
			catch (Exception ex)
			{
				result = "MSMQ.Send\tFailed to send \"" + label + "\" to " + QueueName + ": " + ex;
				return false;
			}
		}
	}
}
