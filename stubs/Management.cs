// Stand-in for Windows Management Instrumentation (System.Management): WMI is a Windows
// service, and Mono leaves System.Management unimplemented. It answers the one query the
// program makes, Win32_BaseBoard, from the board serial that Linux exposes.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public List<ManagementObject> Get()
        {
            List<ManagementObject> result = new List<ManagementObject>();
            if (query.EndsWith("Win32_BaseBoard", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    string serial = File.ReadAllText("/sys/class/dmi/id/board_serial").Trim();
                    result.Add(new ManagementObject(new Dictionary<string, object> { { "SerialNumber", serial } }));
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            return result;
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        public ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
