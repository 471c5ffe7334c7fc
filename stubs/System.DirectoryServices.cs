// Stand-in for the WinNT domain directory (System.DirectoryServices), whose WinNT:// paths Mono
// refuses: compiled in place of the real assembly off Windows. The children of WinNT://DOMAIN are
// the machines of this machine's host table (/etc/hosts) whose DNS suffix is DOMAIN (WORKGROUP for
// dotless names), each a "Computer" named by the first label of its host name.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;

namespace System.DirectoryServices
{
    public class DirectoryEntry
    {
        private readonly string path;

        public DirectoryEntry(string path)
        {
            this.path = path;
            Name = path.Substring(path.LastIndexOf('/') + 1);
        }

        public string Name { get; private set; }
        public string SchemaClassName { get; private set; }

        public IEnumerable<DirectoryEntry> Children
        {
            get
            {
                if (!path.StartsWith("WinNT://", StringComparison.OrdinalIgnoreCase))
                {
                    throw new NotSupportedException("The domain directory stand-in answers only WinNT://DOMAIN");
                }
                return File.ReadAllLines("/etc/hosts")
                    .Select(line => line.Split('#')[0].Split((char[]) null, StringSplitOptions.RemoveEmptyEntries))
                    .SelectMany(fields => fields.Skip(1))
                    .Where(host => ManagementObjectSearcher.DomainOf(host).Equals(Name, StringComparison.OrdinalIgnoreCase))
                    .Select(host => host.Split('.')[0])
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .Select(computer => new DirectoryEntry(path + "/" + computer) {SchemaClassName = "Computer"});
            }
        }
    }
}
