// Stand-in for WMI (System.Management) off Windows: answers from this machine.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ConnectionOptions { }

    public class ManagementScope
    {
        public ManagementScope(string path, ConnectionOptions options) { }
    }

    public class ObjectQuery
    {
        public string QueryString;

        public ObjectQuery(string query) { QueryString = query; }
    }

    public class SelectQuery : ObjectQuery
    {
        public SelectQuery(string className) : base(className) { }
    }

    public class ManagementObject : Dictionary<string, object>
    {
        public object GetPropertyValue(string name) { return this[name]; }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable { public void Dispose() { } }

    public class ManagementObjectSearcher
    {
        ObjectQuery query;

        public ManagementObjectSearcher(ObjectQuery query) { this.query = query; }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) : this(query) { }

        /// <summary>
        /// Unlike WMI, which runs the query, this stub gives an empty collection unless the query
        /// text ends in Win32_OperatingSystem or Win32_Processor, and then one object with a single
        /// property read from this machine.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            if (query.QueryString.EndsWith("Win32_OperatingSystem"))
            {
                moc.Add(new ManagementObject { { "Caption", RuntimeInformation.OSDescription } });
            }
            if (query.QueryString.EndsWith("Win32_Processor"))
            {
                moc.Add(new ManagementObject { { "AddressWidth", Environment.Is64BitOperatingSystem ? 64 : 32 } });
            }
            return moc;
        }
    }
}
