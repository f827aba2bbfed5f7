// Stand-in for the Java class javax.jmdns.JmDNS (the mDNS discovery that 005 binds): the services
// on this machine's network are those listed in mdns_services.txt in the app's data folder, one
// "type address port name" a line (e.g. "_ipp._tcp.local. 127.0.0.1 8631 Office printer"). A
// listener added for a type hears of each listed service of that type; asked for a service's info,
// it hears of it resolved. Only the members 013's PrinterDiscovery calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace JavaLibraries.Jmdns
{
    [Register("javax/jmdns/JmDNS")]
    public class JmDns
    {
        private readonly List<KeyValuePair<string, object>> _listeners = new List<KeyValuePair<string, object>>();

        [Register("create", "()Ljavax/jmdns/JmDNS;", "")]
        public static JmDns Create() => new JmDns();

        [Register("addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "")]
        public void AddServiceListener(string type, object listener)
        {
            lock (_listeners)
                _listeners.Add(new KeyValuePair<string, object>(type, listener));
            foreach (ServiceInfo service in Services(type))
                JavaClasses.Call(listener, "serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V", new ServiceEvent(this, type, service.Name, null));
        }

        [Register("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "")]
        public void RemoveServiceListener(string type, object listener)
        {
            lock (_listeners)
                _listeners.RemoveAll(l => SameType(l.Key, type) && Equals(l.Value, listener));
        }

        [Register("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public void RequestServiceInfo(string type, string name, bool persistent)
        {
            ServiceInfo service = Services(type).FirstOrDefault(s => s.Name == name);
            if (service == null)
                return;
            object[] listeners;
            lock (_listeners)
                listeners = _listeners.Where(l => SameType(l.Key, type)).Select(l => l.Value).ToArray();
            foreach (object listener in listeners)
                JavaClasses.Call(listener, "serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V", new ServiceEvent(this, type, name, service));
        }

        private static IEnumerable<ServiceInfo> Services(string type)
        {
            var file = Path.Combine(Android.Content.Context.DataFolder, "mdns_services.txt");
            if (!File.Exists(file))
                return Enumerable.Empty<ServiceInfo>();
            return File.ReadAllLines(file).Select(line => line.Trim().Split(new[] { ' ' }, 4))
                .Where(parts => parts.Length == 4 && SameType(parts[0], type))
                .Select(parts => new ServiceInfo(parts[3].Trim(), parts[1], int.Parse(parts[2]))).ToList();
        }

        private static bool SameType(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
