/*
 * Declares the managed view of the Java javax.jmdns NetworkTopologyDiscovery interface. Each
 * Register attribute ties a C# member to a Java method name and its JNI signature. It also names
 * the handler getter on INetworkTopologyDiscoveryInvoker in JmDnsBinding, which serves Java calls
 * into a managed implementation.
 */
using Android.Runtime;

namespace Javax.Jmdns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.jmdns']/interface[@name='NetworkTopologyDiscovery']"
	[Register ("javax/jmdns/NetworkTopologyDiscovery", DoNotGenerateAcw=true)]
	public partial interface INetworkTopologyDiscovery : IJavaObject {
		[Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		global::Java.Net.InetAddress[] GetInetAddresses ();
		[Register ("lockInetAddress", "(Ljava/net/InetAddress;)V", "GetLockInetAddress_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		void LockInetAddress (global::Java.Net.InetAddress  p0);
		[Register ("unlockInetAddress", "(Ljava/net/InetAddress;)V", "GetUnlockInetAddress_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		void UnlockInetAddress (global::Java.Net.InetAddress  p0);
		/// <summary>
		/// The signature ends in Z, so the Java method returns boolean. The NetworkInterface
		/// argument comes before the InetAddress, and the C# parameters keep that order.
		/// </summary>
		[Register ("useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z", "GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		bool UseInetAddress (global::Java.Net.NetworkInterface  p0, global::Java.Net.InetAddress  p1);
	}
}
