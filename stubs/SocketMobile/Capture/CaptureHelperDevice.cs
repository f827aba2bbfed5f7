// Stand-in for SocketMobile Capture's CaptureHelperDevice: a scanner in range; it reports what it
// reads only while open.
using System.Threading.Tasks;

namespace SocketMobile.Capture
{
    public class CaptureHelperDevice
    {
        private readonly DeviceInfo _info;

        public CaptureHelperDevice(string name)
        {
            _info = new DeviceInfo { Name = name };
            IsOpen = true;
        }

        public bool IsOpen { get; private set; }

        public DeviceInfo GetDeviceInfo()
        {
            return _info;
        }

        public Task<long> OpenAsync()
        {
            IsOpen = true;
            return Task.FromResult(SktErrors.ESKT_NOERROR);
        }

        public Task<long> CloseAsync()
        {
            IsOpen = false;
            return Task.FromResult(SktErrors.ESKT_NOERROR);
        }
    }
}
