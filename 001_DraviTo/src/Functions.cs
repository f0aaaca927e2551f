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
	}
}
