// Stand-in for the Java class javax.jmdns.ServiceInfo (of the mDNS discovery that 005 binds): a
// resolved service, its name, IPv4 address and port. Only the members 013's PrinterDiscovery calls.
using System;
using Android.Runtime;

namespace JavaLibraries.Jmdns
{
    [Register("javax/jmdns/ServiceInfo")]
    public class ServiceInfo
    {
        private readonly string _address;
        private readonly int _port;

        public ServiceInfo(string name, string address, int port)
        {
            Name = name;
            _address = address;
            _port = port;
        }

        public string Name { get; }

        [Register("getName", "()Ljava/lang/String;", "")]
        public string GetName() => Name;

        [Register("getPort", "()I", "")]
        public int GetPort() => _port;

        /// <summary>The address as the binding's peer of a Java Inet4Address, as JNI hands arrays of objects back.</summary>
        [Register("getInet4Addresses", "()[Ljava/net/Inet4Address;", "")]
        public Java.Net.Inet4Address[] GetInet4Addresses()
        {
            IntPtr address = JavaClasses.HandleOf(new Inet4Address(_address));
            return new[] { (Java.Net.Inet4Address)JavaClasses.PeerOf(address, typeof(Java.Net.Inet4Address)) };
        }
    }
}
