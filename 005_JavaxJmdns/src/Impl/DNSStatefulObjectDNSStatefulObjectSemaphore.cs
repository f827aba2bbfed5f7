/*
 * Wraps a Java object from the jmdns library so .NET code can construct it with one string and
 * call its signalEvent and waitForEvent methods through JNI. The Java class reference is looked up
 * on first use and cached in java_class_handle. Each method ID is also resolved on its first call,
 * stored in a static field and reused. Every call runs against this wrapper's Handle.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {

	/// <summary>
	/// <para><simplesectsep /> javax.jmdns.impl.DNSStatefulObject.DNSStatefulObjectSemaphore</para>
	/// </summary>
	/// <java-name>
	/// javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore
	/// </java-name>
	[global::Android.Runtime.Register ("javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore", DoNotGenerateAcw=true)]
	public sealed class DNSStatefulObjectDNSStatefulObjectSemaphore : global::Java.Lang.Object {
		/// <summary>
		/// FindClass takes this slot by ref and fills it the first time, so later reads of
		/// class_ref reuse the stored handle.
		/// </summary>
		internal static new global::System.IntPtr java_class_handle;
		internal static new global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore", ref java_class_handle);
			}
		}
	
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (DNSStatefulObjectDNSStatefulObjectSemaphore); }
		}
	
		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		internal DNSStatefulObjectDNSStatefulObjectSemaphore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DNSStatefulObjectSemaphore']/constructor[@name='DNSStatefulObject.DNSStatefulObjectSemaphore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DNSStatefulObjectDNSStatefulObjectSemaphore (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no new instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;
	
			// Local JNI reference to a Java copy of p0. Both branches below delete it once
			// construction has finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
	
			// For a managed subclass, the instance is created from the runtime type so that the
			// Java object matches that subclass.
			if (GetType () != typeof (DNSStatefulObjectDNSStatefulObjectSemaphore)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}
	
			// The constructor ID is resolved once and shared by all later constructions.
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
	
		static IntPtr id_signalEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DNSStatefulObjectSemaphore']/method[@name='signalEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("signalEvent", "()V", "")]
		public void SignalEvent ()
		{
			// Resolved only on the first call; the static ID is then shared by all instances.
			if (id_signalEvent == IntPtr.Zero)
				id_signalEvent = JNIEnv.GetMethodID (class_ref, "signalEvent", "()V");
	
			JNIEnv.CallVoidMethod (Handle, id_signalEvent);
		}
	
		static IntPtr id_waitForEvent_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns.impl']/class[@name='DNSStatefulObject.DNSStatefulObjectSemaphore']/method[@name='waitForEvent' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("waitForEvent", "(J)V", "")]
		public unsafe void WaitForEvent (long p0)
		{
			if (id_waitForEvent_J == IntPtr.Zero)
				id_waitForEvent_J = JNIEnv.GetMethodID (class_ref, "waitForEvent", "(J)V");
	
			// p0 is wrapped in a JValue to match the (J)V signature, where J is a Java long.
			JNIEnv.CallVoidMethod (Handle, id_waitForEvent_J, new JValue (p0));
		}
	
	}
}
