/*
 * Binds a Java event class to .NET, so managed code can construct it and read its four properties,
 * and Java can call managed overrides of those properties. Each Java class reference and method ID
 * is looked up on first use and cached in a static field. A property getter calls Java virtually
 * when the runtime type is exactly ServiceEventImpl. Otherwise it calls non-virtually through
 * ThresholdClass, so a managed subclass override that reaches the base getter does not loop back
 * into itself. The n_ callbacks are reached through the handler methods named in the Register
 * attributes, and map a Java instance back to its wrapper.
 */
using System;
using Android.Runtime;
using Javax.Jmdns;

namespace Javax.Jmdns.Impl
{
	[Register ("javax/jmdns/impl/ServiceEventImpl", DoNotGenerateAcw = true)]
	public class ServiceEventImpl : ServiceEvent
	{
		/// <summary>
		/// Cached JNI class reference, filled by FindClass the first time class_ref is read and
		/// reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/impl/ServiceEventImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ServiceEventImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ServiceEventImpl (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		const string CtorSignature = "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;Ljava/lang/String;Ljavax/jmdns/ServiceInfo;)V";

		static IntPtr id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_Ljava_lang_String_Ljavax_jmdns_ServiceInfo_;

		[Register (".ctor", "(Ljavax/jmdns/impl/JmDNSImpl;Ljava/lang/String;Ljava/lang/String;Ljavax/jmdns/ServiceInfo;)V", "")]
		public ServiceEventImpl (JmDNSImpl p0, string p1, string p2, ServiceInfo p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, which are deleted after construction on
			// either path.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);

			// A managed subclass has its Java instance created from its own type using the
			// signature string, not the cached constructor ID of this class.
			if (GetType () != typeof (ServiceEventImpl)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), CtorSignature, CreateArguments (p0, native_p1, native_p2, p3)),
					JniHandleOwnership.TransferLocalRef);
				// A fresh argument array is built for this call rather than reusing the one passed
				// to StartCreateInstance.
				JNIEnv.FinishCreateInstance (Handle, CtorSignature, CreateArguments (p0, native_p1, native_p2, p3));
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// The constructor ID is looked up once and shared by all later instances.
			if (id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_Ljava_lang_String_Ljavax_jmdns_ServiceInfo_ == IntPtr.Zero)
				id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_Ljava_lang_String_Ljavax_jmdns_ServiceInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);

			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_Ljava_lang_String_Ljavax_jmdns_ServiceInfo_, CreateArguments (p0, native_p1, native_p2, p3)),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljavax_jmdns_impl_JmDNSImpl_Ljava_lang_String_Ljava_lang_String_Ljavax_jmdns_ServiceInfo_, CreateArguments (p0, native_p1, native_p2, p3));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// Keeps p0 and p3 reachable until the Java constructor has finished using their
			// handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
		}

		/// <summary>
		/// Argument order must match CtorSignature: the JmDNSImpl, the two string references, then
		/// the ServiceInfo.
		/// </summary>
		static JValue[] CreateArguments (JmDNSImpl p0, IntPtr native_p1, IntPtr native_p2, ServiceInfo p3)
		{
			JValue[] args = new JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (native_p2);
			args [3] = new JValue (p3);
			return args;
		}

		static Delegate cb_getDNS;
		static IntPtr id_getDNS;

		static Delegate GetGetDNSHandler ()
		{
			// The delegate is created lazily once and then reused for every registration request.
			if (cb_getDNS == null)
				cb_getDNS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDNS);
			return cb_getDNS;
		}

		/// <summary>
		/// Called from Java. It finds the managed wrapper without taking ownership of native__this,
		/// and hands the result back as a new local reference.
		/// </summary>
		static IntPtr n_GetDNS (IntPtr jnienv, IntPtr native__this)
		{
			ServiceEventImpl __this = Java.Lang.Object.GetObject<ServiceEventImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DNS);
		}

		public override JmDNS DNS {
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")]
			get {
				if (id_getDNS == IntPtr.Zero)
					id_getDNS = JNIEnv.GetMethodID (class_ref, "getDNS", "()Ljavax/jmdns/JmDNS;");

				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<JmDNS> (JNIEnv.CallObjectMethod (Handle, id_getDNS), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<JmDNS> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDNS), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInfo;
		static IntPtr id_getInfo;

		static Delegate GetGetInfoHandler ()
		{
			// Created on first request and reused, like the other handler delegates.
			if (cb_getInfo == null)
				cb_getInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfo);
			return cb_getInfo;
		}

		static IntPtr n_GetInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Going through the Info property means a managed override's value is what Java
			// receives.
			ServiceEventImpl __this = Java.Lang.Object.GetObject<ServiceEventImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Info);
		}

		public override ServiceInfo Info {
			[Register ("getInfo", "()Ljavax/jmdns/ServiceInfo;", "GetGetInfoHandler")]
			get {
				if (id_getInfo == IntPtr.Zero)
					id_getInfo = JNIEnv.GetMethodID (class_ref, "getInfo", "()Ljavax/jmdns/ServiceInfo;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<ServiceInfo> (JNIEnv.CallObjectMethod (Handle, id_getInfo), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<ServiceInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
		static IntPtr id_getName;

		static Delegate GetGetNameHandler ()
		{
			// Created on first request and then cached in cb_getName.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			ServiceEventImpl __this = Java.Lang.Object.GetObject<ServiceEventImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is returned to Java as a newly created Java string reference.
			return JNIEnv.NewString (__this.Name);
		}

		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				// GetString converts the Java string and releases the local reference it was
				// given.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
		static IntPtr id_getType;

		static Delegate GetGetTypeHandler ()
		{
			// Created on first request and then cached in cb_getType.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			ServiceEventImpl __this = Java.Lang.Object.GetObject<ServiceEventImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the Type property, so Java sees a managed override's value as a new Java
			// string.
			return JNIEnv.NewString (__this.Type);
		}

		public override string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");

				// Same virtual or non-virtual choice as the other getters, and GetString frees the
				// returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
