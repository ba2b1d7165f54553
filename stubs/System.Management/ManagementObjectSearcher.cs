// Stand-in for Windows WMI (System.Management), which Mono leaves unimplemented. It answers the two
// queries the program makes, from this machine: Win32_Processor.ProcessorID from /proc/cpuinfo and
// Win32_BaseBoard.SerialNumber from /sys/class/dmi/id (or /etc/machine-id where that is unreadable).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string QUERY;

        public ManagementObjectSearcher(string queryString)
        {
            QUERY = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Only the query's last word is read as the class name. Real WMI parses the whole WQL
            // query, so a query that ends in a WHERE clause works there but is rejected here with
            // ManagementException.
            string wmiClass = QUERY.Split(' ').Last().Trim().ToLowerInvariant();
            var objects = new List<ManagementObject>();
            if (wmiClass == "win32_processor")
            {
                objects.Add(new ManagementObject("ProcessorID", ProcessorId()));
            }
            else if (wmiClass == "win32_baseboard")
            {
                objects.Add(new ManagementObject("SerialNumber", BoardSerial()));
            }
            else
            {
                throw new ManagementException("Not supported here: " + QUERY);
            }
            return new ManagementObjectCollection(objects);
        }

        private static string ProcessorId()
        {
            // The first processor's identity: vendor, family, model and stepping on x86, implementer, variant, part and revision on ARM.
            string[] keys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU variant", "CPU part", "CPU revision" };
            var values = new List<string>();
            foreach (string line in ReadLines("/proc/cpuinfo"))
            {
                if (line.Trim().Length == 0 && values.Count > 0) break;
                string[] pair = line.Split(new[] { ':' }, 2);
                if (pair.Length == 2 && keys.Contains(pair[0].Trim())) values.Add(pair[1].Trim());
            }
            string joined = string.Join("", values).Replace(" ", "").ToUpperInvariant();
            return joined.Length > 0 ? joined : Environment.ProcessorCount.ToString();
        }

        private static string BoardSerial()
        {
            foreach (string path in new[] { "/sys/class/dmi/id/board_serial", "/sys/class/dmi/id/product_uuid", "/etc/machine-id" })
            {
                string value = ReadLines(path).FirstOrDefault();
                if (!string.IsNullOrWhiteSpace(value)) return value.Trim();
            }
            return Environment.MachineName;
        }

        private static IEnumerable<string> ReadLines(string path)
        {
            try
            {
                return File.ReadAllLines(path);
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> OBJECTS;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            OBJECTS = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return OBJECTS.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> PROPERTIES = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string name, object value)
        {
            PROPERTIES[name] = value;
        }

        /// <summary>
        /// In this stub, a property name that was never set throws KeyNotFoundException from the
        /// dictionary. System.Management throws ManagementException for an unknown property.
        /// </summary>
        public object this[string propertyName] => PROPERTIES[propertyName];
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
