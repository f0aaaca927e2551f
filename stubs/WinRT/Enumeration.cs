// Stand-in for Windows.Devices.Enumeration (WinRT; see Foundation.cs): a watcher over the smart-card
// readers. The selector is the readers' folder (SmartCardReader.GetDeviceSelector); each subfolder is
// a device, its path the Id and its folder name the Name. The watcher looks every 100 ms and raises
// Added for each new subfolder (those there at Start first) and Removed for each one gone.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Windows.Foundation;

namespace Windows.Devices.Enumeration
{
	public enum DeviceWatcherStatus { Created, Started, EnumerationCompleted, Stopping, Stopped, Aborted }

	public class DeviceInformation
	{
		public string Id { get; internal set; }
		public string Name { get; internal set; }

		public static DeviceWatcher CreateWatcher(string aqsFilter)
		{
			return new DeviceWatcher(aqsFilter);
		}
	}

	public class DeviceInformationUpdate
	{
		public string Id { get; internal set; }
	}

	public class DeviceWatcher
	{
		private readonly string _folder;
		private volatile DeviceWatcherStatus _status = DeviceWatcherStatus.Created;

		public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
		public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
		public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;

		internal DeviceWatcher(string folder)
		{
			_folder = folder;
		}

		public DeviceWatcherStatus Status => _status;

		public void Start()
		{
			_status = DeviceWatcherStatus.Started;
			new Thread(Watch) { IsBackground = true, Name = "DeviceWatcher" }.Start();
		}

		public void Stop()
		{
			lock (this)
				if (_status == DeviceWatcherStatus.Started || _status == DeviceWatcherStatus.EnumerationCompleted)
					_status = DeviceWatcherStatus.Stopping;
		}

		private void Watch()
		{
			var known = new HashSet<string>();
			while (_status != DeviceWatcherStatus.Stopping)
			{
				var now = Directory.Exists(_folder) ? Directory.GetDirectories(_folder).OrderBy(d => d).ToList() : new List<string>();
				foreach (string id in now.Where(d => !known.Contains(d)).ToList())
				{
					known.Add(id);
					Added?.Invoke(this, new DeviceInformation { Id = id, Name = Path.GetFileName(id) });
				}
				foreach (string id in known.Where(d => !now.Contains(d)).ToList())
				{
					known.Remove(id);
					Removed?.Invoke(this, new DeviceInformationUpdate { Id = id });
				}
				lock (this)
					if (_status == DeviceWatcherStatus.Started)
						_status = DeviceWatcherStatus.EnumerationCompleted;
				Thread.Sleep(100);
			}
			_status = DeviceWatcherStatus.Stopped;
		}
	}
}
