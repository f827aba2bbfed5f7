// Stand-in for SocketMobile Capture's device information: the scanner's name.
namespace SocketMobile.Capture
{
    public class DeviceInfo
    {
        public string Name { get; set; }
    }
}
