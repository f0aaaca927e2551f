// Stand-in for Windows.Devices.SmartCards (WinRT; see Foundation.cs). A reader is a folder in
// $SMARTCARD_READERS (default ~/.local/share/smartcard-readers), named like the reader; a card lies
// on it while a file is in that folder (the first by name), and it is taken away by deleting the
// file. The reader looks every 100 ms and raises CardAdded and CardRemoved. The card answers each
// APDU from its file as it is then; once the file is gone, calls fail with SCARD_W_REMOVED_CARD.
// A card file is
// - a MIFARE Classic 1K card: its 1024-byte memory dump (64 blocks of 16 bytes; block 0 begins with
//   the 4-byte UID; the last block of each sector holds key A, the access bits and key B), or
// - text lines "uid <hex>" and, for a phone's app (host card emulation), "app <AID hex> <reply>":
//   selecting that AID answers the reply text.
// The reader itself answers FF CA (get UID), FF 82 (load a 6-byte key into a key slot), FF 86
// (authenticate a MIFARE block's sector with key A 0x60 or B 0x61 from a slot) and FF B0 (read a
// block of an authenticated sector).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.SmartCards
{
	public enum SmartCardStatus { Disconnected, Ready, Shared, Exclusive, Unresponsive }

	public class CardAddedEventArgs
	{
		public SmartCard SmartCard { get; internal set; }
	}

	public class CardRemovedEventArgs
	{
		public SmartCard SmartCard { get; internal set; }
	}

	public class SmartCardReader
	{
		private static readonly Dictionary<string, SmartCardReader> Readers = new Dictionary<string, SmartCardReader>();
		internal readonly Dictionary<byte, byte[]> Keys = new Dictionary<byte, byte[]>();
		private TypedEventHandler<SmartCardReader, CardAddedEventArgs> _cardAdded;
		private TypedEventHandler<SmartCardReader, CardRemovedEventArgs> _cardRemoved;
		private Thread _watch;

		private SmartCardReader(string id)
		{
			DeviceId = id;
			Name = Path.GetFileName(id);
		}

		public string DeviceId { get; }
		public string Name { get; }

		/// <summary>The readers' folder, which DeviceInformation.CreateWatcher watches.</summary>
		public static string GetDeviceSelector()
		{
			string folder = Environment.GetEnvironmentVariable("SMARTCARD_READERS");
			return string.IsNullOrEmpty(folder) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "smartcard-readers") : folder;
		}

		/// <summary>The one reader object of the device; null when there is no such reader.</summary>
		public static IAsyncOperation<SmartCardReader> FromIdAsync(string deviceId)
		{
			return new AsyncOperation<SmartCardReader>(() =>
			{
				lock (Readers)
				{
					SmartCardReader reader;
					if (!Readers.TryGetValue(deviceId, out reader) && Directory.Exists(deviceId))
						Readers[deviceId] = reader = new SmartCardReader(deviceId);
					return reader;
				}
			});
		}

		public event TypedEventHandler<SmartCardReader, CardAddedEventArgs> CardAdded
		{
			add { lock (this) { _cardAdded += value; Watch(); } }
			remove { lock (this) _cardAdded -= value; }
		}

		public event TypedEventHandler<SmartCardReader, CardRemovedEventArgs> CardRemoved
		{
			add { lock (this) { _cardRemoved += value; Watch(); } }
			remove { lock (this) _cardRemoved -= value; }
		}

		/// <summary>The file of the card lying on the reader, or null.</summary>
		internal string CardFile()
		{
			return Directory.Exists(DeviceId) ? Directory.GetFiles(DeviceId).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault() : null;
		}

		/// <summary>From the first handler on, cards put on or taken off the reader raise the events.</summary>
		private void Watch()
		{
			if (_watch != null)
				return;
			string file = CardFile();
			SmartCard card = file == null ? null : new SmartCard(this, file);
			_watch = new Thread(() =>
			{
				while (true)
				{
					Thread.Sleep(100);
					file = CardFile();
					if (card != null && card.File != file)
					{
						var removed = card;
						card = null;
						_cardRemoved?.Invoke(this, new CardRemovedEventArgs { SmartCard = removed });
					}
					if (card == null && file != null)
					{
						card = new SmartCard(this, file);
						_cardAdded?.Invoke(this, new CardAddedEventArgs { SmartCard = card });
					}
				}
			}) { IsBackground = true, Name = "SmartCardReader " + Name };
			_watch.Start();
		}
	}

	public class SmartCard
	{
		internal readonly string File;

		internal SmartCard(SmartCardReader reader, string file)
		{
			Reader = reader;
			File = file;
		}

		public SmartCardReader Reader { get; }

		internal bool Present => Reader.CardFile() == File;

		public IAsyncOperation<SmartCardStatus> GetStatusAsync()
		{
			return new AsyncOperation<SmartCardStatus>(() => Present ? SmartCardStatus.Ready : SmartCardStatus.Disconnected);
		}

		public IAsyncOperation<SmartCardConnection> ConnectAsync()
		{
			return new AsyncOperation<SmartCardConnection>(() =>
			{
				SmartCardConnection.Read(this);
				return new SmartCardConnection(this);
			});
		}
	}

	public class SmartCardProvisioning
	{
		public SmartCard SmartCard { get; private set; }

		public static IAsyncOperation<SmartCardProvisioning> FromSmartCardAsync(SmartCard card)
		{
			return new AsyncOperation<SmartCardProvisioning>(() => new SmartCardProvisioning { SmartCard = card });
		}
	}

	public class SmartCardConnection : IDisposable
	{
		private const int SCARD_W_REMOVED_CARD = unchecked((int)0x80100066);
		private static readonly byte[] Ok = { 0x90, 0x00 };
		private readonly SmartCard _card;
		private int _sector = -1;

		internal SmartCardConnection(SmartCard card)
		{
			_card = card;
		}

		internal static byte[] Read(SmartCard card)
		{
			try
			{
				if (card.Present)
					return System.IO.File.ReadAllBytes(card.File);
			}
			catch (IOException)
			{
			}
			throw new COMException("The smart card has been removed, so that further communication is not possible.", SCARD_W_REMOVED_CARD);
		}

		public IAsyncOperation<IBuffer> TransmitAsync(IBuffer command)
		{
			return new AsyncOperation<IBuffer>(() => new Windows.Storage.Streams.Buffer(Answer(((Windows.Storage.Streams.Buffer)command).Bytes, Read(_card))));
		}

		private byte[] Answer(byte[] apdu, byte[] card)
		{
			bool mifare = card.Length == 1024;
			string[][] lines = mifare ? new string[0][] : Encoding.UTF8.GetString(card).Split('\n')
				.Select(l => l.Trim().Split(new[] { ' ' }, 3)).ToArray();
			if (apdu.Length < 4)
				return Status(0x6700);

			if (apdu[0] == 0xFF && apdu[1] == 0xCA)
			{
				byte[] uid = mifare ? card.Take(4).ToArray() : Hex(lines.FirstOrDefault(l => l[0] == "uid" && l.Length > 1)?[1]);
				return uid == null ? Status(0x6A81) : uid.Concat(Ok).ToArray();
			}
			if (apdu[0] == 0xFF && apdu[1] == 0x82 && apdu.Length == 11 && apdu[4] == 6)
			{
				lock (_card.Reader.Keys)
					_card.Reader.Keys[apdu[3]] = apdu.Skip(5).ToArray();
				return Ok;
			}
			if (apdu[0] == 0xFF && apdu[1] == 0x86 && apdu.Length == 10)
			{
				byte block = apdu[7], keyType = apdu[8];
				byte[] key;
				lock (_card.Reader.Keys)
					_card.Reader.Keys.TryGetValue(apdu[9], out key);
				int trailer = (block / 4 * 4 + 3) * 16 + (keyType == 0x60 ? 0 : 10);
				if (!mifare || key == null || block >= 64 || (keyType != 0x60 && keyType != 0x61) || !card.Skip(trailer).Take(6).SequenceEqual(key))
					return Status(0x6300);
				_sector = block / 4;
				return Ok;
			}
			if (apdu[0] == 0xFF && apdu[1] == 0xB0 && apdu.Length == 5)
			{
				if (!mifare || apdu[3] >= 64 || apdu[3] / 4 != _sector)
					return Status(0x6982);
				return card.Skip(apdu[3] * 16).Take(apdu[4] == 0 ? 16 : apdu[4]).Concat(Ok).ToArray();
			}
			if (apdu[0] == 0x00 && apdu[1] == 0xA4 && apdu[2] == 0x04 && apdu.Length >= 5)
			{
				string aid = BitConverter.ToString(apdu, 5, Math.Min(apdu[4], apdu.Length - 5)).Replace("-", "");
				string[] app = lines.FirstOrDefault(l => l[0] == "app" && l.Length > 2 && string.Equals(l[1], aid, StringComparison.OrdinalIgnoreCase));
				return app == null ? Status(0x6A82) : Encoding.UTF8.GetBytes(app[2]).Concat(Ok).ToArray();
			}
			return Status(0x6D00);
		}

		private static byte[] Status(int sw) => new[] { (byte)(sw >> 8), (byte)sw };

		private static byte[] Hex(string hex) => hex == null ? null : Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();

		public void Dispose()
		{
		}
	}
}
