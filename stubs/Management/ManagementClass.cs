// Stand-in for WMI (System.Management), which Mono does not implement. Only the members
// BasicOperation.MacAddress uses: the class Win32_NetworkAdapterConfiguration, whose instances
// are this machine's real network adapters (System.Net.NetworkInformation), with IPEnabled and
// MacAddress (written AA:BB:CC:DD:EE:FF as WMI does).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            // In this stub any other class name yields an empty collection, where WMI reports an
            // unknown class with a ManagementException.
            if (className == "Win32_NetworkAdapterConfiguration")
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        continue;
                    byte[] mac = ni.GetPhysicalAddress().GetAddressBytes();
                    Dictionary<string, object> props = new Dictionary<string, object>();
                    // An adapter with no physical address gets "" here, where WMI gives null for
                    // MacAddress.
                    props["MacAddress"] = string.Join(":", mac.Select(b => b.ToString("X2")));
                    props["IPEnabled"] = ni.OperationalStatus == OperationalStatus.Up && mac.Length > 0
                        && ni.GetIPProperties().UnicastAddresses.Count > 0;
                    list.Add(new ManagementObject(props));
                }
            }
            return new ManagementObjectCollection(list);
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> props)
        {
            properties = props;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> list)
        {
            items = list;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
