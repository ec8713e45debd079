// Stand-in for WMI (System.Management), which does not run here: only the members that
// PrineVik.System_Zenrenex.SystemInfo calls, answering its one query from this machine.
using System.Collections.Generic;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    /// <summary>
    /// Scope of a query; only the local machine is served
    /// </summary>
    public class ManagementScope
    {
        public ManagementScope(string path, ConnectionOptions options)
        {
        }
    }

    public class ObjectQuery
    {
        internal readonly string QueryString;

        public ObjectQuery(string query)
        {
            QueryString = query;
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        /// <summary>
        /// Answers "select AddressWidth from Win32_Processor" with this machine's processor
        /// </summary>
        public ManagementObjectCollection Get()
        {
            if (!string.Equals(query.QueryString, "select AddressWidth from Win32_Processor", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Query not served by the stand-in: " + query.QueryString);
            ManagementObject processor = new ManagementObject();
            processor.properties["AddressWidth"] = (ushort)(Environment.Is64BitOperatingSystem ? 64 : 32);
            return new ManagementObjectCollection { processor };
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
