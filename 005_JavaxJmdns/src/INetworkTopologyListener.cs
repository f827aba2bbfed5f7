/*
 * Managed form of the Java NetworkTopologyListener, an EventListener with two callbacks that each
 * take a NetworkTopologyEvent. Each Register attribute maps a member to its Java name and
 * signature, and names the INetworkTopologyListenerInvoker handler used when Java calls a managed
 * listener.
 */
using Android.Runtime;
using Java.Util;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyListener']"
	[Register ("javax/jmdns/NetworkTopologyListener", DoNotGenerateAcw=true)]
	public partial interface INetworkTopologyListener : IEventListener {
		[Register ("inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler:Javax.Jmdns.INetworkTopologyListenerInvoker, JmDnsBinding")]
		void InetAddressAdded (global::Javax.Jmdns.NetworkTopologyEvent  p0);
		[Register ("inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler:Javax.Jmdns.INetworkTopologyListenerInvoker, JmDnsBinding")]
		void InetAddressRemoved (global::Javax.Jmdns.NetworkTopologyEvent  p0);
	}
}
