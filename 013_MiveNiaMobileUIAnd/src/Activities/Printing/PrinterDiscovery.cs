using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Javax.Jmdns;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    /// <summary>
    /// Looks for IPP printers on the Wi-Fi network over mDNS (JmDNS). Each printer whose address
    /// resolves is reported once through ServiceAddedHandler, from a background thread.
    /// </summary>
    public class PrinterDiscovery : Java.Lang.Object, IServiceListener
    {
        private const string IPP_SERVICE_TYPE = "_ipp._tcp.local.";

        private JmDNS _jmdns;

        public event EventHandler<Printer> ServiceAddedHandler;

        /// <summary>
        /// The context is the screen that shows the printers found.
        /// </summary>
        public PrinterDiscovery(Context context)
        {
        }

        /// <summary>
        /// Starts listening off the UI thread, since JmDNS opens its sockets as it is created.
        /// </summary>
        public void Start()
        {
            Task.Run(() =>
            {
                _jmdns = JmDNS.Create();
                _jmdns.AddServiceListener(IPP_SERVICE_TYPE, this);
            });
        }

        /// <summary>
        /// Stops listening, so the screen's handler hears of no more printers.
        /// </summary>
        public void Stop()
        {
            _jmdns?.RemoveServiceListener(IPP_SERVICE_TYPE, this);
        }

        public void ServiceAdded(ServiceEvent e)
        {
            // The address comes with the resolution, which is asked for here.
            e.DNS.RequestServiceInfo(e.Type, e.Name, true);
        }

        public void ServiceRemoved(ServiceEvent e)
        {
        }

        public void ServiceResolved(ServiceEvent e)
        {
            var address = e.Info.GetInet4Addresses()?.FirstOrDefault();
            if (address != null)
                ServiceAddedHandler?.Invoke(this, new Printer(e.Info.Name, address, e.Info.Port));
        }
    }
}
