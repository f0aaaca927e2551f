using System;

namespace DraviTo
{
	public static class Functions
	{
		/// <summary>
		/// True for a request value that switches an option on: "1", "true", "yes", "ja" or "on"
		/// (any case); false for anything else, null included.
		/// </summary>
		public static bool IsTrue(string value)
		{
			if(value == null)
				return(false);

			switch(value.Trim().ToLower())
			{
				case "1":
				case "true":
				case "yes":
				case "ja":
				case "on":
					return(true);
			}
			return(false);
		}

		/// <summary>
		/// A value for a ';'-separated CSV row: one holding ';', '"' or a line break is put in double
		/// quotes, with its quotes doubled; null gives "". Also called as value.CsvEscape().
		/// </summary>
		public static string CsvEscape(this string value)
		{
			if(value == null)
				return("");
			if(value.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0)
				return(value);
			return("\"" + value.Replace("\"", "\"\"") + "\"");
		}
	}
}

// Named by using lines in SmartWeb's files; nothing is declared in them.
namespace BPXLibrary { }
namespace DraviTo.Integrations.SmartWeb { }
