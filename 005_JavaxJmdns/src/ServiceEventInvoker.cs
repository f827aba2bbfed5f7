/*
 * Exposes a Java javax.jmdns.ServiceEvent as the managed ServiceEvent type through JNI. Each
 * getter resolves its Java method ID on first use into a static field, invokes the method on
 * Handle, and converts the result. Object results become managed wrappers through GetObject, and
 * the two string results are copied into managed strings.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Java.Net;

namespace Javax.Jmdns
{
	[Register ("javax/jmdns/ServiceEvent", DoNotGenerateAcw=true)]
	internal class ServiceEventInvoker : ServiceEvent {
		/// <summary>
		/// Method IDs belong to the Java class, not to one object, so they are static and shared by
		/// all instances; IntPtr.Zero marks an ID not yet resolved.
		/// </summary>
		static IntPtr id_getDNS;
		static IntPtr id_getInfo;
		static IntPtr id_getName;
		static IntPtr id_getType;

		public ServiceEventInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (ServiceEventInvoker); }
		}

		public override Javax.Jmdns.JmDNS DNS {
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")]
			get {
				if (id_getDNS == IntPtr.Zero)
					id_getDNS = JNIEnv.GetMethodID (class_ref, "getDNS", "()Ljavax/jmdns/JmDNS;");

				return Java.Lang.Object.GetObject<Javax.Jmdns.JmDNS> (JNIEnv.CallObjectMethod  (Handle, id_getDNS), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override Javax.Jmdns.ServiceInfo Info {
			[Register ("getInfo", "()Ljavax/jmdns/ServiceInfo;", "GetGetInfoHandler")]
			get {
				if (id_getInfo == IntPtr.Zero)
					id_getInfo = JNIEnv.GetMethodID (class_ref, "getInfo", "()Ljavax/jmdns/ServiceInfo;");

				return Java.Lang.Object.GetObject<Javax.Jmdns.ServiceInfo> (JNIEnv.CallObjectMethod  (Handle, id_getInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");

				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
