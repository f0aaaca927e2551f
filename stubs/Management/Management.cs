// Stand-in for WMI (System.Management), whose ManagementObjectSearcher.Get throws
// NotImplementedException under Mono. It answers "Select * From Win32_Process [Where Property=value]"
// from this machine's processes in /proc: each process has the properties ProcessId and
// ParentProcessId (property names ignore case, as in WMI). Other classes are not served.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Get scans the numbered /proc folders at each call and compares a Where value with the
    /// property's decimal text, so only the exact digits match.
    /// </summary>
    public class ManagementObjectSearcher
    {
        private readonly string _query;

        public ManagementObjectSearcher(string queryString)
        {
            _query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var match = Regex.Match(_query, @"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*=\s*'?([^']*?)'?)?\s*$", RegexOptions.IgnoreCase);
            if (!match.Success || !match.Groups[1].Value.Equals("Win32_Process", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The WMI stand-in answers only \"Select * From Win32_Process\": " + _query);

            var found = new List<ManagementObject>();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                if (!Path.GetFileName(dir).All(char.IsDigit)) continue;
                string[] status;
                try
                {
                    status = File.ReadAllLines(Path.Combine(dir, "status"));
                }
                catch (IOException)
                {
                    continue; // the process ended meanwhile
                }
                var process = new ManagementObject();
                process.Properties["ProcessId"] = Field(status, "Pid:");
                process.Properties["ParentProcessId"] = Field(status, "PPid:");
                if (!match.Groups[2].Success || Equals(process[match.Groups[2].Value]?.ToString(), match.Groups[3].Value))
                    found.Add(process);
            }
            return new ManagementObjectCollection(found);
        }

        private static uint Field(string[] status, string name)
        {
            return uint.Parse(status.First(l => l.StartsWith(name)).Substring(name.Length).Trim());
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public IEnumerator GetEnumerator() => _objects.GetEnumerator();
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get
            {
                object value;
                // An unknown property name throws ArgumentException here, where System.Management
                // throws a ManagementException.
                if (!Properties.TryGetValue(propertyName, out value))
                    throw new ArgumentException("Not found: " + propertyName);
                return value;
            }
        }
    }
}
