// Stand-in for WMI (System.Management), which Mono does not implement: compiled in place of the
// real assembly off Windows. It answers "select Domain from Win32_ComputerSystem" for the machine
// named in a \\host\root\cimv2 scope: the DNS suffix of its resolved name, or WORKGROUP when the
// name has none, as Windows reports a machine that joined no domain.
using System.Net;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObject[] Get()
        {
            var select = Regex.Match(query, @"^\s*select\s+(\w+)\s+from\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!select.Success || !select.Groups[1].Value.Equals("Domain", StringComparison.OrdinalIgnoreCase)
                || !select.Groups[2].Value.Equals("Win32_ComputerSystem", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("The WMI stand-in answers only: select Domain from Win32_ComputerSystem");
            }
            var host = scope.TrimStart('\\').Split('\\')[0];
            var domain = DomainOf(Dns.GetHostEntry(host).HostName);
            return new[] {new ManagementObject(new PropertyData(domain))};
        }

        /// <summary>The DNS suffix of a host name (pc1.lab.test gives lab.test), or WORKGROUP.</summary>
        internal static string DomainOf(string hostName)
        {
            var dot = hostName.IndexOf('.');
            return dot < 0 ? "WORKGROUP" : hostName.Substring(dot + 1);
        }
    }

    public class ManagementObject
    {
        public ManagementObject(params PropertyData[] properties)
        {
            Properties = properties;
        }

        public PropertyData[] Properties { get; }
    }

    public class PropertyData
    {
        public PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
