/*
 * Nests the managed form of the Java Factory.ClassDelegate callback inside
 * NetworkTopologyDiscoveryFactory. It has one method that produces an INetworkTopologyDiscovery,
 * and its Register attribute points Java callbacks at IClassDelegateInvoker.
 */
using System;
using Android.Runtime;
using Java.Net;

namespace Javax.Jmdns {
	public sealed partial class NetworkTopologyDiscoveryFactory {
		[Register ("javax/jmdns/NetworkTopologyDiscovery$Factory$ClassDelegate", "", "Javax.Jmdns.NetworkTopologyDiscoveryFactory/IClassDelegateInvoker")]
		public interface IClassDelegate : IJavaObject, IDisposable
		{
			[Register ("newNetworkTopologyDiscovery", "()Ljavax/jmdns/NetworkTopologyDiscovery;", "GetNewNetworkTopologyDiscoveryHandler:Javax.Jmdns.NetworkTopologyDiscoveryFactory/IClassDelegateInvoker, JmDnsBinding")]
			global::Javax.Jmdns.INetworkTopologyDiscovery NewNetworkTopologyDiscovery ();
		}
	}
}
