using System.ServiceProcess;

namespace DraviTo
{
	static class Program
	{
		/// <summary>
		/// Runs the DraviTo service (under Mono: mono-service DraviTo.exe).
		/// </summary>
		static void Main()
		{
			ServiceBase.Run(new DraviToService());
		}
	}
}
