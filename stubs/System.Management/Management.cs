// Stand-in for the WMI classes of System.Management that FormCom calls (Win32_PnPEntity): Mono leaves
// them unimplemented (NotImplementedException). Plug-and-play entities here are the serial ports that
// SerialPort.GetPortNames() offers, named as Windows names them ("USB Serial Device (COM3)").
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> m_Properties;

        internal ManagementObject(Dictionary<string, object> properties) { m_Properties = properties; }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            if (!m_Properties.TryGetValue(propertyName, out value))
            {
                throw new ManagementException("Not found");
            }
            return value;
        }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementClass
    {
        private readonly string m_Path;

        public ManagementClass(string path) { m_Path = path; }

        public IEnumerable<ManagementObject> GetInstances()
        {
            if (m_Path != "Win32_PnPEntity")
            {
                throw new ManagementException("Invalid class");
            }
            return SerialPort.GetPortNames().Select(port => new ManagementObject(new Dictionary<string, object>
            {
                { "Name", "USB Serial Device (" + port + ")" }
            })).ToList();
        }
    }
}
