// Stand-in for Windows Explorer (explorer.exe), which these machines lack. It serves the one call
// the programs make, "explorer.exe /select,<path>": it opens the folder holding <path> with the
// desktop's file manager (xdg-open) where there is one, and writes the folder and file on standard
// output either way. Other arguments open that folder the same way.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

class Explorer
{
    static int Main(string[] args)
    {
        string arg = string.Join(" ", args);
        string file = null;
        string folder = arg;
        if (arg.StartsWith("/select,", StringComparison.OrdinalIgnoreCase))
        {
            file = arg.Substring("/select,".Length).Trim('"');
            folder = Path.GetDirectoryName(file);
        }
        Console.WriteLine(file == null ? folder : folder + Environment.NewLine + file);

        bool hasOpener = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':').Any(d => File.Exists(Path.Combine(d, "xdg-open")));
        if (hasOpener)
            Process.Start(new ProcessStartInfo("xdg-open", "\"" + folder + "\"") { UseShellExecute = false });
        return 0;
    }
}
