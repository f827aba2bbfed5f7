/*
 * Connects a managed JmDNSImpl to its Java object through JNI, in both directions. Managed calls
 * go out through the properties and methods, which look up each Java method ID once, cache it in a
 * static field and then invoke it on Handle. Java calls come back in through the static n_
 * callbacks, which find the managed peer and forward to the same members, so a managed override
 * can answer a call made from Java. Each Get…Handler builds its callback delegate on first use and
 * caches it, and the Register attributes name these handlers so the runtime can bind each Java
 * method to its callback. Returned Java references are wrapped with TransferLocalRef, and
 * arguments stay reachable through GC.KeepAlive until each call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns.Impl
{
	public partial class JmDNSImpl
	{
		/// <summary>
		/// Entry point for Java's isProbing on an instance with a managed peer; it reads the
		/// managed property, so an override of IsProbing decides the answer Java sees.
		/// </summary>
		static bool n_IsProbing( IntPtr jnienv, IntPtr native__this )
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, so
			// looking up the peer must neither take nor release it.
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			return __this.IsProbing;
		}

		/// <summary>
		/// Reads the Java isProbing result; "()Z" is the JNI signature for a no-argument method
		/// returning boolean.
		/// </summary>
		public virtual bool IsProbing
		{
			[Register( "isProbing", "()Z", "GetIsProbingHandler" )]
			get
			{
				// IntPtr.Zero marks a method ID not yet resolved: the first read looks it up from
				// class_ref and every later read reuses the cached value.
				if( id_isProbing == IntPtr.Zero )
					id_isProbing = JNIEnv.GetMethodID( class_ref, "isProbing", "()Z" );
				// When the runtime type is exactly the bound type, a normal virtual call is made;
				// for a managed subclass the nonvirtual call on ThresholdClass reaches the bound
				// Java implementation directly instead of dispatching back to an override that
				// would forward into managed code again.
				if( GetType() == ThresholdType )
					return JNIEnv.CallBooleanMethod( Handle, id_isProbing );
				else
					return JNIEnv.CallNonvirtualBooleanMethod( Handle, ThresholdClass, id_isProbing );
			}
		}

		/// <summary>
		/// Creates the callback delegate only when it is first requested and keeps it in a static
		/// field, so the one delegate stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate GetGetLastThrottleIncrementHandler()
		{
			if( cb_getLastThrottleIncrement == null )
				cb_getLastThrottleIncrement = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, long>) n_GetLastThrottleIncrement );
			return cb_getLastThrottleIncrement;
		}

		/// <summary>
		/// Forwards Java's getLastThrottleIncrement to the managed property; the long crosses JNI
		/// as a plain value with no reference to manage.
		/// </summary>
		static long n_GetLastThrottleIncrement( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			return __this.LastThrottleIncrement;
		}

		static Delegate GetSetLastThrottleIncrement_JHandler()
		{
			if( cb_setLastThrottleIncrement_J == null )
				cb_setLastThrottleIncrement_J = JNINativeWrapper.CreateDelegate( (Action<IntPtr, IntPtr, long>) n_SetLastThrottleIncrement_J );
			return cb_setLastThrottleIncrement_J;
		}

		/// <summary>
		/// Forwards Java's setLastThrottleIncrement to the managed setter, which a managed subclass
		/// may override.
		/// </summary>
		static void n_SetLastThrottleIncrement_J( IntPtr jnienv, IntPtr native__this, long p0 )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			__this.LastThrottleIncrement = p0;
		}

		/// <summary>
		/// Gets or sets the Java long through getLastThrottleIncrement/setLastThrottleIncrement,
		/// whose signatures use J for long.
		/// </summary>
		public virtual long LastThrottleIncrement
		{
			[Register( "getLastThrottleIncrement", "()J", "GetGetLastThrottleIncrementHandler" )]
			get
			{
				if( id_getLastThrottleIncrement == IntPtr.Zero )
					id_getLastThrottleIncrement = JNIEnv.GetMethodID( class_ref, "getLastThrottleIncrement", "()J" );
				if( GetType() == ThresholdType )
					return JNIEnv.CallLongMethod( Handle, id_getLastThrottleIncrement );
				else
					return JNIEnv.CallNonvirtualLongMethod( Handle, ThresholdClass, id_getLastThrottleIncrement );
			}
			[Register( "setLastThrottleIncrement", "(J)V", "GetSetLastThrottleIncrement_JHandler" )]
			set
			{
				if( id_setLastThrottleIncrement_J == IntPtr.Zero )
					id_setLastThrottleIncrement_J = JNIEnv.GetMethodID( class_ref, "setLastThrottleIncrement", "(J)V" );
				// The setter passes its single argument as a one-element JValue array, matching
				// the "(J)V" signature.
				JValue[] __args = new JValue[1];
				__args[0] = new JValue( value );
				if( GetType() == ThresholdType )
					JNIEnv.CallVoidMethod( Handle, id_setLastThrottleIncrement_J, __args );
				else
					JNIEnv.CallNonvirtualVoidMethod( Handle, ThresholdClass, id_setLastThrottleIncrement_J, __args );
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetLocalHost in the same lazy way as the other handlers.
		/// </summary>
		static Delegate GetGetLocalHostHandler()
		{
			if( cb_getLocalHost == null )
				cb_getLocalHost = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr>) n_GetLocalHost );
			return cb_getLocalHost;
		}

		static IntPtr n_GetLocalHost( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			// Converts the managed result into a local JNI reference that is handed back to the
			// Java caller as the return value.
			return JNIEnv.ToLocalJniHandle( __this.LocalHost );
		}

		public virtual HostInfo LocalHost
		{
			[Register( "getLocalHost", "()Ljavax/jmdns/impl/HostInfo;", "GetGetLocalHostHandler" )]
			get
			{
				// Returns the host information as a HostInfo wrapper around the Java object.
				if( id_getLocalHost == IntPtr.Zero )
					id_getLocalHost = JNIEnv.GetMethodID( class_ref, "getLocalHost", "()Ljavax/jmdns/impl/HostInfo;" );
				// TransferLocalRef gives the returned local reference to the wrapper, so it is
				// released there and not leaked in the JNI frame.
				if( GetType() == ThresholdType )
					return Java.Lang.Object.GetObject<HostInfo>( JNIEnv.CallObjectMethod( Handle, id_getLocalHost ), JniHandleOwnership.TransferLocalRef );
				else
					return Java.Lang.Object.GetObject<HostInfo>( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_getLocalHost ), JniHandleOwnership.TransferLocalRef );
			}
		}

		static Delegate GetGetNameHandler()
		{
			if( cb_getName == null )
				cb_getName = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr>) n_GetName );
			return cb_getName;
		}

		/// <summary>
		/// Strings cross JNI as new Java string objects, not as shared managed strings.
		/// </summary>
		static IntPtr n_GetName( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			// NewString creates a fresh Java string as a local reference, and that reference is
			// what Java receives as the return value.
			return JNIEnv.NewString( __this.Name );
		}

		/// <summary>
		/// Overrides a base-class Name so that every read is answered by Java's getName on this
		/// object.
		/// </summary>
		public override string Name
		{
			[Register( "getName", "()Ljava/lang/String;", "GetGetNameHandler" )]
			get
			{
				if( id_getName == IntPtr.Zero )
					id_getName = JNIEnv.GetMethodID( class_ref, "getName", "()Ljava/lang/String;" );
				// GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference afterwards.
				if( GetType() == ThresholdType )
					return JNIEnv.GetString( JNIEnv.CallObjectMethod( Handle, id_getName ), JniHandleOwnership.TransferLocalRef );
				else
					return JNIEnv.GetString( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_getName ), JniHandleOwnership.TransferLocalRef );
			}
		}

		static Delegate GetGetPlannedAnswerHandler()
		{
			if( cb_getPlannedAnswer == null )
				cb_getPlannedAnswer = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr>) n_GetPlannedAnswer );
			return cb_getPlannedAnswer;
		}

		/// <summary>
		/// Forwards Java's getPlannedAnswer to the managed property and returns its Java object as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetPlannedAnswer( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			return JNIEnv.ToLocalJniHandle( __this.PlannedAnswer );
		}

		static Delegate GetSetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_Handler()
		{
			if( cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ == null )
				cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ = JNINativeWrapper.CreateDelegate( (Action<IntPtr, IntPtr, IntPtr>) n_SetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ );
			return cb_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_;
		}

		/// <summary>
		/// Forwards Java's setPlannedAnswer, wrapping the incoming DNSIncoming before assigning it
		/// to the managed property.
		/// </summary>
		static void n_SetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0 )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			// The argument reference is owned by the Java caller, so it is wrapped with
			// DoNotTransfer just like the this reference.
			DNSIncoming p0 = Java.Lang.Object.GetObject<DNSIncoming>( native_p0, JniHandleOwnership.DoNotTransfer );
			__this.PlannedAnswer = p0;
		}

		/// <summary>
		/// Reads and writes the Java DNSIncoming through getPlannedAnswer and setPlannedAnswer.
		/// </summary>
		public virtual DNSIncoming PlannedAnswer
		{
			[Register( "getPlannedAnswer", "()Ljavax/jmdns/impl/DNSIncoming;", "GetGetPlannedAnswerHandler" )]
			get
			{
				if( id_getPlannedAnswer == IntPtr.Zero )
					id_getPlannedAnswer = JNIEnv.GetMethodID( class_ref, "getPlannedAnswer", "()Ljavax/jmdns/impl/DNSIncoming;" );
				if( GetType() == ThresholdType )
					return Java.Lang.Object.GetObject<DNSIncoming>( JNIEnv.CallObjectMethod( Handle, id_getPlannedAnswer ), JniHandleOwnership.TransferLocalRef );
				else
					return Java.Lang.Object.GetObject<DNSIncoming>( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_getPlannedAnswer ), JniHandleOwnership.TransferLocalRef );
			}
			[Register( "setPlannedAnswer", "(Ljavax/jmdns/impl/DNSIncoming;)V", "GetSetPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_Handler" )]
			set
			{
				if( id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ == IntPtr.Zero )
					id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_ = JNIEnv.GetMethodID( class_ref, "setPlannedAnswer", "(Ljavax/jmdns/impl/DNSIncoming;)V" );
				JValue[] __args = new JValue[1];
				// The JValue holds the Java handle of value, so only the handle crosses JNI.
				__args[0] = new JValue( value );
				if( GetType() == ThresholdType )
					JNIEnv.CallVoidMethod( Handle, id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_, __args );
				else
					JNIEnv.CallNonvirtualVoidMethod( Handle, ThresholdClass, id_setPlannedAnswer_Ljavax_jmdns_impl_DNSIncoming_, __args );
				// Keeps value reachable until the Java call has returned, so its Java object
				// cannot be released while Java is still using the handle passed in __args.
				GC.KeepAlive( value );
			}
		}

		/// <summary>
		/// Static, so it resolves a static method ID and calls it on class_ref; there is no
		/// instance and no virtual/nonvirtual choice to make.
		/// </summary>
		public static Java.Util.Random Random
		{
			[Register( "getRandom", "()Ljava/util/Random;", "GetGetRandomHandler" )]
			get
			{
				if( id_getRandom == IntPtr.Zero )
					id_getRandom = JNIEnv.GetStaticMethodID( class_ref, "getRandom", "()Ljava/util/Random;" );
				// The returned Java Random is wrapped with TransferLocalRef, and the wrapper then
				// owns its local reference.
				return Java.Lang.Object.GetObject<Java.Util.Random>( JNIEnv.CallStaticObjectMethod( class_ref, id_getRandom ), JniHandleOwnership.TransferLocalRef );
			}
		}

		static Delegate GetGetServiceTypesHandler()
		{
			if( cb_getServiceTypes == null )
				cb_getServiceTypes = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr>) n_GetServiceTypes );
			return cb_getServiceTypes;
		}

		static IntPtr n_GetServiceTypes( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			// Turns the managed dictionary into a Java Map handle for the Java caller.
			return JavaDictionary<string, JmDNSImpl.ServiceTypeEntry>.ToLocalJniHandle( __this.ServiceTypes );
		}

		/// <summary>
		/// Exposes Java's getServiceTypes map as an IDictionary from string to ServiceTypeEntry.
		/// </summary>
		public virtual IDictionary<string, JmDNSImpl.ServiceTypeEntry> ServiceTypes
		{
			[Register( "getServiceTypes", "()Ljava/util/Map;", "GetGetServiceTypesHandler" )]
			get
			{
				if( id_getServiceTypes == IntPtr.Zero )
					id_getServiceTypes = JNIEnv.GetMethodID( class_ref, "getServiceTypes", "()Ljava/util/Map;" );
				// FromJniHandle wraps the returned Java Map instead of copying its entries into a
				// new managed dictionary.
				if( GetType() == ThresholdType )
					return JavaDictionary<string, JmDNSImpl.ServiceTypeEntry>.FromJniHandle( JNIEnv.CallObjectMethod( Handle, id_getServiceTypes ), JniHandleOwnership.TransferLocalRef );
				else
					return JavaDictionary<string, JmDNSImpl.ServiceTypeEntry>.FromJniHandle( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_getServiceTypes ), JniHandleOwnership.TransferLocalRef );
			}
		}

		static Delegate GetGetServicesHandler()
		{
			if( cb_getServices == null )
				cb_getServices = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr>) n_GetServices );
			return cb_getServices;
		}

		static IntPtr n_GetServices( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			// Returns the managed Services dictionary to Java as a local Map reference.
			return JavaDictionary<string, ServiceInfo>.ToLocalJniHandle( __this.Services );
		}

		/// <summary>
		/// Exposes Java's getServices map as an IDictionary keyed by string with ServiceInfo
		/// values.
		/// </summary>
		public virtual IDictionary<string, ServiceInfo> Services
		{
			[Register( "getServices", "()Ljava/util/Map;", "GetGetServicesHandler" )]
			get
			{
				if( id_getServices == IntPtr.Zero )
					id_getServices = JNIEnv.GetMethodID( class_ref, "getServices", "()Ljava/util/Map;" );
				// Wrapped the same way as ServiceTypes, taking ownership of the returned local Map
				// reference.
				if( GetType() == ThresholdType )
					return JavaDictionary<string, ServiceInfo>.FromJniHandle( JNIEnv.CallObjectMethod( Handle, id_getServices ), JniHandleOwnership.TransferLocalRef );
				else
					return JavaDictionary<string, ServiceInfo>.FromJniHandle( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_getServices ), JniHandleOwnership.TransferLocalRef );
			}
		}

		static Delegate GetGetSocketHandler()
		{
			if( cb_getSocket == null )
				cb_getSocket = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr>) n_GetSocket );
			return cb_getSocket;
		}

		static IntPtr n_GetSocket( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			// Hands the managed MulticastSocket's Java object back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle( __this.Socket );
		}

		/// <summary>
		/// Returns the Java MulticastSocket from getSocket as a managed wrapper.
		/// </summary>
		public virtual Java.Net.MulticastSocket Socket
		{
			[Register( "getSocket", "()Ljava/net/MulticastSocket;", "GetGetSocketHandler" )]
			get
			{
				if( id_getSocket == IntPtr.Zero )
					id_getSocket = JNIEnv.GetMethodID( class_ref, "getSocket", "()Ljava/net/MulticastSocket;" );
				if( GetType() == ThresholdType )
					return Java.Lang.Object.GetObject<Java.Net.MulticastSocket>( JNIEnv.CallObjectMethod( Handle, id_getSocket ), JniHandleOwnership.TransferLocalRef );
				else
					return Java.Lang.Object.GetObject<Java.Net.MulticastSocket>( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_getSocket ), JniHandleOwnership.TransferLocalRef );
			}
		}

		static Delegate GetGetThrottleHandler()
		{
			if( cb_getThrottle == null )
				cb_getThrottle = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, int>) n_GetThrottle );
			return cb_getThrottle;
		}

		/// <summary>
		/// Forwards Java's getThrottle to the managed Throttle property; an int crosses JNI by
		/// value.
		/// </summary>
		static int n_GetThrottle( IntPtr jnienv, IntPtr native__this )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			return __this.Throttle;
		}

		static Delegate GetSetThrottle_IHandler()
		{
			if( cb_setThrottle_I == null )
				cb_setThrottle_I = JNINativeWrapper.CreateDelegate( (Action<IntPtr, IntPtr, int>) n_SetThrottle_I );
			return cb_setThrottle_I;
		}

		/// <summary>
		/// Forwards Java's setThrottle to the managed setter.
		/// </summary>
		static void n_SetThrottle_I( IntPtr jnienv, IntPtr native__this, int p0 )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			__this.Throttle = p0;
		}

		public virtual int Throttle
		{
			[Register( "getThrottle", "()I", "GetGetThrottleHandler" )]
			get
			{
				// Example: the first Throttle read finds id_getThrottle at zero and resolves it,
				// and a second read skips the lookup and calls straight away.
				if( id_getThrottle == IntPtr.Zero )
					id_getThrottle = JNIEnv.GetMethodID( class_ref, "getThrottle", "()I" );
				if( GetType() == ThresholdType )
					return JNIEnv.CallIntMethod( Handle, id_getThrottle );
				else
					return JNIEnv.CallNonvirtualIntMethod( Handle, ThresholdClass, id_getThrottle );
			}
			[Register( "setThrottle", "(I)V", "GetSetThrottle_IHandler" )]
			set
			{
				if( id_setThrottle_I == IntPtr.Zero )
					id_setThrottle_I = JNIEnv.GetMethodID( class_ref, "setThrottle", "(I)V" );
				JValue[] __args = new JValue[1];
				// The new int is the only argument, packed as a JValue.
				__args[0] = new JValue( value );
				if( GetType() == ThresholdType )
					JNIEnv.CallVoidMethod( Handle, id_setThrottle_I, __args );
				else
					JNIEnv.CallNonvirtualVoidMethod( Handle, ThresholdClass, id_setThrottle_I, __args );
			}
		}

		static Delegate GetAddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler()
		{
			if( cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == null )
				cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate( (Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_AddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ );
			return cb_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_;
		}

		/// <summary>
		/// Unwraps the four object arguments with DoNotTransfer and passes the int p2 through
		/// unchanged, then calls the managed AddAnswer so that an override can build the reply.
		/// </summary>
		static IntPtr n_AddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4 )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			DNSIncoming p0 = Java.Lang.Object.GetObject<DNSIncoming>( native_p0, JniHandleOwnership.DoNotTransfer );
			Java.Net.InetAddress p1 = Java.Lang.Object.GetObject<Java.Net.InetAddress>( native_p1, JniHandleOwnership.DoNotTransfer );
			DNSOutgoing p3 = Java.Lang.Object.GetObject<DNSOutgoing>( native_p3, JniHandleOwnership.DoNotTransfer );
			DNSRecord p4 = Java.Lang.Object.GetObject<DNSRecord>( native_p4, JniHandleOwnership.DoNotTransfer );
			// The DNSOutgoing returned by the managed call is converted into a local reference and
			// returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle( __this.AddAnswer( p0, p1, p2, p3, p4 ) );
			return __ret;
		}

		/// <summary>
		/// Calls Java's addAnswer with a DNSIncoming, an InetAddress, an int, a DNSOutgoing and a
		/// DNSRecord, and returns the DNSOutgoing it produces.
		/// </summary>
		[Register( "addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljava/net/InetAddress;ILjavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;", "GetAddAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_Handler" )]
		public virtual DNSOutgoing AddAnswer( DNSIncoming p0, Java.Net.InetAddress p1, int p2, DNSOutgoing p3, DNSRecord p4 )
		{
			if( id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero )
				id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID( class_ref, "addAnswer", "(Ljavax/jmdns/impl/DNSIncoming;Ljava/net/InetAddress;ILjavax/jmdns/impl/DNSOutgoing;Ljavax/jmdns/impl/DNSRecord;)Ljavax/jmdns/impl/DNSOutgoing;" );
			// The array order must match the five parameters of the JNI signature, because Java
			// reads the arguments by position.
			JValue[] __args = new JValue[5];
			__args[0] = new JValue( p0 );
			__args[1] = new JValue( p1 );
			__args[2] = new JValue( p2 );
			__args[3] = new JValue( p3 );
			__args[4] = new JValue( p4 );
			DNSOutgoing __ret;
			if( GetType() == ThresholdType )
				__ret = Java.Lang.Object.GetObject<DNSOutgoing>( JNIEnv.CallObjectMethod( Handle, id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, __args ), JniHandleOwnership.TransferLocalRef );
			else
				__ret = Java.Lang.Object.GetObject<DNSOutgoing>( JNIEnv.CallNonvirtualObjectMethod( Handle, ThresholdClass, id_addAnswer_Ljavax_jmdns_impl_DNSIncoming_Ljava_net_InetAddress_ILjavax_jmdns_impl_DNSOutgoing_Ljavax_jmdns_impl_DNSRecord_, __args ), JniHandleOwnership.TransferLocalRef );
			// Only the four object arguments need KeepAlive; p2 was copied into its JValue as a
			// plain int.
			GC.KeepAlive( p0 );
			GC.KeepAlive( p1 );
			GC.KeepAlive( p3 );
			GC.KeepAlive( p4 );
			return __ret;
		}

		static Delegate GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler()
		{
			if( cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null )
				cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate( (Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ );
			return cb_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		/// <summary>
		/// Converts the Java string with DoNotTransfer, since the caller owns it, then wraps the
		/// listener and forwards both to the managed AddServiceListener.
		/// </summary>
		static void n_AddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_( IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1 )
		{
			JmDNSImpl __this = Java.Lang.Object.GetObject<JmDNSImpl>( jnienv, native__this, JniHandleOwnership.DoNotTransfer );
			string p0 = JNIEnv.GetString( native_p0, JniHandleOwnership.DoNotTransfer );
			IServiceListener p1 = Java.Lang.Object.GetObject<IServiceListener>( native_p1, JniHandleOwnership.DoNotTransfer );
			__this.AddServiceListener( p0, p1 );
		}

		/// <summary>
		/// Overrides the base-class AddServiceListener so that registration happens on the Java
		/// object through addServiceListener.
		/// </summary>
		[Register( "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetAddServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler" )]
		public override void AddServiceListener( string p0, IServiceListener p1 )
		{
			if( id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero )
				id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID( class_ref, "addServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V" );
			// The managed string is copied into a new Java string held as a local reference, which
			// this method owns.
			IntPtr native_p0 = JNIEnv.NewString( p0 );
			JValue[] __args = new JValue[2];
			__args[0] = new JValue( native_p0 );
			__args[1] = new JValue( p1 );
			if( GetType() == ThresholdType )
				JNIEnv.CallVoidMethod( Handle, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args );
			else
				JNIEnv.CallNonvirtualVoidMethod( Handle, ThresholdClass, id_addServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args );
			// The local string reference is deleted only after the call returns, because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef( native_p0 );
			// Keeps the listener wrapper reachable until Java has received it.
			GC.KeepAlive( p1 );
		}

		/// <summary>
		/// Lazily creates and caches the callback delegate for addServiceTypeListener, following
		/// the same pattern as the other handlers.
		/// </summary>
		static Delegate GetAddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler()
		{
			if( cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null )
				cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate( (Action<IntPtr, IntPtr, IntPtr>) n_AddServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ );
			return cb_addServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}
	}
}
