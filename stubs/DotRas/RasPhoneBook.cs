// Stand-in for DotRas (Windows RAS): the phone book, kept as an INI-like text file, one [section] per entry.
// The user phone book's path comes from the environment variable DOTRAS_PHONEBOOK, else the Windows place
// under the user's application data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace DotRas {

	public sealed class RasPhoneBook : IDisposable {

		private string _path;

		public RasEntryCollection Entries { get; private set; }

		public static string GetPhoneBookPath(RasPhoneBookType phoneBookType) {
			string path = Environment.GetEnvironmentVariable("DOTRAS_PHONEBOOK");
			if (String.IsNullOrEmpty(path)) {
				path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Network", "Connections", "Pbk", "rasphone.pbk");
			}
			return path;
		}

		public void Open(string phoneBookPath) {
			_path = Path.GetFullPath(phoneBookPath);
			Directory.CreateDirectory(Path.GetDirectoryName(_path));
			Entries = new RasEntryCollection(this);
			foreach (var section in Read(_path)) {
				Entries.Items.Add(RasEntry.FromSection(section.Key, section.Value, _path));
			}
		}

		public void Dispose() {
		}

		internal string FilePath { get { return _path; } }

		/// <summary>Reads every [entry] section of the file as name/value pairs.</summary>
		internal static List<KeyValuePair<string, Dictionary<string, string>>> Read(string path) {
			var sections = new List<KeyValuePair<string, Dictionary<string, string>>>();
			if (!File.Exists(path)) {
				return sections;
			}
			Dictionary<string, string> values = null;
			foreach (string raw in File.ReadAllLines(path)) {
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]")) {
					values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					sections.Add(new KeyValuePair<string, Dictionary<string, string>>(line.Substring(1, line.Length - 2), values));
				} else if (values != null && line.IndexOf('=') > 0) {
					values[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1);
				}
			}
			return sections;
		}

		/// <summary>Replaces (or with null values removes) one entry's section in the file.</summary>
		internal static void Write(string path, string name, Dictionary<string, string> values) {
			lock (typeof(RasPhoneBook)) {
				var sb = new StringBuilder();
				bool written = false;
				foreach (var section in Read(path)) {
					var current = section.Value;
					if (String.Equals(section.Key, name, StringComparison.OrdinalIgnoreCase)) {
						if (values == null || written) {
							continue;
						}
						current = values;
						written = true;
					}
					Append(sb, section.Key, current);
				}
				if (values != null && !written) {
					Append(sb, name, values);
				}
				File.WriteAllText(path, sb.ToString());
			}
		}

		private static void Append(StringBuilder sb, string name, Dictionary<string, string> values) {
			sb.Append('[').Append(name).Append(']').AppendLine();
			foreach (var value in values) {
				sb.Append(value.Key).Append('=').Append(value.Value).AppendLine();
			}
			sb.AppendLine();
		}
	}

	public sealed class RasEntryCollection {

		private readonly RasPhoneBook _owner;
		internal readonly List<RasEntry> Items = new List<RasEntry>();

		internal RasEntryCollection(RasPhoneBook owner) {
			_owner = owner;
		}

		public bool Contains(string name) {
			return Find(name) != null;
		}

		public RasEntry this[string name] {
			get {
				RasEntry entry = Find(name);
				if (entry == null) {
					throw new KeyNotFoundException("The phone book entry '" + name + "' does not exist.");
				}
				return entry;
			}
		}

		/// <summary>Adds the entry to the phone book and writes it to the file at once.</summary>
		public void Add(RasEntry item) {
			if (item == null) {
				throw new ArgumentNullException("item");
			}
			if (Contains(item.Name)) {
				throw new ArgumentException("The phone book already holds an entry named '" + item.Name + "'.", "item");
			}
			item.Owner = this;
			item.PhoneBookPath = _owner.FilePath;
			Items.Add(item);
			item.Update();
		}

		private RasEntry Find(string name) {
			return Items.Find(e => String.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase));
		}
	}

	/// <summary>
	/// Holds only a few of the settings that DotRas's RasEntry has.
	/// </summary>
	public sealed class RasEntry {

		internal string Name;
		internal string PhoneBookPath;
		internal RasEntryCollection Owner;
		internal string PreSharedKey = "";

		public string PhoneNumber { get; set; }
		public RasDevice Device { get; set; }
		public RasVpnStrategy VpnStrategy { get; set; }
		public RasEncryptionType EncryptionType { get; set; }
		public int CustomAuthKey { get; set; }
		public RasNetworkProtocols NetworkProtocols { get; private set; }
		public RasEntryOptions Options { get; private set; }

		private RasEntry(string name) {
			Name = name;
			NetworkProtocols = new RasNetworkProtocols();
			Options = new RasEntryOptions();
		}

		public static RasEntry CreateVpnEntry(string name, string serverAddress, RasVpnStrategy strategy, RasDevice device) {
			if (String.IsNullOrEmpty(name)) {
				throw new ArgumentException("An entry name is required.", "name");
			}
			if (String.IsNullOrEmpty(serverAddress)) {
				throw new ArgumentException("A server address is required.", "serverAddress");
			}
			if (device == null) {
				throw new ArgumentNullException("device");
			}
			RasEntry entry = new RasEntry(name);
			entry.PhoneNumber = serverAddress;
			entry.VpnStrategy = strategy;
			entry.Device = device;
			entry.EncryptionType = RasEncryptionType.Require;
			entry.NetworkProtocols.IPv6 = true;
			entry.Options.RemoteDefaultGateway = true;
			entry.Options.RequireMSChap2 = true;
			return entry;
		}

		/// <summary>
		/// The key only sits in the entry and reaches the file, as plain text, on the next Update;
		/// DotRas hands it to Windows at once.
		/// </summary>
		public bool UpdateCredentials(RasPreSharedKey key, string value) {
			if (PhoneBookPath == null) {
				throw new InvalidOperationException("The entry is not in a phone book.");
			}
			PreSharedKey = value ?? "";
			return true;
		}

		/// <summary>Writes the entry's settings to its phone book file.</summary>
		public bool Update() {
			if (PhoneBookPath == null) {
				throw new InvalidOperationException("The entry is not in a phone book.");
			}
			if (Device == null) {
				throw new InvalidOperationException("The entry '" + Name + "' has no device.");
			}
			var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			values["PhoneNumber"] = PhoneNumber;
			values["Device"] = Device.Name;
			values["VpnStrategy"] = ((int)VpnStrategy).ToString();
			values["EncryptionType"] = ((int)EncryptionType).ToString();
			values["CustomAuthKey"] = CustomAuthKey.ToString();
			values["IPv6"] = NetworkProtocols.IPv6 ? "1" : "0";
			foreach (PropertyInfo p in typeof(RasEntryOptions).GetProperties()) {
				values[p.Name] = (bool)p.GetValue(Options) ? "1" : "0";
			}
			values["PreSharedKey"] = PreSharedKey;
			RasPhoneBook.Write(PhoneBookPath, Name, values);
			return true;
		}

		/// <summary>Deletes the entry from its phone book file.</summary>
		public bool Remove() {
			if (PhoneBookPath == null) {
				return false;
			}
			RasPhoneBook.Write(PhoneBookPath, Name, null);
			if (Owner != null) {
				Owner.Items.Remove(this);
			}
			PhoneBookPath = null;
			return true;
		}

		internal static RasEntry FromSection(string name, Dictionary<string, string> values, string path) {
			RasEntry entry = new RasEntry(name);
			entry.PhoneBookPath = path;
			string value;
			int number;
			if (values.TryGetValue("PhoneNumber", out value)) {
				entry.PhoneNumber = value;
			}
			if (values.TryGetValue("Device", out value)) {
				entry.Device = RasDevice.Find(value);
			}
			if (values.TryGetValue("VpnStrategy", out value) && Int32.TryParse(value, out number)) {
				entry.VpnStrategy = (RasVpnStrategy)number;
			}
			if (values.TryGetValue("EncryptionType", out value) && Int32.TryParse(value, out number)) {
				entry.EncryptionType = (RasEncryptionType)number;
			}
			if (values.TryGetValue("CustomAuthKey", out value) && Int32.TryParse(value, out number)) {
				entry.CustomAuthKey = number;
			}
			entry.NetworkProtocols.IPv6 = values.TryGetValue("IPv6", out value) && value == "1";
			foreach (PropertyInfo p in typeof(RasEntryOptions).GetProperties()) {
				p.SetValue(entry.Options, values.TryGetValue(p.Name, out value) && value == "1");
			}
			if (values.TryGetValue("PreSharedKey", out value)) {
				entry.PreSharedKey = value;
			}
			return entry;
		}
	}

	public sealed class RasNetworkProtocols {
		public bool IPv6 { get; set; }
	}

	/// <summary>
	/// Only these thirteen options exist here; DotRas's class has many more.
	/// </summary>
	public sealed class RasEntryOptions {
		public bool ReconnectIfDropped { get; set; }
		public bool UsePreSharedKey { get; set; }
		public bool RemoteDefaultGateway { get; set; }
		public bool IPv6RemoteDefaultGateway { get; set; }
		public bool RequireEncryptedPassword { get; set; }
		public bool RequirePap { get; set; }
		public bool RequireChap { get; set; }
		public bool RequireMSChap2 { get; set; }
		public bool UseLogOnCredentials { get; set; }
		public bool DoNotUseRasCredentials { get; set; }
		public bool PreviewDomain { get; set; }
		public bool PreviewUserPassword { get; set; }
		public bool PreviewPhoneNumber { get; set; }
	}
}
