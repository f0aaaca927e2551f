// Stand-in for OpenNETCF.Desktop.Communication.RAPI, the link to a handheld terminal docked over
// ActiveSync. The terminal is a folder named by the environment variable RAPI_DEVICE: a device
// path such as "/Storage Card/Data/lager.dat" is that file under the folder. No device is present
// while the variable is unset or the folder is missing. Only the members mabasync calls are here.
using System;
using System.IO;

namespace OpenNETCF.Desktop.Communication
{
    public class RAPI : IDisposable
    {
        string root = Environment.GetEnvironmentVariable("RAPI_DEVICE");
        bool connected;

        public bool DevicePresent
        {
            get { return !string.IsNullOrEmpty(root) && Directory.Exists(root); }
        }

        public void Connect()
        {
            if (!DevicePresent)
                throw new InvalidOperationException("No device is connected");
            connected = true;
        }

        public void Disconnect()
        {
            connected = false;
        }

        public void Dispose()
        {
            Disconnect();
        }

        /// <summary>Creates one folder; its parent must exist and the folder must not.</summary>
        public void CreateDeviceDirectory(string path)
        {
            string local = Local(path);
            if (File.Exists(local) || Directory.Exists(local))
                throw new IOException("Could not create directory " + path + ": it exists");
            if (!Directory.Exists(Path.GetDirectoryName(local.TrimEnd('/'))))
                throw new IOException("Could not create directory " + path + ": path not found");
            Directory.CreateDirectory(local);
        }

        /// <summary>True for a file or a folder.</summary>
        public bool DeviceFileExists(string path)
        {
            string local = Local(path);
            return File.Exists(local) || Directory.Exists(local);
        }

        public void CopyFileToDevice(string localFile, string remoteFile, bool overwrite)
        {
            File.Copy(localFile, Local(remoteFile), overwrite);
        }

        public void CopyFileFromDevice(string localFile, string remoteFile, bool overwrite)
        {
            File.Copy(Local(remoteFile), localFile, overwrite);
        }

        public long GetDeviceFileSize(string path)
        {
            return new FileInfo(Local(path)).Length;
        }

        public void DeleteDeviceFile(string path)
        {
            string local = Local(path);
            if (!File.Exists(local))
                throw new IOException("Could not delete " + path + ": file not found");
            File.Delete(local);
        }

        // Maps a device path onto the device folder; every call but Connect needs a connection.
        string Local(string path)
        {
            if (!connected)
                throw new InvalidOperationException("Not connected to the device");
            return Path.Combine(root, path.Replace('\\', '/').TrimStart('/'));
        }
    }
}
