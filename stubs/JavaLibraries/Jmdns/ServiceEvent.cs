// Stand-in for the Java class javax.jmdns.ServiceEvent (of the mDNS discovery that 005 binds): what a
// service listener hears, from which JmDNS, of which service, and its info once resolved. Only the
// members 013's PrinterDiscovery calls.
using Android.Runtime;

namespace JavaLibraries.Jmdns
{
    [Register("javax/jmdns/ServiceEvent")]
    public class ServiceEvent
    {
        private readonly JmDns _dns;
        private readonly string _type, _name;
        private readonly ServiceInfo _info;

        public ServiceEvent(JmDns dns, string type, string name, ServiceInfo info)
        {
            _dns = dns;
            _type = type;
            _name = name;
            _info = info;
        }

        [Register("getDNS", "()Ljavax/jmdns/JmDNS;", "")]
        public JmDns GetDNS() => _dns;

        [Register("getType", "()Ljava/lang/String;", "")]
        public string GetServiceType() => _type;

        [Register("getName", "()Ljava/lang/String;", "")]
        public string GetName() => _name;

        [Register("getInfo", "()Ljavax/jmdns/ServiceInfo;", "")]
        public ServiceInfo GetInfo() => _info;
    }
}
