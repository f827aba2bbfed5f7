/*
 * Exposes the Java class javax.jmdns.impl.DNSRecord and its nested record classes to C# through
 * JNI, with each managed object holding a handle to its Java peer. Calls from C# look up a JNI
 * method or field ID once, cache it in a static field, and then call Java either virtually or
 * non-virtually depending on whether the object's runtime type equals ThresholdType. Calls from
 * Java into a C# subclass go the other way: the Register attribute on a bound method names a
 * Get...Handler, which builds and caches a delegate to a static n_ method, and that method finds
 * the managed peer and calls the C# member. Constructors create the Java object in two steps,
 * StartCreateInstance and then FinishCreateInstance, and release the local references made for
 * string and array arguments. The class handles, IDs and delegates are static, so all instances of
 * a class share them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Javax.Jmdns.Impl {

	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']"
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord", DoNotGenerateAcw=true)]
	public abstract class DNSRecord : global::Javax.Jmdns.Impl.DNSEntry {

		// Metadata.xml XPath field reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/field[@name='EMPTY_TXT']"
		[Register ("EMPTY_TXT")]
		public static global::System.Collections.Generic.IList<byte> EmptyTxt {
			// The field ID is resolved on first use and kept in EMPTY_TXT_jfieldId, so later reads
			// skip the lookup; "[B" is the JNI descriptor for a byte array.
			get {
				if (EMPTY_TXT_jfieldId == IntPtr.Zero)
					EMPTY_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_TXT", "[B");
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands that
				// reference to the returned wrapper, which then owns its release.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EMPTY_TXT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup so that it works even when no read has happened
			// yet; both accessors share one cached ID.
			set {
				if (EMPTY_TXT_jfieldId == IntPtr.Zero)
					EMPTY_TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_TXT", "[B");
				// Turns the managed list into a Java byte[] and returns a local reference that
				// this method owns.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EMPTY_TXT_jfieldId, native_value);
				// Once the static field holds the array, Java keeps it reachable, so the local
				// reference can be dropped at once rather than kept until the native frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Zero until EmptyTxt is first read or written; IntPtr.Zero is the marker for "not yet
		/// looked up".
		/// </summary>
		static IntPtr EMPTY_TXT_jfieldId;

		/// <summary>
		/// Cache filled in by JNIEnv.FindClass through the ref argument; each nested class hides it
		/// with its own field, so every class caches its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the DNSRecord Java class on first access and returns the cached handle
		/// afterwards; every DNSRecord-level method and field ID is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class whose implementation runs on a non-virtual call; each nested class overrides
		/// this with its own class_ref, so a base call from a C# subclass lands on the nearest
		/// bound Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance wrapper below compares GetType() with this value; equality means the
		/// object is exactly a bound type and not a C# subclass of one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSRecord); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected DNSRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate built once and reused every time the runtime asks for the isSingleValued
		/// callback.
		/// </summary>
		static Delegate cb_isSingleValued;
		/// <summary>
		/// Named in the Register attribute on IsSingleValued; when a C# subclass is registered with
		/// Java, the runtime calls this to get the native method that Java's isSingleValued will
		/// reach.
		/// </summary>
		static Delegate GetIsSingleValuedHandler ()
		{
			// Lazy creation keeps a single delegate alive in the static field, so repeated
			// registrations do not build new wrappers.
			if (cb_isSingleValued == null)
				cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
			return cb_isSingleValued;
		}

		/// <summary>
		/// Entry point for Java calling isSingleValued on an object whose behaviour lives in C#;
		/// jnienv is the JNI environment of the calling thread.
		/// </summary>
		static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame, so the managed
			// wrapper must not release it.
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The abstract property has no body here, so this always lands on the C# subclass's
			// override.
			return __this.IsSingleValued;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='isSingleValued' and count(parameter)=0]"
		public abstract bool IsSingleValued {
			// Java signature ()Z, a boolean with no arguments; the third Register value names the
			// handler above.
			[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")] get;
		}

		/// <summary>
		/// Method ID for getRecordSource, zero until the getter first runs.
		/// </summary>
		static IntPtr id_getRecordSource;
		static Delegate cb_getRecordSource;
		/// <summary>
		/// Supplies the callback that lets Java's getRecordSource reach a C# override of
		/// RecordSource.
		/// </summary>
		static Delegate GetGetRecordSourceHandler ()
		{
			if (cb_getRecordSource == null)
				cb_getRecordSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecordSource);
			return cb_getRecordSource;
		}

		/// <summary>
		/// The managed result becomes a new local JNI reference, which Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_GetRecordSource (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RecordSource);
		}

		/// <summary>
		/// Setter ID, kept apart from the getter's because the two are distinct Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_setRecordSource_Ljava_net_InetAddress_;
		static Delegate cb_setRecordSource_Ljava_net_InetAddress_;
		/// <summary>
		/// Handler for setRecordSource, named in the Register attribute on the setter.
		/// </summary>
		static Delegate GetSetRecordSource_Ljava_net_InetAddress_Handler ()
		{
			if (cb_setRecordSource_Ljava_net_InetAddress_ == null)
				cb_setRecordSource_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecordSource_Ljava_net_InetAddress_);
			return cb_setRecordSource_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Entry point for Java calling setRecordSource on a C#-backed object; native_p0 is the
		/// InetAddress argument.
		/// </summary>
		static void n_SetRecordSource_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, for the same reason as
			// native__this.
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The assignment goes through the virtual setter, so a C# override of RecordSource
			// runs.
			__this.RecordSource = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getRecordSource' and count(parameter)=0]"
		public virtual unsafe global::Java.Net.InetAddress RecordSource {
			// Ties the getter to Java getRecordSource, whose return type is java.net.InetAddress.
			[Register ("getRecordSource", "()Ljava/net/InetAddress;", "GetGetRecordSourceHandler")]
			get {
				// The ID is resolved on DNSRecord's class; a JNI method ID found on a superclass
				// is also valid for calls on its subclasses, so nested record objects reuse it.
				if (id_getRecordSource == IntPtr.Zero)
					id_getRecordSource = JNIEnv.GetMethodID (class_ref, "getRecordSource", "()Ljava/net/InetAddress;");
				// For an exact bound type such as Service, GetType() equals ThresholdType and the
				// call is virtual, so Java picks the most derived override; for a C# class derived
				// from Service they differ, and the call runs ThresholdClass's Java code, so a C#
				// override calling base does not loop back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getRecordSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRecordSource), JniHandleOwnership.TransferLocalRef);
			}
			// Ties the setter to Java setRecordSource, which takes an InetAddress and returns
			// void.
			[Register ("setRecordSource", "(Ljava/net/InetAddress;)V", "GetSetRecordSource_Ljava_net_InetAddress_Handler")]
			set {
				// Separate lazy lookup; the setter may run before the getter ever has.
				if (id_setRecordSource_Ljava_net_InetAddress_ == IntPtr.Zero)
					id_setRecordSource_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "setRecordSource", "(Ljava/net/InetAddress;)V");
				// Same dispatch rule as the getter; JValue passes the handle of the InetAddress
				// wrapper.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRecordSource_Ljava_net_InetAddress_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRecordSource_Ljava_net_InetAddress_, new JValue (value));
			}
		}

		/// <summary>
		/// Callback delegate for getServiceInfo with no arguments; ServiceInfo has no setter, so
		/// only a getter is routed.
		/// </summary>
		static Delegate cb_getServiceInfo;
		/// <summary>
		/// Named in the Register attribute on ServiceInfo's getter.
		/// </summary>
		static Delegate GetGetServiceInfoHandler ()
		{
			if (cb_getServiceInfo == null)
				cb_getServiceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceInfo);
			return cb_getServiceInfo;
		}

		/// <summary>
		/// Java-to-C# path for getServiceInfo(); it resolves the peer and returns the property as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetServiceInfo (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServiceInfo);
		}

		/// <summary>
		/// Method ID for the no-argument getServiceInfo, kept apart from the boolean overload's ID
		/// because their signatures differ.
		/// </summary>
		static IntPtr id_getServiceInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceInfo' and count(parameter)=0]"
		public virtual unsafe global::Javax.Jmdns.ServiceInfo ServiceInfo {
			// Signature ()Ljavax/jmdns/ServiceInfo; this overload takes no arguments, unlike
			// GetServiceInfo(bool).
			[Register ("getServiceInfo", "()Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfoHandler")]
			get {
				// Looked up on DNSRecord's class, like the other base-level members.
				if (id_getServiceInfo == IntPtr.Zero)
					id_getServiceInfo = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "()Ljavax/jmdns/ServiceInfo;");
				// The virtual or non-virtual choice follows the ThresholdType rule; the returned
				// local reference is handed to the new wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getTTL, shared by all instances.
		/// </summary>
		static IntPtr id_getTTL;
		static Delegate cb_getTTL;
		/// <summary>
		/// Handler for Java getTTL, so that a C# override of TTL is reachable from Java.
		/// </summary>
		static Delegate GetGetTTLHandler ()
		{
			if (cb_getTTL == null)
				cb_getTTL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTTL);
			return cb_getTTL;
		}

		/// <summary>
		/// Java getTTL reaching C# comes through here and returns the managed property's int
		/// unchanged.
		/// </summary>
		static int n_GetTTL (IntPtr jnienv, IntPtr native__this)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TTL;
		}

		/// <summary>
		/// Method ID for setTTL(int); the _I suffix follows the JNI descriptor of its argument.
		/// </summary>
		static IntPtr id_setTTL_I;
		static Delegate cb_setTTL_I;
		/// <summary>
		/// Handler for Java setTTL, named on the TTL setter.
		/// </summary>
		static Delegate GetSetTTL_IHandler ()
		{
			if (cb_setTTL_I == null)
				cb_setTTL_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTTL_I);
			return cb_setTTL_I;
		}

		/// <summary>
		/// Java setTTL reaching C# comes through here; p0 is the int Java passed in.
		/// </summary>
		static void n_SetTTL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a C# override receives the value.
			__this.TTL = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getTTL' and count(parameter)=0]"
		public virtual unsafe int TTL {
			// JNI signature ()I: an int getter with no arguments.
			[Register ("getTTL", "()I", "GetGetTTLHandler")]
			get {
				if (id_getTTL == IntPtr.Zero)
					id_getTTL = JNIEnv.GetMethodID (class_ref, "getTTL", "()I");
				// An int result needs no handle conversion; the same exact-type test picks between
				// a virtual and a non-virtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTTL);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getTTL);
			}
			// JNI signature (I)V: takes an int and returns void.
			[Register ("setTTL", "(I)V", "GetSetTTL_IHandler")]
			set {
				if (id_setTTL_I == IntPtr.Zero)
					id_setTTL_I = JNIEnv.GetMethodID (class_ref, "setTTL", "(I)V");
				// The int is wrapped in a JValue as the single argument of the JNI call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTTL_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setTTL_I, new JValue (value));
			}
		}

		/// <summary>
		/// Delegate for Java calls of getServiceEvent into a C# subclass; the method is abstract
		/// here, so the concrete nested classes bind it again.
		/// </summary>
		static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
		/// <summary>
		/// Named by the Register attribute on the abstract GetServiceEvent below.
		/// </summary>
		static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
		{
			if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
				cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
			return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
		}

		/// <summary>
		/// Unwraps both the receiver and the JmDNSImpl argument before calling the managed method.
		/// </summary>
		static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument comes from the JNI frame, hence DoNotTransfer.
			global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ServiceEvent result goes back to Java as a local reference; the JNI return
			// passes it to the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
		[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
		public abstract global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0);

		/// <summary>
		/// Delegate for the boolean overload of getServiceInfo; the Z suffix marks the boolean
		/// parameter.
		/// </summary>
		static Delegate cb_getServiceInfo_Z;
		/// <summary>
		/// Named on the abstract GetServiceInfo(bool).
		/// </summary>
		static Delegate GetGetServiceInfo_ZHandler ()
		{
			if (cb_getServiceInfo_Z == null)
				cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
			return cb_getServiceInfo_Z;
		}

		/// <summary>
		/// Java passes p0 as a JNI boolean, which arrives here as a C# bool.
		/// </summary>
		static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the abstract method, which always lands on a subclass implementation.
			return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
		public abstract global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0);

		/// <summary>
		/// Method ID for isExpired(long); J is the JNI code for long.
		/// </summary>
		static IntPtr id_isExpired_J;
		static Delegate cb_isExpired_J;
		/// <summary>
		/// Handler so that Java's isExpired can reach a C# override.
		/// </summary>
		static Delegate GetIsExpired_JHandler ()
		{
			if (cb_isExpired_J == null)
				cb_isExpired_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsExpired_J);
			return cb_isExpired_J;
		}

		/// <summary>
		/// Java-to-C# path for isExpired; p0 is the Java long unchanged.
		/// </summary>
		static bool n_IsExpired_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a C# subclass override takes part.
			return __this.IsExpired (p0);
		}

		/// <summary>
		/// Overrides the DNSEntry member and binds it to Java isExpired with signature (J)Z.
		/// </summary>
		[Register ("isExpired", "(J)Z", "GetIsExpired_JHandler")]
		public override unsafe bool IsExpired (long p0)
		{
			// The method ID is resolved on DNSRecord's class, not DNSEntry's, because this
			// override belongs to DNSRecord.
			if (id_isExpired_J == IntPtr.Zero)
				id_isExpired_J = JNIEnv.GetMethodID (class_ref, "isExpired", "(J)Z");
			// Same exact-type dispatch; the long is passed as a JValue and Java returns a boolean.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isExpired_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isExpired_J, new JValue (p0));
		}

		/// <summary>
		/// Method ID for isStale(long), resolved the first time IsStale runs.
		/// </summary>
		static IntPtr id_isStale_J;
		static Delegate cb_isStale_J;
		/// <summary>
		/// Handler for Java isStale, named on IsStale.
		/// </summary>
		static Delegate GetIsStale_JHandler ()
		{
			if (cb_isStale_J == null)
				cb_isStale_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsStale_J);
			return cb_isStale_J;
		}

		/// <summary>
		/// Java-to-C# entry for isStale; it returns the managed override's answer.
		/// </summary>
		static bool n_IsStale_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Javax.Jmdns.Impl.DNSRecord __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStale (p0);
		}

		/// <summary>
		/// Also overrides a DNSEntry member, bound to Java isStale (J)Z.
		/// </summary>
		[Register ("isStale", "(J)Z", "GetIsStale_JHandler")]
		public override unsafe bool IsStale (long p0)
		{
			// Lazily looked up on DNSRecord's class, the same as IsExpired.
			if (id_isStale_J == IntPtr.Zero)
				id_isStale_J = JNIEnv.GetMethodID (class_ref, "isStale", "(J)Z");
			// Virtual when the type is exact, non-virtual on ThresholdClass when a C# subclass
			// calls it.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isStale_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isStale_J, new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$Address", DoNotGenerateAcw=true)]
		public abstract class Address : global::Javax.Jmdns.Impl.DNSRecord {

			/// <summary>
			/// Address's own class cache; the new modifier hides DNSRecord's, so IDs looked up
			/// inside Address resolve against DNSRecord$Address.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$Address, the JNI form of the nested class, and
			/// caches it.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Address", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from C# subclasses of Address run DNSRecord$Address's Java code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Address is abstract, so for a constructed object this equals GetType() only for
			/// types that override ThresholdType to their own type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Address); }
			}

			/// <summary>
			/// Handle-wrapping constructor used when a Java Address-derived object is handed to C#.
			/// </summary>
			protected Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the (String, DNSRecordType, DNSRecordClass, boolean, int, byte[])
			/// overload, cached after first use.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/constructor[@name='DNSRecord.Address' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='byte[]']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", "")]
			protected unsafe Address (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2, bool p3, int p4, byte[] p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached once the base constructor has run, the Java
				// object exists and nothing more is created.
				if (Handle != IntPtr.Zero)
					return;

				// A local reference to a new Java string made from p0, released once the Java
				// constructor has run.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Java byte array built from p5; its handle stays live until after the call so
				// that the result can be copied back.
				IntPtr native_p5 = JNIEnv.NewArray (p5);
				// A managed subclass is created through the Java class registered for GetType(),
				// not through Address's class.
				if (GetType () != typeof (Address)) {
					// StartCreateInstance allocates the Java object for the managed type, and
					// SetHandle ties it to this wrapper, taking over the local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same arguments; both
					// steps need the identical signature and values.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
					// The string's local reference is dropped once the constructor has used it.
					JNIEnv.DeleteLocalRef (native_p0);
					// With a non-null p5, CopyArray copies the Java array back into p5 so that any
					// change the Java constructor made shows in the caller's array, and then the
					// local reference is released.
					if (p5 != null) {
						JNIEnv.CopyArray (native_p5, p5);
						JNIEnv.DeleteLocalRef (native_p5);
					}
					return;
				}

				// Reached only when the runtime type is exactly Address; the constructor ID is
				// "<init>" looked up on Address's class.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V");
				// Two-step creation against class_ref and the cached constructor ID, not through
				// the managed type's registration.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated just above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (native_p5));
				JNIEnv.DeleteLocalRef (native_p0);
				// Same copy-back and release of the byte array as in the subclass path.
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}

			/// <summary>
			/// Constructor ID for the overload whose last argument is a java.net.InetAddress and
			/// not a byte array.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/constructor[@name='DNSRecord.Address' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordType'] and parameter[3][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='java.net.InetAddress']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V", "")]
			protected unsafe Address (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordType p1, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p2, bool p3, int p4, global::Java.Net.InetAddress p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An attached handle means the Java peer already exists, so construction stops
				// here.
				if (Handle != IntPtr.Zero)
					return;

				// Only the string needs a new local reference; p5 is already a Java object and is
				// passed by its handle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Subclass path, which creates the Java class mapped to the managed subclass.
				if (GetType () != typeof (Address)) {
					// Allocates the Java object and binds this wrapper to it, taking over the
					// returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same six arguments passed to
					// StartCreateInstance.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
					// There is no array here, so only the string's reference needs releasing.
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				// Exact-type path: the ID is resolved on DNSRecord$Address's class.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordType;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/net/InetAddress;)V");
				// Allocates through the cached constructor ID and attaches the handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5)), JniHandleOwnership.TransferLocalRef);
				// Completes construction with the constructor ID, then frees the temporary string.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordType_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_net_InetAddress_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Address keeps its own callback delegate, apart from DNSRecord's static field of the
			/// same name.
			/// </summary>
			static Delegate cb_isSingleValued;
			/// <summary>
			/// Named by the Register attribute on Address.IsSingleValued, so that C# subclasses of
			/// Address get this callback.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Unwraps the receiver as Address before calling the property.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Address __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Address> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}

			/// <summary>
			/// Method ID resolved on Address's class, not DNSRecord's.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
					// For an AddressInvoker this test holds, so the virtual call reaches the real
					// Java subclass's isSingleValued.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Delegate for Java's getServiceEvent reaching a C# subclass of Address.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// Handler named on Address.GetServiceEvent.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Unwraps this and the JmDNSImpl argument, both without taking ownership.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Address __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Address> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result goes back to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}

			/// <summary>
			/// Address's own ID for getServiceEvent, resolved on DNSRecord$Address.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
				// The result is held in a local so that both dispatch branches share one return.
				global::Javax.Jmdns.ServiceEvent __ret;
				// The returned local reference is handed to the ServiceEvent wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Delegate for the boolean getServiceInfo overload on Address.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
			/// <summary>
			/// Named on Address.GetServiceInfo(bool).
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Java passes the boolean through unchanged to the managed method.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Address __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Address> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}

			/// <summary>
			/// Cached ID for getServiceInfo(boolean) on DNSRecord$Address.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Address']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
				// Virtual for exact types and invokers, non-virtual on ThresholdClass for C#
				// subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Registered under the same Java name as Address, so the runtime can wrap a Java
		/// Address-derived object in this concrete class, since the abstract Address cannot be
		/// created.
		/// </summary>
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$Address", DoNotGenerateAcw=true)]
		internal class AddressInvoker : Address {

			/// <summary>
			/// The only way to get an instance: wrap an existing Java handle with the given
			/// ownership.
			/// </summary>
			public AddressInvoker (System.IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Returning its own type makes GetType() equal ThresholdType for every invoker, so all
			/// inherited wrappers use virtual calls and reach the Java object's real overrides.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AddressInvoker); }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$HostInformation", DoNotGenerateAcw=true)]
		public class HostInformation : global::Javax.Jmdns.Impl.DNSRecord {

			/// <summary>
			/// HostInformation's own class cache, hiding DNSRecord's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$HostInformation on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$HostInformation", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual base calls from C# subclasses run HostInformation's Java code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Concrete class, so a plain HostInformation instance takes the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (HostInformation); }
			}

			/// <summary>
			/// Wraps an existing Java HostInformation; the runtime uses it when Java returns one.
			/// </summary>
			protected HostInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for (String, DNSRecordClass, boolean, int, String, String).
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/constructor[@name='DNSRecord.HostInformation' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe HostInformation (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, string p4, string p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Three local string references are created, for p0, p4 and p5, and each is
				// deleted on both paths.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				IntPtr native_p5 = JNIEnv.NewString (p5);
				// A C# subclass of HostInformation creates the Java class registered for that
				// subclass.
				if (GetType () != typeof (HostInformation)) {
					// Allocates through the managed type's registration and takes over the
					// returned reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same arguments as the allocation step.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5));
					// Frees all three temporary string references before returning.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p4);
					JNIEnv.DeleteLocalRef (native_p5);
					return;
				}

				// Exact-type path: constructor ID looked up once on HostInformation's class.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;Ljava/lang/String;)V");
				// Allocates the Java HostInformation and binds this wrapper to it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5)), JniHandleOwnership.TransferLocalRef);
				// Completes construction through the cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (native_p5));
				// The three string references are freed after construction, as in the other
				// branch.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				// Keeps the DNSRecordClass wrapper alive until after the JNI calls, so its handle,
				// passed inside a JValue, cannot be finalized during construction.
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// HostInformation's own isSingleValued callback delegate.
			/// </summary>
			static Delegate cb_isSingleValued;
			/// <summary>
			/// Named on HostInformation.IsSingleValued for C# subclasses.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Java-to-C# path; the receiver is unwrapped as HostInformation.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.HostInformation __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.HostInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}

			/// <summary>
			/// Method ID looked up on HostInformation's class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
					// The exact-type test decides between a virtual call and one pinned to
					// HostInformation's Java code.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Delegate for getServiceEvent callbacks on HostInformation subclasses.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// Named on HostInformation.GetServiceEvent.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Unwraps the receiver and the JmDNSImpl argument, neither taking ownership.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Impl.DNSRecord.HostInformation __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.HostInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The ServiceEvent is returned to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}

			/// <summary>
			/// HostInformation's cached getServiceEvent ID.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
				global::Javax.Jmdns.ServiceEvent __ret;
				// The returned local reference is given to the ServiceEvent wrapper on either
				// branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// Keeps p0 reachable until the Java call has finished with its handle.
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the boolean getServiceInfo overload on HostInformation.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
			/// <summary>
			/// Named on HostInformation.GetServiceInfo(bool).
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Passes Java's boolean on to the managed method and returns its result as a local
			/// reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Javax.Jmdns.Impl.DNSRecord.HostInformation __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.HostInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}

			/// <summary>
			/// Cached ID for getServiceInfo(boolean) on HostInformation's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.HostInformation']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
				// Virtual for exact HostInformation objects, non-virtual otherwise.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.IPv4Address']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$IPv4Address", DoNotGenerateAcw=true)]
		public class IPv4Address : global::Javax.Jmdns.Impl.DNSRecord.Address {

			/// <summary>
			/// Per-class cache for DNSRecord$IPv4Address, hiding the one in Address.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$IPv4Address on first access.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$IPv4Address", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual base calls made from a C# subclass run IPv4Address's Java methods, while
			/// the method IDs still come from Address or DNSRecord.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// No new members are bound, so this value changes only how the inherited wrappers
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IPv4Address); }
			}

			/// <summary>
			/// IPv4Address binds its own class_ref and ThresholdType, so its calls use its own
			/// class and an IPv4Address-level exact-type test.
			/// </summary>
			protected IPv4Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.IPv6Address']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$IPv6Address", DoNotGenerateAcw=true)]
		public class IPv6Address : global::Javax.Jmdns.Impl.DNSRecord.Address {

			/// <summary>
			/// Per-class cache for DNSRecord$IPv6Address.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$IPv6Address once and then returns the cached
			/// handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$IPv6Address", ref java_class_handle);
				}
			}

			/// <summary>
			/// Base calls from C# subclasses land on IPv6Address's Java code.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Makes an exact IPv6Address take virtual calls through its inherited members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IPv6Address); }
			}

			/// <summary>
			/// Like IPv4Address, it binds its own class and dispatch settings.
			/// </summary>
			protected IPv6Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$Pointer", DoNotGenerateAcw=true)]
		public class Pointer : global::Javax.Jmdns.Impl.DNSRecord {

			/// <summary>
			/// Pointer's own class cache, hiding DNSRecord's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$Pointer on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Pointer", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from C# subclasses run Pointer's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Concrete class; an exact Pointer takes the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Pointer); }
			}

			/// <summary>
			/// Wraps an existing Java Pointer handed to C#.
			/// </summary>
			protected Pointer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for (String, DNSRecordClass, boolean, int, String).
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/constructor[@name='DNSRecord.Pointer' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V", "")]
			public unsafe Pointer (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// Two temporary string references, p0 and p4, are created and each is deleted
				// afterwards.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p4 = JNIEnv.NewString (p4);
				// A C# subclass is created through its own registered Java class.
				if (GetType () != typeof (Pointer)) {
					// Allocates and binds the handle, taking over the local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same five arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
					// Frees the two string references before the early return.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p4);
					return;
				}

				// Exact-type path: the constructor ID is cached on Pointer's class.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZILjava/lang/String;)V");
				// Allocates a Java Pointer through the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
				// Completes construction on the allocated object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				// Releases the string references once construction is done.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
				// Holds the DNSRecordClass wrapper until the JNI calls that use its handle are
				// over.
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Pointer's own isSingleValued callback delegate.
			/// </summary>
			static Delegate cb_isSingleValued;
			/// <summary>
			/// Named on Pointer.IsSingleValued for C# subclasses.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Java-to-C# path; the receiver is unwrapped as Pointer.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Pointer __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}

			/// <summary>
			/// Method ID resolved on Pointer's class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
					// The exact-type test picks a virtual call or one bound to Pointer's class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Delegate for getServiceEvent callbacks on Pointer subclasses.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// Named on Pointer.GetServiceEvent.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Unwraps this and the JmDNSImpl argument without taking ownership.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Pointer __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the managed result to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}

			/// <summary>
			/// Pointer's cached getServiceEvent ID.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
				global::Javax.Jmdns.ServiceEvent __ret;
				// Either branch hands the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// Keeps the argument wrapper alive until the Java call is done with its handle.
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the boolean getServiceInfo overload on Pointer.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
			/// <summary>
			/// Named on Pointer.GetServiceInfo(bool).
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Passes the boolean through and returns the ServiceInfo as a local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Pointer __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Pointer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}

			/// <summary>
			/// Cached ID for getServiceInfo(boolean) on Pointer's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Pointer']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
				// Virtual for an exact Pointer, non-virtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$Service", DoNotGenerateAcw=true)]
		public class Service : global::Javax.Jmdns.Impl.DNSRecord {

			/// <summary>
			/// Service's own class cache, hiding DNSRecord's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$Service on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Service", ref java_class_handle);
				}
			}

			/// <summary>
			/// Base calls from C# subclasses run Service's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Concrete class; an exact Service takes the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Service); }
			}

			/// <summary>
			/// Wraps an existing Java Service given to C#.
			/// </summary>
			protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/constructor[@name='DNSRecord.Service' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V", "")]
			public unsafe Service (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, int p4, int p5, int p6, string p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Only p0 and p7 need Java strings; the four ints and the boolean go by value in
				// JValues.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p7 = JNIEnv.NewString (p7);
				// A C# subclass is created through its own registered Java class.
				if (GetType () != typeof (Service)) {
					// Allocates the Java object and binds it, taking over the local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same eight arguments, in order.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7));
					// Frees the two string references before returning.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p7);
					return;
				}

				// Exact-type path: the constructor ID is looked up on Service's class.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZIIIILjava/lang/String;)V");
				// Allocates a Java Service through the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7)), JniHandleOwnership.TransferLocalRef);
				// Completes construction on that object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIIIILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7));
				// Releases the temporary strings after construction.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p7);
				// Holds the DNSRecordClass wrapper until the JNI calls that used its handle are
				// done.
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Service's own isSingleValued callback delegate.
			/// </summary>
			static Delegate cb_isSingleValued;
			/// <summary>
			/// Named on Service.IsSingleValued for C# subclasses.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Java-to-C# path; the receiver is unwrapped as Service.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}

			/// <summary>
			/// Method ID resolved on Service's class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
					// The exact-type test picks a virtual call or a call bound to Service.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Delegate for Java getPort reaching a C# override of Port.
			/// </summary>
			static Delegate cb_getPort;
			/// <summary>
			/// Named on the Port getter.
			/// </summary>
			static Delegate GetGetPortHandler ()
			{
				if (cb_getPort == null)
					cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
				return cb_getPort;
			}

			/// <summary>
			/// Returns the managed Port value to Java as a plain int.
			/// </summary>
			static int n_GetPort (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Port;
			}

			/// <summary>
			/// Method ID for getPort, resolved on Service's class.
			/// </summary>
			static IntPtr id_getPort;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getPort' and count(parameter)=0]"
			public virtual unsafe int Port {
				[Register ("getPort", "()I", "GetGetPortHandler")]
				get {
					if (id_getPort == IntPtr.Zero)
						id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");
					// The int comes back directly, with no handle to manage.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPort);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPort);
				}
			}

			/// <summary>
			/// Delegate for Java getPriority reaching a C# override.
			/// </summary>
			static Delegate cb_getPriority;
			/// <summary>
			/// Named on the Priority getter.
			/// </summary>
			static Delegate GetGetPriorityHandler ()
			{
				if (cb_getPriority == null)
					cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
				return cb_getPriority;
			}

			/// <summary>
			/// Returns the managed Priority to Java.
			/// </summary>
			static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Priority;
			}

			/// <summary>
			/// Method ID for getPriority, cached on first read.
			/// </summary>
			static IntPtr id_getPriority;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getPriority' and count(parameter)=0]"
			public virtual unsafe int Priority {
				[Register ("getPriority", "()I", "GetGetPriorityHandler")]
				get {
					if (id_getPriority == IntPtr.Zero)
						id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
					// Same exact-type dispatch as Port.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPriority);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getPriority);
				}
			}

			/// <summary>
			/// Delegate for Java getWeight reaching a C# override.
			/// </summary>
			static Delegate cb_getWeight;
			/// <summary>
			/// Named on the Weight getter.
			/// </summary>
			static Delegate GetGetWeightHandler ()
			{
				if (cb_getWeight == null)
					cb_getWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeight);
				return cb_getWeight;
			}

			/// <summary>
			/// Returns the managed Weight to Java.
			/// </summary>
			static int n_GetWeight (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Weight;
			}

			/// <summary>
			/// Method ID for getWeight, cached on first read.
			/// </summary>
			static IntPtr id_getWeight;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getWeight' and count(parameter)=0]"
			public virtual unsafe int Weight {
				[Register ("getWeight", "()I", "GetGetWeightHandler")]
				get {
					if (id_getWeight == IntPtr.Zero)
						id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()I");
					// Virtual for an exact Service, non-virtual on Service's class for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getWeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getWeight);
				}
			}

			/// <summary>
			/// Delegate for getServiceEvent callbacks on Service subclasses.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// Named on Service.GetServiceEvent.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Unwraps this and the JmDNSImpl argument without taking ownership.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the managed ServiceEvent to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}

			/// <summary>
			/// Service's cached getServiceEvent ID.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
				global::Javax.Jmdns.ServiceEvent __ret;
				// Either branch hands the returned local reference to the ServiceEvent wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// Keeps p0 alive until the Java call no longer needs its handle.
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the boolean getServiceInfo overload on Service.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
			/// <summary>
			/// Named on Service.GetServiceInfo(bool).
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Passes the boolean through and returns the result as a local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Service __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Service> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}

			/// <summary>
			/// Cached ID for getServiceInfo(boolean) on Service's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Service']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
				// Virtual for an exact Service, non-virtual otherwise.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']"
		[global::Android.Runtime.Register ("javax/jmdns/impl/DNSRecord$Text", DoNotGenerateAcw=true)]
		public class Text : global::Javax.Jmdns.Impl.DNSRecord {

			/// <summary>
			/// Text's own class cache, hiding DNSRecord's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves javax/jmdns/impl/DNSRecord$Text on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("javax/jmdns/impl/DNSRecord$Text", ref java_class_handle);
				}
			}

			/// <summary>
			/// Base calls from C# subclasses run Text's Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Concrete class; an exact Text takes the virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Text); }
			}

			/// <summary>
			/// Wraps an existing Java Text given to C#.
			/// </summary>
			protected Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for (String, DNSRecordClass, boolean, int, byte[]).
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/constructor[@name='DNSRecord.Text' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='javax.jmdns.impl.constants.DNSRecordClass'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='byte[]']]"
			[Register (".ctor", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", "")]
			public unsafe Text (string p0, global::Javax.Jmdns.Impl.Constants.DNSRecordClass p1, bool p2, int p3, byte[] p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// A temporary Java string for p0, released after construction on both paths.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Java array built from p4; it stays live so its contents can be copied back once
				// the constructor returns.
				IntPtr native_p4 = JNIEnv.NewArray (p4);
				// A C# subclass goes through its own registered Java class.
				if (GetType () != typeof (Text)) {
					// Allocates and binds the handle, taking over the local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
					// Runs the constructor with the same arguments, including the array handle.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
					JNIEnv.DeleteLocalRef (native_p0);
					// With a non-null p4, copies the Java array back into p4 so that changes made
					// by the constructor are visible, then frees the reference.
					if (p4 != null) {
						JNIEnv.CopyArray (native_p4, p4);
						JNIEnv.DeleteLocalRef (native_p4);
					}
					return;
				}

				// Exact-type path: the constructor ID is looked up once on Text's class.
				if (id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljavax/jmdns/impl/constants/DNSRecordClass;ZI[B)V");
				// Allocates a Java Text through the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4)), JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same five arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljavax_jmdns_impl_constants_DNSRecordClass_ZIarrayB, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				JNIEnv.DeleteLocalRef (native_p0);
				// Same copy-back and release of the array as in the subclass path.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Keeps the DNSRecordClass wrapper alive through the JNI calls that used its
				// handle.
				GC.KeepAlive (p1);
				// Keeps the managed array reachable until the copy-back into it has finished.
				GC.KeepAlive (p4);
			}

			/// <summary>
			/// Text's own isSingleValued callback delegate.
			/// </summary>
			static Delegate cb_isSingleValued;
			/// <summary>
			/// Named on Text.IsSingleValued for C# subclasses.
			/// </summary>
			static Delegate GetIsSingleValuedHandler ()
			{
				if (cb_isSingleValued == null)
					cb_isSingleValued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSingleValued);
				return cb_isSingleValued;
			}

			/// <summary>
			/// Java-to-C# path; the receiver is unwrapped as Text.
			/// </summary>
			static bool n_IsSingleValued (IntPtr jnienv, IntPtr native__this)
			{
				Javax.Jmdns.Impl.DNSRecord.Text __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Text> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSingleValued;
			}

			/// <summary>
			/// Method ID resolved on Text's class.
			/// </summary>
			static IntPtr id_isSingleValued;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/method[@name='isSingleValued' and count(parameter)=0]"
			public override unsafe bool IsSingleValued {
				[Register ("isSingleValued", "()Z", "GetIsSingleValuedHandler")]
				get {
					if (id_isSingleValued == IntPtr.Zero)
						id_isSingleValued = JNIEnv.GetMethodID (class_ref, "isSingleValued", "()Z");
					// The exact-type test picks a virtual call or a call bound to Text.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSingleValued);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isSingleValued);
				}
			}

			/// <summary>
			/// Delegate for getServiceEvent callbacks on Text subclasses.
			/// </summary>
			static Delegate cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			/// <summary>
			/// Named on Text.GetServiceEvent.
			/// </summary>
			static Delegate GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler ()
			{
				if (cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == null)
					cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_);
				return cb_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			}

			/// <summary>
			/// Unwraps this and the JmDNSImpl argument without taking ownership.
			/// </summary>
			static IntPtr n_GetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Text __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Text> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Jmdns.Impl.JmDNSImpl p0 = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.JmDNSImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the managed ServiceEvent to Java as a local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceEvent (p0));
				return __ret;
			}

			/// <summary>
			/// Text's cached getServiceEvent ID.
			/// </summary>
			static IntPtr id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/method[@name='getServiceEvent' and count(parameter)=1 and parameter[1][@type='javax.jmdns.impl.JmDNSImpl']]"
			[Register ("getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;", "GetGetServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_Handler")]
			public override unsafe global::Javax.Jmdns.ServiceEvent GetServiceEvent (global::Javax.Jmdns.Impl.JmDNSImpl p0)
			{
				if (id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ == IntPtr.Zero)
					id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_ = JNIEnv.GetMethodID (class_ref, "getServiceEvent", "(Ljavax/jmdns/impl/JmDNSImpl;)Ljavax/jmdns/ServiceEvent;");
				global::Javax.Jmdns.ServiceEvent __ret;
				// Either branch hands the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallObjectMethod (Handle, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceEvent_Ljavax_jmdns_impl_JmDNSImpl_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				// Keeps the argument wrapper alive until the Java call is done with its handle.
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Delegate for the boolean getServiceInfo overload on Text.
			/// </summary>
			static Delegate cb_getServiceInfo_Z;
			/// <summary>
			/// Named on Text.GetServiceInfo(bool).
			/// </summary>
			static Delegate GetGetServiceInfo_ZHandler ()
			{
				if (cb_getServiceInfo_Z == null)
					cb_getServiceInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetServiceInfo_Z);
				return cb_getServiceInfo_Z;
			}

			/// <summary>
			/// Passes the boolean through and returns the ServiceInfo as a local reference.
			/// </summary>
			static IntPtr n_GetServiceInfo_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				Javax.Jmdns.Impl.DNSRecord.Text __this = global::Java.Lang.Object.GetObject<Javax.Jmdns.Impl.DNSRecord.Text> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetServiceInfo (p0));
			}

			/// <summary>
			/// Cached ID for getServiceInfo(boolean) on Text's class.
			/// </summary>
			static IntPtr id_getServiceInfo_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSRecord.Text']/method[@name='getServiceInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_ZHandler")]
			public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (bool p0)
			{
				if (id_getServiceInfo_Z == IntPtr.Zero)
					id_getServiceInfo_Z = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Z)Ljavax/jmdns/ServiceInfo;");
				// Virtual for an exact Text, non-virtual on Text's class for C# subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServiceInfo_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
