// Stand-in for the Java class java.net.Inet4Address as JmDNS's ServiceInfo hands it out: an IPv4
// address given as text, without a host name. Only toString, which the app reads.
using Android.Runtime;

namespace JavaLibraries.Jmdns
{
    [Register("java/net/Inet4Address")]
    public class Inet4Address
    {
        private readonly string _address;

        public Inet4Address(string address)
        {
            _address = address;
        }

        /// <summary>Java's form: the host name (none here), a slash, the address.</summary>
        [Register("toString", "()Ljava/lang/String;", "")]
        public override string ToString() => "/" + _address;
    }
}
