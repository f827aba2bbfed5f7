/*
 * Connects a group of JmDNSImpl Java methods to managed members so that calls can cross the JNI
 * boundary in both directions. For calls from managed code, each public wrapper looks up a JNI
 * method ID once and caches it in a static field. It turns string arguments into Java local
 * references and invokes the Java method, virtually or non-virtually depending on the runtime
 * type, then frees those references. For calls from Java, each Get...Handler method builds and
 * caches a delegate to a static n_ method, which maps the raw JNI handles back to managed objects
 * and calls the matching virtual member, so a managed override receives Java's call.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	public partial class JmDNSImpl : global::Javax.Jmdns.JmDNS, IDNSStatefulObject, IDNSTaskStarter {
		/// <summary>
		/// Register ties three things together: the Java method name, its JNI signature (one String
		/// argument, boolean result), and the name of the handler getter used when Java calls into
		/// a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("registerServiceType", "(Ljava/lang/String;)Z", "GetRegisterServiceType_Ljava_lang_String_Handler")]
		public override unsafe bool RegisterServiceType (string p0)
		{
			// The zero check means the costly lookup by name and signature runs only on the first
			// call; later calls reuse the ID stored in the static field.
			if (id_registerServiceType_Ljava_lang_String_ == IntPtr.Zero)
				id_registerServiceType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerServiceType", "(Ljava/lang/String;)Z");
			// The managed string becomes a Java local reference that has to be released by hand
			// once the call is done, which happens after the branch below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __rm;
			// An instance whose runtime type is exactly ThresholdType uses a normal virtual Java
			// call. An instance of a managed subclass instead calls non-virtually on
			// ThresholdClass, so the Java body of this class runs instead of dispatching to the
			// Java-side override, which would route straight back into the managed override and
			// recurse.
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [1];
				// The order of entries in the JValue array must match the parameter order in the
				// JNI signature.
				__args [0] = new JValue (native_p0);
				__rm = JNIEnv.CallBooleanMethod (Handle, id_registerServiceType_Ljava_lang_String_, __args);
			} else {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (native_p0);
				__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_registerServiceType_Ljava_lang_String_, __args);
			}
			// The reference is freed after either branch; the boolean result is already held in
			// __rm, so nothing still needs the string.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate through which Java reaches the managed RemoveAssociationWithTask; it is
		/// created on first request by the getter below and reused afterwards.
		/// </summary>
		static Delegate cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the one given in the Register attribute on RemoveAssociationWithTask. The
		/// Action shape (environment, receiver, argument) must match the parameter list of the n_
		/// method it wraps.
		/// </summary>
		static Delegate GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler ()
		{
			if (cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == null)
				cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_);
			return cb_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		}

		/// <summary>
		/// Entry point for calls from Java: it converts the receiver and argument handles to
		/// managed objects and calls the virtual method, so a managed override of
		/// RemoveAssociationWithTask is the code that runs.
		/// </summary>
		static void n_RemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the Java caller, so the
			// managed side neither deletes nor takes over these references.
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Tasks.DNSTask p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAssociationWithTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for removeAssociationWithTask, filled lazily by the wrapper below.
		/// </summary>
		static IntPtr id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_;
		[global::Android.Runtime.Register ("removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V", "GetRemoveAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Handler")]
		public virtual unsafe void RemoveAssociationWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask p0)
		{
			if (id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ == IntPtr.Zero)
				id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_ = JNIEnv.GetMethodID (class_ref, "removeAssociationWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;)V");
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [1];
				// The task is passed through its existing Java handle, so no local reference is
				// created here and nothing needs deleting afterwards.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
			} else {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeAssociationWithTask_Ljavax_jmdns_impl_tasks_DNSTask_, __args);
				// KeepAlive keeps the managed task wrapper reachable until the Java call has
				// returned, so its handle cannot be collected while Java is using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same delegate-caching pattern, here with two object arguments, which is why the Action
		/// takes four IntPtr values.
		/// </summary>
		static Delegate cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler ()
		{
			if (cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == null)
				cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_);
			return cb_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		}

		static void n_RemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString builds a managed string from the Java string; the handle itself stays
			// owned by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener handle is resolved to the managed IServiceListener before the override
			// is called.
			global::Javax.Jmdns.IServiceListener p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceListener (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_;
		[global::Android.Runtime.Register ("removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V", "GetRemoveServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_Handler")]
		public override unsafe void RemoveServiceListener (string p0, global::Javax.Jmdns.IServiceListener p1)
		{
			if (id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ == IntPtr.Zero)
				id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceListener", "(Ljava/lang/String;Ljavax/jmdns/ServiceListener;)V");
			// Only the string needs a new local reference; the listener already carries its own
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			} else {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeServiceListener_Ljava_lang_String_Ljavax_jmdns_ServiceListener_, __args);
			}
			// The string reference is released whichever path ran, and the listener is kept
			// reachable up to this point so that its handle stays valid during either call.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Delegate cache for removeServiceTypeListener, which has a single object argument and so
		/// uses a three-IntPtr Action.
		/// </summary>
		static Delegate cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler ()
		{
			if (cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == null)
				cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_);
			return cb_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		}

		static void n_RemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the handle to the managed IServiceTypeListener so that the managed override
			// receives a typed object.
			global::Javax.Jmdns.IServiceTypeListener p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.IServiceTypeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServiceTypeListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_;
		[global::Android.Runtime.Register ("removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V", "GetRemoveServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_Handler")]
		public override unsafe void RemoveServiceTypeListener (global::Javax.Jmdns.IServiceTypeListener p0)
		{
			if (id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ == IntPtr.Zero)
				id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_ = JNIEnv.GetMethodID (class_ref, "removeServiceTypeListener", "(Ljavax/jmdns/ServiceTypeListener;)V");
			// Same dispatch choice as in RegisterServiceType: a virtual call for the exact bound
			// type, and a non-virtual call for managed subclasses to avoid re-entering their
			// override.
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
			} else {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_removeServiceTypeListener_Ljavax_jmdns_ServiceTypeListener_, __args);
				// Keeps the listener wrapper reachable until after the non-virtual call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for renewServiceCollector, whose only argument is a DNSRecord.
		/// </summary>
		static Delegate cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_;
#pragma warning disable 0169
		static Delegate GetRenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_Handler ()
		{
			if (cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ == null)
				cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_);
			return cb_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_;
		}

		static void n_RenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.DNSRecord p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSRecord> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed subclass that replaces RenewServiceCollector
			// handles calls that come from Java.
			__this.RenewServiceCollector (p0);
		}
#pragma warning restore 0169

		static IntPtr id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_;
		/// <summary>
		/// Declared virtual rather than override, so managed subclasses can replace it and the n_
		/// handler above will reach that replacement.
		/// </summary>
		[global::Android.Runtime.Register ("renewServiceCollector", "(Ljavax/jmdns/impl/DNSRecord;)V", "GetRenewServiceCollector_Ljavax_jmdns_impl_DNSRecord_Handler")]
		public virtual unsafe void RenewServiceCollector (global::Javax.Jmdns.Impl.DNSRecord p0)
		{
			if (id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ == IntPtr.Zero)
				id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_ = JNIEnv.GetMethodID (class_ref, "renewServiceCollector", "(Ljavax/jmdns/impl/DNSRecord;)V");
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_, __args);
			} else {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_renewServiceCollector_Ljavax_jmdns_impl_DNSRecord_, __args);
				// Keeps the record wrapper reachable until the Java call completes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Four requestServiceInfo overloads follow. They differ only in JNI signature: two strings
		/// alone, with a boolean (Z), with a boolean and a long (ZJ), and with a long (J). Each
		/// overload has its own delegate, method ID and handler, so each Java overload maps to the
		/// matching managed overload.
		/// </summary>
		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are converted before the managed call, and each conversion leaves its
			// handle owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RequestServiceInfo (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void RequestServiceInfo (string p0, string p1)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are created here and both are deleted after the call; adding
			// another string parameter would need a matching DeleteLocalRef.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args);
			} else {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_, __args);
			}
			// Both references are freed in the same order in which they were created, after
			// whichever branch ran.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Z suffix is part of the getter name that the Register attribute refers to, so the
		/// two names have to stay in step.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a bool here, which selects the three-argument boolean overload.
			__this.RequestServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z;
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, bool p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Primitive arguments go straight into a JValue; only the strings needed handles.
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args);
			} else {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_Z, __args);
			}
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the ZJ overload; its delegate carries both primitives after the two
		/// string handles.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		}

		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, long p3)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values to the four-argument managed overload.
			__this.RequestServiceInfo (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ;
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, bool p2, long p3)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;ZJ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For example, a call with true and 5000 puts those values in slots 2 and 3,
				// matching the Z-then-J order of the signature.
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args);
			} else {
				JValue[] __args = new JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_ZJ, __args);
			}
			// As in the other string overloads, both local references are released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the J overload; it differs from the Z overload only in the type of
		/// the third parameter.
		/// </summary>
		static Delegate GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J);
			return cb_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		}

		static void n_RequestServiceInfo_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 is a long here, so overload resolution picks RequestServiceInfo(string, string,
			// long) rather than the boolean overload.
			__this.RequestServiceInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J;
		[global::Android.Runtime.Register ("requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetRequestServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe void RequestServiceInfo (string p0, string p1, long p2)
		{
			if (id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "requestServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType) {
				// Three slots: two string handles and the long, matching the (String, String, J)
				// signature.
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args);
			} else {
				JValue[] __args = new JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestServiceInfo_Ljava_lang_String_Ljava_lang_String_J, __args);
			}
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for respondToQuery, whose argument is a DNSIncoming.
		/// </summary>
		static Delegate cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_;
#pragma warning disable 0169
		static Delegate GetRespondToQuery_Ljavax_jmdns_impl_DNSIncoming_Handler ()
		{
			if (cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ == null)
				cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RespondToQuery_Ljavax_jmdns_impl_DNSIncoming_);
			return cb_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_;
		}

		static void n_RespondToQuery_Ljavax_jmdns_impl_DNSIncoming_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming message handle is resolved to its managed wrapper before the virtual
			// call.
			global::Javax.Jmdns.Impl.DNSIncoming p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.DNSIncoming> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RespondToQuery (p0);
		}
#pragma warning restore 0169

		static IntPtr id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_;
		[global::Android.Runtime.Register ("respondToQuery", "(Ljavax/jmdns/impl/DNSIncoming;)V", "GetRespondToQuery_Ljavax_jmdns_impl_DNSIncoming_Handler")]
		public virtual unsafe void RespondToQuery (global::Javax.Jmdns.Impl.DNSIncoming p0)
		{
			// The method ID is looked up lazily on first use, like the other wrappers here.
			if (id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ == IntPtr.Zero)
				id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_ = JNIEnv.GetMethodID (class_ref, "respondToQuery", "(Ljavax/jmdns/impl/DNSIncoming;)V");
			if (GetType () == ThresholdType) {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_, __args);
			} else {
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_respondToQuery_Ljavax_jmdns_impl_DNSIncoming_, __args);
				// Keeps the message wrapper reachable until the non-virtual call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// revertState takes no arguments and returns a boolean, so its delegate is a Func over
		/// only the environment and receiver handles.
		/// </summary>
		static Delegate cb_revertState;
#pragma warning disable 0169
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RevertState);
			return cb_revertState;
		}

		static bool n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as the return value of the native method.
			bool __ret = __this.RevertState ();
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_revertState;
		[global::Android.Runtime.Register ("revertState", "()Z", "GetRevertStateHandler")]
		public virtual unsafe bool RevertState ()
		{
			// The ID lookup happens once; the signature describes no parameters and a boolean
			// result.
			if (id_revertState == IntPtr.Zero)
				id_revertState = JNIEnv.GetMethodID (class_ref, "revertState", "()Z");
			// With no arguments there are no references to free, so each branch returns the Java
			// result directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_revertState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_revertState);
		}

	}
}
