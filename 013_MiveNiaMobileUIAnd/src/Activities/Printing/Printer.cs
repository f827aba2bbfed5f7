using Java.Net;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    /// <summary>
    /// A printer found on the network: the name it announces and where it answers.
    /// </summary>
    public class Printer
    {
        public string Name { get; private set; }
        public InetAddress Address { get; private set; }
        public int Port { get; private set; }

        public Printer(string name, InetAddress address, int port)
        {
            Name = name;
            Address = address;
            Port = port;
        }
    }
}
