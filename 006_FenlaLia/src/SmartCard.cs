using System;
using System.Linq;
using Windows.Foundation;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Collections.Generic;
using System.Diagnostics;

using Windows.Devices.SmartCards;
using Windows.Devices.Enumeration;
using System.Runtime.InteropServices;
using System.Text;

namespace FenlaLia
{
    class SmartCard
    {
        private List<DeviceInformation> _devices = new List<DeviceInformation>();
        private List<SmartCardReader> _readers = new List<SmartCardReader>();
        private DeviceWatcher _deviceWatcher;

        public class SmartCardListItem
        {
            public string ReaderName { get; set; }
            public string CardName { get; set; }
        }

        public void SubscribeListeners()
        {
            var _foundReaders = new List<SmartCardListItem>();
            var smartCardDeviceSelector = SmartCardReader.GetDeviceSelector();

            _deviceWatcher = DeviceInformation.CreateWatcher(smartCardDeviceSelector);
            _deviceWatcher.Added += Watcher_Added;
            _deviceWatcher.Updated += Watcher_Updated;
            _deviceWatcher.Removed += Watcher_Removed;

            // Readers already connected are reported through Added after Start, so no separate
            // enumeration is needed.
            _deviceWatcher.Start();
        }

        private void Watcher_Removed(DeviceWatcher sender, DeviceInformationUpdate args)
        {
            var device = _devices.Cast<DeviceInformation>().Where(di => di.Id == args.Id).FirstOrDefault();
            var reader = _readers.Cast<SmartCardReader>().Where(r => r.DeviceId == args.Id).FirstOrDefault();

            if (device != null)
            {
                _devices.Remove(device);
                if (reader != null)
                {
                    reader.CardAdded -= Reader_CardAdded;
                    _readers.Remove(reader);
                }
                Log.AddLogEntry("SmartCard\tDevice removed: " + device.Name);
            }
        }

        private void Watcher_Updated(DeviceWatcher sender, DeviceInformationUpdate args)
        {
            var device = _devices.Cast<DeviceInformation>().Where(di => di.Id == args.Id).FirstOrDefault();
            var reader = _readers.Cast<SmartCardReader>().Where(r => r.DeviceId == args.Id).FirstOrDefault();

            if (reader != null)
            {
                // Detaching and reattaching leaves exactly one CardAdded handler after an update.
                reader.CardAdded -= Reader_CardAdded;
                reader.CardAdded += Reader_CardAdded;
            }
            Log.AddLogEntry("SmartCard\tDevice updated: " + device.Name);
        }

        private async void Watcher_Added(DeviceWatcher sender, DeviceInformation args)
        {
            if (_devices == null)
            {
                _devices = new List<DeviceInformation>();
            }
            // The device is listed before the await. A removal arriving during FromIdAsync can
            // therefore find the device without its reader, and Watcher_Removed allows for that.
            _devices.Add(args);
            SmartCardReader newReader = await SmartCardReader.FromIdAsync(args.Id);
            if (newReader != null)
            {
                if (_readers == null)
                {
                    _readers = new List<SmartCardReader>();
                }
                _readers.Add(newReader);
                newReader.CardRemoved += Reader_CardRemoved;
                // Removing before adding keeps at most one CardAdded handler on the reader.
                // Removing a handler that is not attached does nothing.
                newReader.CardAdded -= Reader_CardAdded;
                newReader.CardAdded += Reader_CardAdded;
            }

            Log.AddLogEntry("SmartCard\tDevice added: " + args.Name);
        }

        private void Reader_CardRemoved(SmartCardReader sender, CardRemovedEventArgs args)
        {
            Log.AddLogEntry("SmartCard\tCard removed: " + args.SmartCard);
        }

        public class UserLogins
        {
            /// <summary>
            /// Values are passed to the native call by position, so this order must stay as it is.
            /// WTSUserName has to remain 5.
            /// </summary>
            enum WTS_INFO_CLASS
            {
                WTSInitialProgram,
                WTSApplicationName,
                WTSWorkingDirectory,
                WTSOEMId,
                WTSSessionId,
                WTSUserName,
                WTSWinStationName,
                WTSDomainName,
                WTSConnectState,
                WTSClientBuildNumber,
                WTSClientName,
                WTSClientDirectory,
                WTSClientProductId,
                WTSClientHardwareId,
                WTSClientAddress,
                WTSClientDisplay,
                WTSClientProtocolType,
                WTSIdleTime,
                WTSLogonTime,
                WTSIncomingBytes,
                WTSOutgoingBytes,
                WTSIncomingFrames,
                WTSOutgoingFrames,
                WTSClientInfo,
                WTSSessionInfo,
                WTSSessionInfoEx,
                WTSConfigInfo,
                WTSValidationInfo,
                WTSSessionAddressV4,
                WTSIsRemoteSession
            }

