using System.IO;
using System.IO.Compression;

namespace FenlaLia
{
    static class ZipArchiveExtensions
    {
        /// <summary>
        /// Adds a file as one entry, or a folder with everything in it: "name/file", "name/sub/file",
        /// and "name/" for a folder that is empty.
        /// </summary>
        public static void CreateEntryFromAny(this ZipArchive archive, string sourceName, string entryName, CompressionLevel compressionLevel)
        {
            if (!Directory.Exists(sourceName))
            {
                archive.CreateEntryFromFile(sourceName, entryName, compressionLevel);
                return;
            }

            string[] entries = Directory.GetFileSystemEntries(sourceName);
            if (entries.Length == 0)
                archive.CreateEntry(entryName + "/");
            foreach (string entry in entries)
                archive.CreateEntryFromAny(entry, entryName + "/" + Path.GetFileName(entry), compressionLevel);
        }
    }
}
