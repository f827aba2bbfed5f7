/*
 * Declares C# interfaces that mirror Java interfaces from the javax.jmdns and javax.jmdns.impl
 * packages, so that managed code can call those Java types and Java can call back into managed
 * implementations. Each Register attribute pairs a managed member with a Java name and a JNI
 * descriptor. On a type, the attribute also names the Invoker class that wraps a Java object seen
 * through the interface. On a member, its third argument names a handler getter on that invoker,
 * in the JmDnsBinding assembly. Every interface extends IJavaObject and IDisposable, so an
 * implementation carries a Java peer handle that should be disposed.
 */
using System;

namespace Javax.Jmdns
{
	/// <summary>
	/// Binds the Java interface javax/jmdns/NetworkTopologyDiscovery. The second argument is empty
	/// because a type has no JNI descriptor. The third argument names the invoker used when a Java
	/// instance has to be viewed through this interface.
	/// </summary>
	[Android.Runtime.Register ("javax/jmdns/NetworkTopologyDiscovery", "", "Javax.Jmdns.INetworkTopologyDiscoveryInvoker")]
	public interface INetworkTopologyDiscovery : Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The descriptor "()[Ljava/net/InetAddress;" means the method takes no arguments and
		/// returns a Java array of java.net.InetAddress, which is exposed here as a managed
		/// InetAddress[].
		/// </summary>
		[Android.Runtime.Register ("getInetAddresses", "()[Ljava/net/InetAddress;", "GetGetInetAddressesHandler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		Java.Net.InetAddress[] GetInetAddresses ();

		/// <summary>
		/// The descriptor must match the Java method exactly. If the managed parameter type changes
		/// but this string does not, the managed signature and the JNI method lookup fall out of
		/// step. unlockInetAddress has the same one-argument, void shape.
		/// </summary>
		[Android.Runtime.Register ("lockInetAddress", "(Ljava/net/InetAddress;)V", "GetLockInetAddress_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		void LockInetAddress (Java.Net.InetAddress p0);

		[Android.Runtime.Register ("unlockInetAddress", "(Ljava/net/InetAddress;)V", "GetUnlockInetAddress_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		void UnlockInetAddress (Java.Net.InetAddress p0);

		/// <summary>
		/// The arguments are in the order NetworkInterface then InetAddress, and the trailing Z is
		/// a Java boolean surfaced as bool. Reordering the managed parameters means reordering the
		/// descriptor to match.
		/// </summary>
		[Android.Runtime.Register ("useInetAddress", "(Ljava/net/NetworkInterface;Ljava/net/InetAddress;)Z", "GetUseInetAddress_Ljava_net_NetworkInterface_Ljava_net_InetAddress_Handler:Javax.Jmdns.INetworkTopologyDiscoveryInvoker, JmDnsBinding")]
		bool UseInetAddress (Java.Net.NetworkInterface p0, Java.Net.InetAddress p1);

	}
	/// <summary>
	/// Extends Java.Util.IEventListener, the binding of the java.util.EventListener marker
	/// interface. A managed implementation can therefore be handed to Java code that expects an
	/// event listener and receive the two callbacks below.
	/// </summary>
	[Android.Runtime.Register ("javax/jmdns/NetworkTopologyListener", "", "Javax.Jmdns.INetworkTopologyListenerInvoker")]
	public interface INetworkTopologyListener : Java.Util.IEventListener, Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The event argument is the Java class javax/jmdns/NetworkTopologyEvent, bound as
		/// Javax.Jmdns.NetworkTopologyEvent. Both callbacks take it and return void.
		/// </summary>
		[Android.Runtime.Register ("inetAddressAdded", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressAdded_Ljavax_jmdns_NetworkTopologyEvent_Handler:Javax.Jmdns.INetworkTopologyListenerInvoker, JmDnsBinding")]
		void InetAddressAdded (Javax.Jmdns.NetworkTopologyEvent p0);

		[Android.Runtime.Register ("inetAddressRemoved", "(Ljavax/jmdns/NetworkTopologyEvent;)V", "GetInetAddressRemoved_Ljavax_jmdns_NetworkTopologyEvent_Handler:Javax.Jmdns.INetworkTopologyListenerInvoker, JmDnsBinding")]
		void InetAddressRemoved (Javax.Jmdns.NetworkTopologyEvent p0);

	}
	/// <summary>
	/// Java code calls the three methods below, and each one delivers a javax/jmdns/ServiceEvent to
	/// the managed implementation through the handler named in its attribute.
	/// </summary>
	[Android.Runtime.Register ("javax/jmdns/ServiceListener", "", "Javax.Jmdns.IServiceListenerInvoker")]
	public interface IServiceListener : Java.Util.IEventListener, Android.Runtime.IJavaObject, IDisposable
	{

		[Android.Runtime.Register ("serviceAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceAdded_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceListenerInvoker, JmDnsBinding")]
		void ServiceAdded (Javax.Jmdns.ServiceEvent p0);

		[Android.Runtime.Register ("serviceRemoved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceRemoved_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceListenerInvoker, JmDnsBinding")]
		void ServiceRemoved (Javax.Jmdns.ServiceEvent p0);

		[Android.Runtime.Register ("serviceResolved", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceResolved_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceListenerInvoker, JmDnsBinding")]
		void ServiceResolved (Javax.Jmdns.ServiceEvent p0);

	}
	/// <summary>
	/// Follows the same listener pattern as IServiceListener, with two callbacks that each take a
	/// ServiceEvent.
	/// </summary>
	[Android.Runtime.Register ("javax/jmdns/ServiceTypeListener", "", "Javax.Jmdns.IServiceTypeListenerInvoker")]
	public interface IServiceTypeListener : Java.Util.IEventListener, Android.Runtime.IJavaObject, IDisposable
	{

		[Android.Runtime.Register ("serviceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceTypeListenerInvoker, JmDnsBinding")]
		void ServiceTypeAdded (Javax.Jmdns.ServiceEvent p0);

		/// <summary>
		/// Each handler string must name a method that exists on the invoker. Its form, seen
		/// throughout this file, is Get, then the method name, then the descriptor with slashes and
		/// semicolons turned into underscores, then Handler. Here Ljavax/jmdns/ServiceEvent;
		/// becomes Ljavax_jmdns_ServiceEvent_, so renaming a member means updating both parts.
		/// </summary>
		[Android.Runtime.Register ("subTypeForServiceTypeAdded", "(Ljavax/jmdns/ServiceEvent;)V", "GetSubTypeForServiceTypeAdded_Ljavax_jmdns_ServiceEvent_Handler:Javax.Jmdns.IServiceTypeListenerInvoker, JmDnsBinding")]
		void SubTypeForServiceTypeAdded (Javax.Jmdns.ServiceEvent p0);

	}
}

namespace Javax.Jmdns.Impl {
	[Android.Runtime.Register ("javax/jmdns/impl/DNSStatefulObject", "", "Javax.Jmdns.Impl.IDNSStatefulObjectInvoker")]
	public interface IDNSStatefulObject : Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java side exposes getDns, so the Register attribute sits on the get accessor, not on
		/// the property. The property is read-only and returns a JmDNSImpl.
		/// </summary>
		Javax.Jmdns.Impl.JmDNSImpl Dns {
			[Android.Runtime.Register ("getDns", "()Ljavax/jmdns/impl/JmDNSImpl;", "GetGetDnsHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		/// <summary>
		/// Each Java boolean getter isX with descriptor "()Z" is surfaced as a read-only IsX
		/// property, following the same pattern as Dns. The seven Is properties here all have that
		/// form.
		/// </summary>
		bool IsAnnounced {
			[Android.Runtime.Register ("isAnnounced", "()Z", "GetIsAnnouncedHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		bool IsAnnouncing {
			[Android.Runtime.Register ("isAnnouncing", "()Z", "GetIsAnnouncingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		bool IsCanceled {
			[Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		bool IsCanceling {
			[Android.Runtime.Register ("isCanceling", "()Z", "GetIsCancelingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		bool IsClosed {
			[Android.Runtime.Register ("isClosed", "()Z", "GetIsClosedHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		bool IsClosing {
			[Android.Runtime.Register ("isClosing", "()Z", "GetIsClosingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		bool IsProbing {
			[Android.Runtime.Register ("isProbing", "()Z", "GetIsProbingHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")] get;
		}

		/// <summary>
		/// Takes a DNSTask and returns a Java boolean. The descriptor
		/// Ljavax/jmdns/impl/tasks/DNSTask; maps to the managed Javax.Jmdns.Impl.Tasks.DNSTask.
		/// </summary>
		[Android.Runtime.Register ("advanceState", "(Ljavax/jmdns/impl/tasks/DNSTask;)Z", "GetAdvanceState_Ljavax_jmdns_impl_tasks_DNSTask_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool AdvanceState (Javax.Jmdns.Impl.Tasks.DNSTask p0);

		/// <summary>
		/// Has two arguments, a DNSTask followed by a DNSState from javax/jmdns/impl/constants, and
		/// returns void.
		/// </summary>
		[Android.Runtime.Register ("associateWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)V", "GetAssociateWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		void AssociateWithTask (Javax.Jmdns.Impl.Tasks.DNSTask p0, Javax.Jmdns.Impl.Constants.DNSState p1);

		[Android.Runtime.Register ("cancelState", "()Z", "GetCancelStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool CancelState ();

		[Android.Runtime.Register ("closeState", "()Z", "GetCloseStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool CloseState ();

		/// <summary>
		/// Takes the same two parameters in the same order as AssociateWithTask but returns Z, so
		/// it is surfaced as bool.
		/// </summary>
		[Android.Runtime.Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool IsAssociatedWithTask (Javax.Jmdns.Impl.Tasks.DNSTask p0, Javax.Jmdns.Impl.Constants.DNSState p1);

		[Android.Runtime.Register ("recoverState", "()Z", "GetRecoverStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool RecoverState ();

		[Android.Runtime.Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		void RemoveAssociationWithTask (Javax.Jmdns.Impl.Tasks.DNSTask p0);

		[Android.Runtime.Register ("revertState", "()Z", "GetRevertStateHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool RevertState ();

		/// <summary>
		/// In the descriptor "(J)Z", J is a 64-bit Java long, matching C# long, and the result is a
		/// boolean. WaitForCanceled has the same shape.
		/// </summary>
		[Android.Runtime.Register ("waitForAnnounced", "(J)Z", "GetWaitForAnnounced_JHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool WaitForAnnounced (long p0);

		[Android.Runtime.Register ("waitForCanceled", "(J)Z", "GetWaitForCanceled_JHandler:Javax.Jmdns.Impl.IDNSStatefulObjectInvoker, JmDnsBinding")]
		bool WaitForCanceled (long p0);

	}
	/// <summary>
	/// Every method of this interface returns void. StartResponder, StartServiceInfoResolver and
	/// StartServiceResolver take arguments, and the rest take none.
	/// </summary>
	[Android.Runtime.Register ("javax/jmdns/impl/DNSTaskStarter", "", "Javax.Jmdns.Impl.IDNSTaskStarterInvoker")]
	public interface IDNSTaskStarter : Android.Runtime.IJavaObject, IDisposable
	{

		[Android.Runtime.Register ("cancelStateTimer", "()V", "GetCancelStateTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void CancelStateTimer ();

		[Android.Runtime.Register ("cancelTimer", "()V", "GetCancelTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void CancelTimer ();

		[Android.Runtime.Register ("purgeStateTimer", "()V", "GetPurgeStateTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void PurgeStateTimer ();

		[Android.Runtime.Register ("purgeTimer", "()V", "GetPurgeTimerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void PurgeTimer ();

		[Android.Runtime.Register ("startAnnouncer", "()V", "GetStartAnnouncerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartAnnouncer ();

		[Android.Runtime.Register ("startCanceler", "()V", "GetStartCancelerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartCanceler ();

		[Android.Runtime.Register ("startProber", "()V", "GetStartProberHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartProber ();

		[Android.Runtime.Register ("startReaper", "()V", "GetStartReaperHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartReaper ();

		[Android.Runtime.Register ("startRenewer", "()V", "GetStartRenewerHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartRenewer ();

		[Android.Runtime.Register ("startResponder", "(Ljavax/jmdns/impl/DNSIncoming;I)V", "GetStartResponder_Ljavax_jmdns_impl_DNSIncoming_IHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartResponder (Javax.Jmdns.Impl.DNSIncoming p0, int p1);

		[Android.Runtime.Register ("startServiceInfoResolver", "(Ljavax/jmdns/impl/ServiceInfoImpl;)V", "GetStartServiceInfoResolver_Ljavax_jmdns_impl_ServiceInfoImpl_Handler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartServiceInfoResolver (Javax.Jmdns.Impl.ServiceInfoImpl p0);

		/// <summary>
		/// Ljava/lang/String; appears as a managed string, and the runtime converts between the two
		/// string types when the call crosses into Java.
		/// </summary>
		[Android.Runtime.Register ("startServiceResolver", "(Ljava/lang/String;)V", "GetStartServiceResolver_Ljava_lang_String_Handler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartServiceResolver (string p0);

		[Android.Runtime.Register ("startTypeResolver", "()V", "GetStartTypeResolverHandler:Javax.Jmdns.Impl.IDNSTaskStarterInvoker, JmDnsBinding")]
		void StartTypeResolver ();

	}
	/// <summary>
	/// Binds javax/jmdns/impl/NameRegister. All three of its methods take the same parameter triple
	/// of an InetAddress, a string and a name type.
	/// </summary>
	[Android.Runtime.Register ("javax/jmdns/impl/NameRegister", "", "Javax.Jmdns.Impl.INameRegisterInvoker")]
	public interface INameRegister : Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// NameRegister$NameType is a nested Java class. The $ separates it from its outer class,
		/// and the binding exposes it under the flattened name NameRegisterNameType.
		/// </summary>
		[Android.Runtime.Register ("checkName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Z", "GetCheckName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler:Javax.Jmdns.Impl.INameRegisterInvoker, JmDnsBinding")]
		bool CheckName (Java.Net.InetAddress p0, string p1, Javax.Jmdns.Impl.NameRegisterNameType p2);

		/// <summary>
		/// Differs from CheckName only in its return: the descriptor ends in Ljava/lang/String;, so
		/// the result comes back as a managed string rather than a bool.
		/// </summary>
		[Android.Runtime.Register ("incrementHostName", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)Ljava/lang/String;", "GetIncrementHostName_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler:Javax.Jmdns.Impl.INameRegisterInvoker, JmDnsBinding")]
		string IncrementHostName (Java.Net.InetAddress p0, string p1, Javax.Jmdns.Impl.NameRegisterNameType p2);

		/// <summary>
		/// The member name Register does not clash with the attribute, because the attribute is
		/// always written fully qualified as Android.Runtime.Register.
		/// </summary>
		[Android.Runtime.Register ("register", "(Ljava/net/InetAddress;Ljava/lang/String;Ljavax/jmdns/impl/NameRegister$NameType;)V", "GetRegister_Ljava_net_InetAddress_Ljava_lang_String_Ljavax_jmdns_impl_NameRegister_NameType_Handler:Javax.Jmdns.Impl.INameRegisterInvoker, JmDnsBinding")]
		void Register (Java.Net.InetAddress p0, string p1, Javax.Jmdns.Impl.NameRegisterNameType p2);

	}
}
