using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace CALRIVANDotNetTools
{
	/// <summary>
	/// Small helpers shared by the programs: display formats, lenient parsing, files and images.
	/// </summary>
	public static class Functions
	{
		/// <summary>
		/// Date and time as shown in the programs' lists, e.g. "01.01.2020 12:00:00".
		/// </summary>
		public static string GetDefaultTimeFormat(DateTime dateTime)
		{
			return dateTime.ToString("dd.MM.yyyy HH:mm:ss");
		}

		/// <summary>
		/// A processor share in percent, e.g. 6.25 gives "6.25%" and 0 gives "0%".
		/// </summary>
		public static string GetCpuUsageAsString(double cpu)
		{
			return cpu.ToString("0.##") + "%";
		}

		/// <summary>
		/// A memory size in bytes as megabytes, e.g. 0 gives "0 MB" and 1572864 gives "1.5 MB".
		/// </summary>
		public static string GetMemoryUsageAsString(long bytes)
		{
			return (bytes / 1024.0 / 1024.0).ToString("0.#") + " MB";
		}

		/// <summary>
		/// The number in the text, or 0 when the text is no whole number.
		/// </summary>
		public static int TryParseInt(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}

		/// <summary>
		/// The name with each character that Windows forbids in a file name (\ / : * ? " &lt; &gt; | and
		/// control characters) replaced by '_', e.g. "Re: a/b?.msg" gives "Re_ a_b_.msg".
		/// </summary>
		public static string GetValidFileName(string fileName)
		{
			char[] invalid = "\\/:*?\"<>|".ToCharArray();
			return new string(fileName.Select(c => c < ' ' || invalid.Contains(c) ? '_' : c).ToArray());
		}

		/// <summary>
		/// A path where no file stands yet: the path itself, else "name (1).ext", "name (2).ext" and so
		/// on in its folder. With overwrite the path is given as it is.
		/// </summary>
		public static string GetUniqueFilePath(string filePath, bool overwrite)
		{
			if (overwrite || !File.Exists(filePath))
				return filePath;

			string folder = Path.GetDirectoryName(filePath);
			string name = Path.GetFileNameWithoutExtension(filePath);
			string extension = Path.GetExtension(filePath);
			for (int i = 1; ; i++)
			{
				string path = Path.Combine(folder, name + " (" + i + ")" + extension);
				if (!File.Exists(path))
					return path;
			}
		}

		/// <summary>
		/// A copy of the image scaled down, keeping its proportions, to fit within maxWidth x maxHeight,
		/// e.g. 4000x1000 within 2000x2000 gives 2000x500. A smaller image is copied at its size.
		/// </summary>
		public static Image ResizeImageMaxSize(Image image, int maxWidth, int maxHeight)
		{
			double ratio = Math.Min(1.0, Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height));
			int width = Math.Max(1, (int)Math.Round(image.Width * ratio));
			int height = Math.Max(1, (int)Math.Round(image.Height * ratio));

			Bitmap resized = new Bitmap(width, height);
			using (Graphics graphics = Graphics.FromImage(resized))
			{
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				graphics.DrawImage(image, 0, 0, width, height);
			}
			return resized;
		}

		/// <summary>
		/// Deletes the files in the folder (not its subfolders); a missing folder or a file in use is
		/// passed over.
		/// </summary>
		public static void DeleteAllFilesInDirectory(string folder)
		{
			if (!Directory.Exists(folder))
				return;
			foreach (string file in Directory.GetFiles(folder))
			{
				try
				{
					File.Delete(file);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
			}
		}

		/// <summary>
		/// The time now as a sortable stamp, e.g. "20200101120000123" (year to milliseconds).
		/// </summary>
		public static string GetTimeStamp()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmssfff");
		}

		/// <summary>
		/// The object's bytes: a byte array as it is, anything else serialized (null gives null).
		/// </summary>
		public static byte[] ObjectToByteArray(object obj)
		{
			if (obj == null)
				return null;
			if (obj is byte[] bytes)
				return bytes;
			using (MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, obj);
				return stream.ToArray();
			}
		}
	}
}
