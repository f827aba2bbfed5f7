/*
 * Bridges a set of JmDNSImpl members between managed code and Java through JNI, in both
 * directions. Each bound method works the same way. It looks up a JNI method ID once and caches
 * it, then converts its arguments to JNI values. Next it calls Java, virtually or nonvirtually on
 * ThresholdClass depending on whether the runtime type is exactly ThresholdType, and finally
 * converts the result back. Each Get…Handler and n_… pair lets Java reach managed code: the
 * handler wraps n_… in a delegate cached in a cb_ field, and n_… finds the managed peer and calls
 * the virtual member, so managed overrides run. Local references made for argument strings and
 * arrays are deleted after the call, and returned references are taken over with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {

	public partial class JmDNSImpl : global::Javax.Jmdns.JmDNS, IDNSStatefulObject, IDNSTaskStarter {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='getServiceInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;", "GetGetServiceInfo_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo GetServiceInfo (string? p0, string? p1, long p2)
		{
			// The method ID is looked up on class_ref by Java name and signature only while the
			// field is still IntPtr.Zero, then reused on every later call. The signature (String,
			// String, long) returning ServiceInfo must match the Java method exactly, or the
			// lookup fails.
			if (id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getServiceInfo", "(Ljava/lang/String;Ljava/lang/String;J)Ljavax/jmdns/ServiceInfo;");
			// Each string becomes a new JNI local reference. Both are released after the call so
			// that repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Javax.Jmdns.ServiceInfo __ret;
			// If the object's runtime type is exactly ThresholdType, a plain virtual Java call is
			// made. For a managed subclass, the nonvirtual call runs the method as defined on
			// ThresholdClass, because a virtual call could route back through the registered
			// callback into the subclass's override and recurse. Either way, the returned local
			// reference goes to GetObject with TransferLocalRef, so the wrapper takes ownership of
			// it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getServiceInfo_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The argument references are deleted only after the Java call has returned. Deleting
			// them earlier would hand Java references that are no longer valid.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler is named in IoLock's Register attribute and builds the delegate that Java's
		/// native method binds to. The delegate is created on the first request and served from
		/// cb_ioLock afterwards.
		/// </summary>
		static Delegate GetIoLockHandler ()
		{
			if (cb_ioLock == null)
				cb_ioLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IoLock);
			return cb_ioLock;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for the Java this-reference with
		/// DoNotTransfer, since the JNI caller still owns that reference. It then calls the virtual
		/// IoLock, so an override in a managed subclass is the code that runs.
		/// </summary>
		static void n_IoLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IoLock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='ioLock' and count(parameter)=0]"
		[Register ("ioLock", "()V", "GetIoLockHandler")]
		public virtual unsafe void IoLock ()
		{
			// There are no arguments, so no local references are created. Only the ID caching and
			// the virtual or nonvirtual choice apply.
			if (id_ioLock == IntPtr.Zero)
				id_ioLock = JNIEnv.GetMethodID (class_ref, "ioLock", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ioLock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_ioLock);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate creation as GetIoLockHandler, cached in cb_ioUnlock.
		/// </summary>
		static Delegate GetIoUnlockHandler ()
		{
			if (cb_ioUnlock == null)
				cb_ioUnlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IoUnlock);
			return cb_ioUnlock;
		}

		/// <summary>
		/// Forwards a Java call of ioUnlock to the managed IoUnlock. Nothing in this file pairs it
		/// with IoLock, so any lock and unlock order is up to the callers and the Java side.
		/// </summary>
		static void n_IoUnlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IoUnlock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='ioUnlock' and count(parameter)=0]"
		[Register ("ioUnlock", "()V", "GetIoUnlockHandler")]
		public virtual unsafe void IoUnlock ()
		{
			// Same ID caching and dispatch choice as IoLock, with the ioUnlock name and the ()V
			// signature.
			if (id_ioUnlock == IntPtr.Zero)
				id_ioUnlock = JNIEnv.GetMethodID (class_ref, "ioUnlock", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ioUnlock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_ioUnlock);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type takes the JNI environment, the this-reference, the task and the state,
		/// and returns bool. Its parameter order must match n_IsAssociatedWithTask exactly, or the
		/// native binding breaks.
		/// </summary>
		static Delegate GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler ()
		{
			if (cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == null)
				cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_);
			return cb_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_;
		}

		static bool n_IsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped with DoNotTransfer because Java keeps ownership. They are
			// typed nullable and passed to IsAssociatedWithTask without any check.
			global::Javax.Jmdns.Impl.Tasks.DNSTask? p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Tasks.DNSTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Javax.Jmdns.Impl.Constants.DNSState? p1 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.Constants.DNSState> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAssociatedWithTask (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='isAssociatedWithTask' and count(parameter)=2 and parameter[1][@type='javax.jmdns.impl.tasks.DNSTask'] and parameter[2][@type='javax.jmdns.impl.constants.DNSState']]"
		[Register ("isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z", "GetIsAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_Handler")]
		public virtual unsafe bool IsAssociatedWithTask (global::Javax.Jmdns.Impl.Tasks.DNSTask? p0, global::Javax.Jmdns.Impl.Constants.DNSState? p1)
		{
			// The signature takes a DNSTask and a DNSState and returns Z, a Java boolean. The Java
			// objects go in as JValues built from the managed wrappers p0 and p1.
			if (id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ == IntPtr.Zero)
				id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_ = JNIEnv.GetMethodID (class_ref, "isAssociatedWithTask", "(Ljavax/jmdns/impl/tasks/DNSTask;Ljavax/jmdns/impl/constants/DNSState;)Z");
			bool __rm;
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isAssociatedWithTask_Ljavax_jmdns_impl_tasks_DNSTask_Ljavax_jmdns_impl_constants_DNSState_, new JValue (p0), new JValue (p1));
			// Keeps both wrappers reachable until the Java call has returned. Otherwise the
			// garbage collector could finalize them and release their handles while Java is still
			// using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once for the one-argument list overload. Its Func shape
		/// (environment, this, string reference, returned array reference) matches
		/// n_List_Ljava_lang_String_.
		/// </summary>
		static Delegate GetList_Ljava_lang_String_Handler ()
		{
			if (cb_list_Ljava_lang_String_ == null)
				cb_list_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_List_Ljava_lang_String_);
			return cb_list_Ljava_lang_String_;
		}

		static IntPtr n_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is read into a managed string without taking ownership of its
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed ServiceInfo array into a new Java array. Its local
			// reference is returned to Java as the method's result.
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='list' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_Handler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo[] List (string? p0)
		{
			if (id_list_Ljava_lang_String_ == IntPtr.Zero)
				id_list_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;)[Ljavax/jmdns/ServiceInfo;");
			// The only local reference made here is the argument string, which is deleted once the
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			// GetArray with TransferLocalRef converts the returned Java array into a managed array
			// and takes over its local reference. The cast is needed because GetArray is told the
			// element type only through the typeof argument.
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_list_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetList_Ljava_lang_String_JHandler ()
		{
			if (cb_list_Ljava_lang_String_J == null)
				cb_list_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_List_Ljava_lang_String_J);
			return cb_list_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same as the one-argument list callback, except the long arrives as a plain JNI
		/// primitive. It needs no conversion or cleanup.
		/// </summary>
		static IntPtr n_List_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.List (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='list' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;", "GetList_Ljava_lang_String_JHandler")]
		public override unsafe global::Javax.Jmdns.ServiceInfo[] List (string? p0, long p1)
		{
			if (id_list_Ljava_lang_String_J == IntPtr.Zero)
				id_list_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "list", "(Ljava/lang/String;J)[Ljavax/jmdns/ServiceInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Javax.Jmdns.ServiceInfo[] __ret;
			// The long is wrapped in a JValue as a Java long, matching the J in the signature. It
			// is the only difference from the one-argument overload.
			if (GetType () == ThresholdType)
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_list_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			else
				__ret = (global::Javax.Jmdns.ServiceInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_list_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (global::Javax.Jmdns.ServiceInfo));
			// Only the string argument needs releasing, because the long created no reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_Handler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_ == null)
				cb_listBySubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ListBySubtype_Ljava_lang_String_);
			return cb_listBySubtype_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for listBySubtype(String). It turns a Java call into a managed ListBySubtype
		/// call and sends the dictionary result back as a Java Map.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the managed dictionary into a Java Map and returns a local
			// reference for Java to take as the result.
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='listBySubtype' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string? p0)
		{
			// The Java method returns java.util.Map. The managed side exposes it as an IDictionary
			// from string to ServiceInfo arrays.
			if (id_listBySubtype_Ljava_lang_String_ == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret;
			// FromJniHandle wraps the returned Java Map as the managed dictionary type and takes
			// ownership of its local reference through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listBySubtype_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetListBySubtype_Ljava_lang_String_JHandler ()
		{
			if (cb_listBySubtype_Ljava_lang_String_J == null)
				cb_listBySubtype_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ListBySubtype_Ljava_lang_String_J);
			return cb_listBySubtype_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same as the one-argument listBySubtype callback, with the long forwarded unchanged.
		/// </summary>
		static IntPtr n_ListBySubtype_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.ToLocalJniHandle (__this.ListBySubtype (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='listBySubtype' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;", "GetListBySubtype_Ljava_lang_String_JHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> ListBySubtype (string? p0, long p1)
		{
			// The signature adds J for the long, so this ID is cached in its own field apart from
			// the one-argument overload.
			if (id_listBySubtype_Ljava_lang_String_J == IntPtr.Zero)
				id_listBySubtype_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "listBySubtype", "(Ljava/lang/String;J)Ljava/util/Map;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IDictionary<string, global::Javax.Jmdns.ServiceInfo[]> __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_listBySubtype_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaDictionary<string, global::Javax.Jmdns.ServiceInfo[]>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_listBySubtype_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='main' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("main", "([Ljava/lang/String;)V", "")]
		public static unsafe void Main (string?[]? p0)
		{
			// Main is static, so it uses GetStaticMethodID and CallStaticVoidMethod on class_ref,
			// with no Handle and no virtual or nonvirtual choice. The empty connector in its
			// Register attribute means no handler exists for Java to call back into.
			if (id_main_arrayLjava_lang_String_ == IntPtr.Zero)
				id_main_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "main", "([Ljava/lang/String;)V");
			// Copies the managed string array into a new Java array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_main_arrayLjava_lang_String_, new JValue (native_p0));
			// This block runs only when p0 is not null. CopyArray writes the Java array's elements
			// back into p0, so any changes Java made are visible to the caller. Then the local
			// reference is released and p0 is kept alive until past the copy.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0); JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for printServices, which takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate GetPrintServicesHandler ()
		{
			if (cb_printServices == null)
				cb_printServices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintServices);
			return cb_printServices;
		}

		/// <summary>
		/// Forwards Java's printServices call to the managed PrintServices, so an override runs.
		/// </summary>
		static void n_PrintServices (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintServices ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='printServices' and count(parameter)=0]"
		[Register ("printServices", "()V", "GetPrintServicesHandler")]
		public override unsafe void PrintServices ()
		{
			// An override of the base JmDNS member. The ID caching and dispatch choice are the
			// same as for the other void methods.
			if (id_printServices == IntPtr.Zero)
				id_printServices = JNIEnv.GetMethodID (class_ref, "printServices", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_printServices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_printServices);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate creation for purgeStateTimer, cached in cb_purgeStateTimer after the first
		/// request.
		/// </summary>
		static Delegate GetPurgeStateTimerHandler ()
		{
			if (cb_purgeStateTimer == null)
				cb_purgeStateTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeStateTimer);
			return cb_purgeStateTimer;
		}

		/// <summary>
		/// Resolves the managed peer without ownership and calls the virtual PurgeStateTimer.
		/// </summary>
		static void n_PurgeStateTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PurgeStateTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='purgeStateTimer' and count(parameter)=0]"
		[Register ("purgeStateTimer", "()V", "GetPurgeStateTimerHandler")]
		public virtual unsafe void PurgeStateTimer ()
		{
			// No arguments or results, so the call needs no reference cleanup and no KeepAlive.
			if (id_purgeStateTimer == IntPtr.Zero)
				id_purgeStateTimer = JNIEnv.GetMethodID (class_ref, "purgeStateTimer", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purgeStateTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_purgeStateTimer);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate creation for purgeTimer, cached in cb_purgeTimer.
		/// </summary>
		static Delegate GetPurgeTimerHandler ()
		{
			if (cb_purgeTimer == null)
				cb_purgeTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeTimer);
			return cb_purgeTimer;
		}

		/// <summary>
		/// Forwards Java's purgeTimer call to the managed PurgeTimer.
		/// </summary>
		static void n_PurgeTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PurgeTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='purgeTimer' and count(parameter)=0]"
		[Register ("purgeTimer", "()V", "GetPurgeTimerHandler")]
		public virtual unsafe void PurgeTimer ()
		{
			// Same void pattern as PurgeStateTimer, but bound to the separate Java method
			// purgeTimer.
			if (id_purgeTimer == IntPtr.Zero)
				id_purgeTimer = JNIEnv.GetMethodID (class_ref, "purgeTimer", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purgeTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_purgeTimer);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate creation for recover, cached in cb_recover.
		/// </summary>
		static Delegate GetRecoverHandler ()
		{
			if (cb_recover == null)
				cb_recover = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recover);
			return cb_recover;
		}

		/// <summary>
		/// Forwards Java's recover call to the managed Recover.
		/// </summary>
		static void n_Recover (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recover ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='recover' and count(parameter)=0]"
		[Register ("recover", "()V", "GetRecoverHandler")]
		public virtual unsafe void Recover ()
		{
			// Uses the same dispatch choice as the other void methods, so a managed subclass
			// reaches the Java implementation rather than recursing.
			if (id_recover == IntPtr.Zero)
				id_recover = JNIEnv.GetMethodID (class_ref, "recover", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recover);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_recover);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Func&lt;IntPtr, IntPtr, bool&gt; because recoverState returns a
		/// Java boolean, Z in its signature.
		/// </summary>
		static Delegate GetRecoverStateHandler ()
		{
			if (cb_recoverState == null)
				cb_recoverState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RecoverState);
			return cb_recoverState;
		}

		/// <summary>
		/// Returns the bool from RecoverState straight to Java as the JNI boolean result.
		/// </summary>
		static bool n_RecoverState (IntPtr jnienv, IntPtr native__this)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RecoverState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='recoverState' and count(parameter)=0]"
		[Register ("recoverState", "()Z", "GetRecoverStateHandler")]
		public virtual unsafe bool RecoverState ()
		{
			// The result is returned directly from each branch, with no local variable and no
			// cleanup, since no references are created.
			if (id_recoverState == IntPtr.Zero)
				id_recoverState = JNIEnv.GetMethodID (class_ref, "recoverState", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_recoverState);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_recoverState);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate creation for registerService, which takes one object argument and returns
		/// nothing.
		/// </summary>
		static Delegate GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler ()
		{
			if (cb_registerService_Ljavax_jmdns_ServiceInfo_ == null)
				cb_registerService_Ljavax_jmdns_ServiceInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterService_Ljavax_jmdns_ServiceInfo_);
			return cb_registerService_Ljavax_jmdns_ServiceInfo_;
		}

		static void n_RegisterService_Ljavax_jmdns_ServiceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ServiceInfo argument is wrapped with DoNotTransfer, since Java owns the
			// reference. It is typed nullable and passed to RegisterService unchanged.
			global::Javax.Jmdns.ServiceInfo? p0 = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.ServiceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterService (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='JmDNSImpl']/method[@name='registerService' and count(parameter)=1 and parameter[1][@type='javax.jmdns.ServiceInfo']]"
		[Register ("registerService", "(Ljavax/jmdns/ServiceInfo;)V", "GetRegisterService_Ljavax_jmdns_ServiceInfo_Handler")]
		public override unsafe void RegisterService (global::Javax.Jmdns.ServiceInfo? p0)
		{
			// The argument goes to Java as a JValue built from the wrapper, and no new local
			// reference is created that would need deleting.
			if (id_registerService_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_registerService_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "registerService", "(Ljavax/jmdns/ServiceInfo;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_registerService_Ljavax_jmdns_ServiceInfo_, new JValue (p0));
			// Keeps the ServiceInfo wrapper reachable until after the Java call, so its handle
			// stays valid while Java registers it.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate creation for registerServiceType. It takes a string reference and returns a
		/// Java boolean.
		/// </summary>
		static Delegate GetRegisterServiceType_Ljava_lang_String_Handler ()
		{
			if (cb_registerServiceType_Ljava_lang_String_ == null)
				cb_registerServiceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RegisterServiceType_Ljava_lang_String_);
			return cb_registerServiceType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without ownership. It then returns
		/// RegisterServiceType's bool result to Java unchanged.
		/// </summary>
		static bool n_RegisterServiceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Javax.Jmdns.Impl.JmDNSImpl __this = global::Java.Lang.Object.GetObject<global::Javax.Jmdns.Impl.JmDNSImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RegisterServiceType (p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}