            [DllImport("Wtsapi32.dll", EntryPoint = "WTSQuerySessionInformation")]
            static extern bool WTSQuerySessionInformation(IntPtr hServer, uint sessionId,
                WTS_INFO_CLASS wtsInfoClass, out IntPtr ppBuffer, out int pBytesReturned);

            [DllImport("Wtsapi32.dll", EntryPoint = "WTSFreeMemory")]
            static extern void WTSFreeMemory(IntPtr pointer);

            [DllImport("kernel32.dll", EntryPoint = "WTSGetActiveConsoleSessionId")]
            static extern uint WTSGetActiveConsoleSessionId();

            public static uint GetActiveConsoleSessionId()
            {
                return WTSGetActiveConsoleSessionId();
            }

            public static string GetUsernameBySessionId(uint sessionId)
            {
                IntPtr buffer;
                int bytesReturned;

                string username = "SYSTEM";

                if (WTSQuerySessionInformation(IntPtr.Zero, sessionId,
                        WTS_INFO_CLASS.WTSUserName,
                        out buffer, out bytesReturned))
                {
                    // The returned count includes the terminating null, so a count of 1 means an
                    // empty name and the result stays "SYSTEM".
                    if (bytesReturned > 1)
                    {
                        username = Marshal.PtrToStringAnsi(buffer);
                        WTSFreeMemory(buffer);
                    }
                }
                return username;
            }
        }

