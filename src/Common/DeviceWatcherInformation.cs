/*
 * Wraps a DeviceInformation found during Windows device enumeration and exposes its id, name and
 * pairing state as plain properties for a user control. Update forwards watcher change
 * notifications to the wrapped object, so these properties reflect them.
 */
using System.Linq;

namespace CyroNix.Common
{
    public class DeviceWatcherInformation
    {
        // Create from API
        public DeviceWatcherInformation(Windows.Devices.Enumeration.DeviceInformation deviceInfo)
        {
            DeviceInformation = deviceInfo;
        }

        // Access the API
        public Windows.Devices.Enumeration.DeviceInformation DeviceInformation { get; private set; }

        // Expose a selection of API members for the user control
        public string Id
        {
            get
            {
                return DeviceInformation.Id;
            }
        }

        public string Adr
        {
            get
            {
                // Takes the 17 characters starting at index 41 of the id; an id shorter than 58
                // characters throws ArgumentOutOfRangeException.
                return DeviceInformation.Id.Substring(41,17);
            }
        }

        public string Name
        {
            get
            {
                return DeviceInformation.Name;
            }
        }

        public bool IsPaired
        {
            get
            {
                return DeviceInformation.Pairing.IsPaired;
            }
        }

        public void Update(Windows.Devices.Enumeration.DeviceInformationUpdate deviceInfoUpdate)
        {
            DeviceInformation.Update(deviceInfoUpdate);
        }
    }
}