        void Reader_CardAdded(SmartCardReader sender, CardAddedEventArgs args)
        {
            Log.AddLogEntry("SmartCard\tCard added: " + args.SmartCard);
            ReadCardAsync(args.SmartCard);
        }
        async void ReadCardAsync(Windows.Devices.SmartCards.SmartCard card)
        {
            // The reader event returns at once because ReadCardAsync is not awaited. Every
            // exception must be caught inside, since an async void method has no caller to receive
            // it.
            await System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    UInt32 sessionId = UserLogins.GetActiveConsoleSessionId();

                    // Only a card presented while this process runs in the active console session
                    // is read and sent. Any other card is just logged.
                    if (Process.GetCurrentProcess().SessionId != sessionId)
                    {
                        Log.AddLogEntry("SmartCard\tCard detected in another session...");
                    }
                    else
                    {
                        string user = UserLogins.GetUsernameBySessionId(sessionId);
                        var provisioning = await SmartCardProvisioning.FromSmartCardAsync(card);

                        var status = await provisioning.SmartCard.GetStatusAsync();
                        Log.AddLogEntry("SmartCard\tCard detected: Status is: " + status + " - (Reader: " + card.Reader.Name + ")");

                        // Disposing the connection also runs on each early return inside this
                        // block.
                        using (var connection = await provisioning.SmartCard.ConnectAsync())
                        {
                            // Get UID
                            var getUidApdu = CryptographicBuffer.CreateFromByteArray(new byte[] { 0xFF, 0xCA, 0x00, 0x00, 0x00 });
                            var result = await connection.TransmitAsync(getUidApdu);

                            string status1 = CryptographicBuffer.EncodeToHexString(result);

                            // The last two bytes of the reply are the status word. Stripping four
                            // hex characters keeps only the UID, e.g. "04A1B2C39000" becomes
                            // "04A1B2C3".
                            if (status1.EndsWith("9000"))
                            {
                                status1 = status1.Substring(0, status1.Length - 4);
                            }
                            else
                            {
                                Log.AddLogEntry("SmartCard\tFailed to read UID. Last read returned: " + status1);
                                return;
                            }

                            var uid = status1;
                            Common.MSMQ.SmartCard data = null;

                            string decodedData = "";
                            byte readerType = 0;//Reader type code from omnikey readers: (In example for MIFARE 1k reader)
                            //0x00 - ISO 14443 Type A or Type B card (auto detect)
                            //0x20 - ISO 14443 Type B card command and protocol
                            //0x30 - ISO 14443 Type A card commands for transmission of non-ISO frames
                            //0x40 - ISO 14443 Type A card command only
                            //0x50 - ISO 14443 Type A card command and protocol
                            //0x60 - Innovatron card command and protocol
                            //0x70 - Jewel card command and protocol
                            //0x80 - Felica card command and protocol   
                            //0x90 - ST Micro SR card command and protocol
                            //0xA0 - Contact ATR, T=0 protocol
                            //0xB0 - Contact ATR, T=1 protocol
                            //0xC0 - Contact PTS exchange to T=0 or T=1 protocol
                            //0xD0 - Thales OTT card command and protocol
                            //0xE0 - Thales OTP card command and protocol                         
                            byte keyNumber = 0;
                            // The same keyNumber goes into both the load-key and the authenticate
                            // command, so both refer to the same key slot.
                            byte keyType = SmartCard.KEY_TYPE_MIFARE_B;
                            bool omnikey = false;
                            bool androidDevice = false;

                            if (card.Reader.Name.Contains("OMNIKEY"))
                            {
                                readerType = 0x20;
                                keyNumber = 0x00;
                                omnikey = true;
                            }

                            // This check runs after the OMNIKEY one. A name containing both words
                            // ends with readerType 0x00 and keyNumber 0x60, while omnikey stays
                            // true.
                            if (card.Reader.Name.Contains("Contactless"))
                            {
                                readerType = 0x00; //Just for testing...
                                keyNumber = 0x60;
                            }

                            // Select the application on an Android device
                            var selectCmd = CryptographicBuffer.CreateFromByteArray(new byte[] { 0x00, 0xA4, 0x04, 0x00, 0x07, 0xA0, 0xFF, 0xFE, 0xFD, 0xFC, 0x13, 0x37 });
                            // A reply without application data is just the two status bytes. That
                            // decodes to at most two characters, which can never contain the
                            // seven-character marker, so such a card falls through to the block
                            // reads.
                            result = await connection.TransmitAsync(selectCmd);

                            status1 = CryptographicBuffer.EncodeToHexString(result);

                            // The whole reply, status bytes included, becomes the payload when the
                            // marker is found.
                            if (!string.IsNullOrEmpty(status1))
                            {
                                decodedData = HexStringToString(status1);
                                if (decodedData.Contains("MABDATA"))
                                {
                                    Log.AddLogEntry("SmartCard\tAndroid device detected.");
                                    androidDevice = true;
                                }
                            }

                            if (!androidDevice)
                            {
                                decodedData = "";

                                //Load key into reader:
                                var loadKey = CryptographicBuffer.CreateFromByteArray(new byte[] { 0xFF, 0x82, readerType, keyNumber, 0x06, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff });
                                result = await connection.TransmitAsync(loadKey);

                                var loadKeyStatus = CryptographicBuffer.EncodeToHexString(result);

                                // Exactly "9000" is required here, meaning a reply that carries no
                                // data bytes.
                                if (loadKeyStatus.Equals("9000"))
                                {
                                    Log.AddLogEntry("SmartCard\tKeys loaded successfully.");
                                }
                                else
                                {
                                    Log.AddLogEntry("SmartCard\tFailed to load keys. ErrorCode: " + loadKeyStatus);
                                    return;
                                }

                                //Read data
                                //Supporting block 4 to block 63.
                                //Get bLock from sector and use this in the call:
                                for (byte block = 4; block < 64; block++)
                                {
                                    // Blocks 7, 11, 15 … 63 are the trailer blocks. That skips 15
                                    // of the 60 blocks, leaving at most 45 data blocks of 16 bytes
                                    // each.
                                    if ((block % 4) == 3)
                                    {
                                        //Cant read this block - its the 4rd block for every sector. This block holds the AC bits and No data
                                        continue;
                                    }

                                    // Four blocks per sector, so blocks 4–7 map to sector 1 and
                                    // blocks 60–63 to sector 15. Sector 0 is never read.
                                    int sector = block / 4;

                                    // Send the Login Command
                                    if ((block % 4) == 0)
                                    {
                                        // Authentication happens only at the first block of each
                                        // sector. It then covers the other two data blocks of that
                                        // sector, so blocks 5 and 6 reuse the login made at block
                                        // 4.
                                        var authCmd = CryptographicBuffer.CreateFromByteArray(new byte[] { 0xFF, 0x86, 0x00, 0x00, 0x05, 0x01, 0x00, block, keyType, keyNumber });
                                        result = await connection.TransmitAsync(authCmd);

                                        status1 = CryptographicBuffer.EncodeToHexString(result);
                                        if (!status1.Equals("9000"))
                                        {
                                            Log.AddLogEntry("SmartCard\tFailed to authenticate sector: " + sector + " (block: " + block + ") - ErrorCode: " + status1);
                                            return;
                                        }
                                    }

                                    // Send the Read Block Command
                                    var readCmd = CryptographicBuffer.CreateFromByteArray(new byte[] { 0xFF, 0xB0, 0x00, block, 0x10 });
                                    result = await connection.TransmitAsync(readCmd);

                                    status1 = CryptographicBuffer.EncodeToHexString(result);

                                    if (status1.EndsWith("9000"))
                                    {
                                        // Each accepted block adds 32 hex characters to
                                        // decodedData.
                                        status1 = status1.Substring(0, status1.Length - 4);
                                    }
                                    else
                                    {
                                        Log.AddLogEntry("SmartCard\tFailed to read data from sector: " + sector + " (block: " + block + "). Last read returned: " + status1);
                                        return;
                                    }

                                    // A block of sixteen zero bytes ends the read. That block is
                                    // not appended, and the blocks read before it are kept and
                                    // sent.
                                    if (status1.Equals("00000000000000000000000000000000"))
                                    {
                                        // Last block has been read
                                        break;
                                    }

                                    decodedData += status1;
                                }

                                decodedData = HexStringToString(decodedData);
                            }

                            Log.AddLogEntry("SmartCard\tDecoded successfully.");
                            Common.MSMQ MSMQ = Common.MSMQ.GetInstance();
                            string messageStatus = "";
                            data = new Common.MSMQ.SmartCard();
                            data.user = user;
                            data.computer = Environment.MachineName;
                            data.UID = uid;
                            data.data = decodedData;
                            // A non-empty messageStatus after Send is written to the log.
                            MSMQ.Send(data, "CALRIVAN.SmartCard", ref messageStatus);
                            if (!string.IsNullOrWhiteSpace(messageStatus))
                            {
                                Log.AddLogEntry(messageStatus);
                            }

                            if (omnikey && provisioning != null)
                            {
                                try
                                {
                                    //Need to send a close command to the card reader first or the next card swipe will not be detected!
                                    Log.AddLogEntry("SmartCard\tClosing connection...");
                                    connection.Dispose();
                                    Log.AddLogEntry("SmartCard\tConnection closed.");
                                }
                                catch (Exception e)
                                {
                                    Log.AddLogEntry("SmartCard\t" + e.ToString());
                                }
                            }

                            uid = null;
                            decodedData = null;
                        }
                        user = null;
                    }
                }
                catch (Exception e)
                {
                    // Only this HResult is logged as a card removed before processing. Every other
                    // exception is logged in full.
                    if (e.HResult == -2146434970)
                    {
                        Log.AddLogEntry("SmartCard\tCard is removed before it could be processed...");
                    }
                    else
                    {
                        Log.AddLogEntry("SmartCard\t" + e.ToString());
                    }
                }
            });
        }
        public async System.Threading.Tasks.Task UnsubscribeListeners()
        {
            if (_deviceWatcher != null)
            {
                _deviceWatcher.Stop();
                // Polls every 10 ms and blocks the calling thread until the watcher has stopped.
                while (_deviceWatcher.Status != DeviceWatcherStatus.Stopped)
                {
                    System.Threading.Thread.Sleep(10);
                }
            }

            if (_readers != null)
            {
                foreach (SmartCardReader reader in _readers)
                {
                    Log.AddLogEntry("SmartCard\tRemoving listener from device: " + reader.Name + " (" + reader.DeviceId + ")");
                    reader.CardAdded -= Reader_CardAdded;
                }
            }
        }

        public const byte KEY_TYPE_MIFARE_A = 0x60;
        public const byte KEY_TYPE_MIFARE_B = 0x61;
        /// <summary>
        /// Turns each hex byte into one character, e.g. "414200" gives "AB". Zero bytes are
        /// dropped, so padding in partly filled blocks disappears.
        /// </summary>
        public static string HexStringToString(string hex)
        {
            // Integer division ignores a trailing odd character, so "414" decodes only "41".
            byte[] raw = new byte[hex.Length / 2];

            StringBuilder result = new StringBuilder();
            for (int i = 0; i < raw.Length; i++)
            {
                int code = Convert.ToInt32(hex.Substring(i * 2, 2), 16);
                if(code == 0)
                {
                    continue;
                }
                // Each byte becomes a single code point from U+0000 to U+00FF. Multi-byte UTF-8
                // text is therefore not reassembled into its characters.
                string unicode = Char.ConvertFromUtf32(code);
                result.Append(unicode);
            }

            return result.ToString();
        }

    }
}
